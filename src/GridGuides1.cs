/*
 * Activates or deactivates the GridGuide GameObject on each single new touch that hits this
 * object's GUITexture, and updates cubeGuideIcon to show the new state.
 */
using System;
using UnityEngine;

[Serializable]
public class GridGuides1 : MonoBehaviour
{
    public GameObject GridGuide;
    public GUITexture cubeGuideIcon;
    public Texture cubeGuideOnTexture;
    public Texture cubeGuideOffTexture;
    /// <summary>
    /// Defaults to false, so the first tap activates GridGuide; the flag is not read from
    /// GridGuide's actual active state.
    /// </summary>
    public bool IsUp;
    public GUISkin mySkin;

    public virtual void Update()
    {
        if (Input.touchCount == 1)
        {
            var touch = Input.touches[0];

            if (touch.phase == TouchPhase.Began)
            {
                if (GetComponent<GUITexture>().HitTest(touch.position))
                {
                    if (IsUp)
                    {
                        // SetActive(false) also hides GridGuide's children along with it.
                        GridGuide.SetActive(false);
                        cubeGuideIcon.texture = cubeGuideOffTexture;
                        IsUp = false;
                    }
                    else
                    {
                        GridGuide.SetActive(true);
                        cubeGuideIcon.texture = cubeGuideOnTexture;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
