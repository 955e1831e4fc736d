/*
 * Turns two skinned mesh renderers on or off together when a single new touch lands on this
 * object's GUITexture, and swaps cubeGuideIcon between its on and off textures to match.
 */
using System;
using UnityEngine;

[Serializable]
public class CubeGuides1 : MonoBehaviour
{
    public SkinnedMeshRenderer SkinnedMeshMaterialM;
    public SkinnedMeshRenderer SkinnedMeshMaterialF;
    public SkinnedMeshRenderer SkinnedMeshMaleObject;
    public SkinnedMeshRenderer SkinnedMeshFemaleObject;
    public GUITexture cubeGuideIcon;
    public Texture cubeGuideOnTexture;
    public Texture cubeGuideOffTexture;
    /// <summary>
    /// Tracks whether the renderers are shown; it defaults to false, so the first tap enables them.
    /// </summary>
    public bool IsUp;
    public bool IsUpFigure = true;
    public GUISkin mySkin;

    public virtual void Update()
    {
        // Only a single-finger touch counts; with two or more fingers the frame is ignored.
        if (Input.touchCount == 1)
        {
            var touch = Input.touches[0];

            // Checking Began makes one tap toggle once, instead of toggling on every frame the
            // finger stays down.
            if (touch.phase == TouchPhase.Began)
            {
                // The tap is tested against this GameObject's own GUITexture, which may be a
                // different component from cubeGuideIcon.
                if (GetComponent<GUITexture>().HitTest(touch.position))
                {
                    if (IsUp)
                    {
                        if (SkinnedMeshMaterialM.enabled)
                        {
                            SkinnedMeshMaterialM.enabled = false;
                        }

                        if (SkinnedMeshMaterialF.enabled)
                        {
                            SkinnedMeshMaterialF.enabled = false;
                        }

                        cubeGuideIcon.texture = cubeGuideOffTexture;
                        IsUp = false;
                    }
                    else
                    {
                        if (SkinnedMeshMaterialM.enabled == false)
                        {
                            SkinnedMeshMaterialM.enabled = true;
                        }

                        if (SkinnedMeshMaterialF.enabled == false)
                        {
                            SkinnedMeshMaterialF.enabled = true;
                        }

                        cubeGuideIcon.texture = cubeGuideOnTexture;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
