/*
 * Shows or hides two skinned mesh renderers together whenever one new touch hits this GameObject's
 * GUITexture, and sets gestureIcon to the matching on or off texture.
 */
using System;
using UnityEngine;

[Serializable]
public class Gesture : MonoBehaviour
{
    public SkinnedMeshRenderer SkinnedMeshMaterialM;
    public SkinnedMeshRenderer SkinnedMeshMaterialF;
    public GUITexture gestureIcon;
    public Texture gestureOnTexture;
    public Texture gestureOffTexture;
    /// <summary>
    /// Starts false, so the first tap enables both renderers and shows gestureOnTexture.
    /// </summary>
    public bool IsUp;

    public virtual void Update()
    {
        // Exactly one touch is required; multi-touch frames leave the state unchanged.
        if (Input.touchCount == 1)
        {
            var touch = Input.touches[0];

            // Acting only on Began keeps a held finger from flipping the state on every frame.
            if (touch.phase == TouchPhase.Began)
            {
                if (GetComponent<GUITexture>().HitTest(touch.position))
                {
                    // Each branch sets both renderers to the same value, so they end up in step
                    // even if only one of them had been changed elsewhere.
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

                        gestureIcon.texture = gestureOffTexture;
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

                        gestureIcon.texture = gestureOnTexture;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
