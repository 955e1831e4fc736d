/*
 * Resets whichever figures are active to their default skinned mesh when one new touch hits this
 * object's GUITexture: the default renderer is enabled and the fat, old, skinny and muscle
 * renderers are disabled. It then sets all five variant icons to their assigned textures, so every
 * tap gives the same result whatever state came before.
 */
using System;
using UnityEngine;

[Serializable]
public class MaleFat : MonoBehaviour
{
    public GameObject objectToMoveMale;
    public GameObject objectToMoveFemale;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectDefault;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectDefault;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectFat;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectOld;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectSkinny;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectMuscles;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectFat;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectOld;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectSkinny;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectMuscles;
    public GUITexture cubeGuideDefaultIcon;
    public GUITexture cubeGuideFatIcon;
    public GUITexture cubeGuideOldIcon;
    public GUITexture cubeGuideSkinnyIcon;
    public GUITexture cubeGuideMusclesIcon;
    public Texture cubeGuideDefaultTexture;
    public Texture cubeGuideFatTexture;
    public Texture cubeGuideOldTexture;
    public Texture cubeGuideSkinnyTexture;
    public Texture cubeGuideMuscleTexture;
    public bool IsUp;

    public virtual void Update()
    {
        if (Input.touchCount == 1)
        {
            var touch = Input.touches[0];

            if (touch.phase == TouchPhase.Began)
            {
                if (GetComponent<GUITexture>().HitTest(touch.position))
                {
                    // Inactive figures are left untouched, so the variant chosen for a hidden
                    // figure is kept; if both figures are active, both are reset.
                    if (objectToMoveMale.activeSelf)
                    {
                        // Enabling default and disabling the other four leaves the default as the
                        // only one of these five renderers drawing.
                        SkinnedMeshMaleObjectDefault.enabled = true;
                        SkinnedMeshMaleObjectFat.enabled = false;
                        SkinnedMeshMaleObjectOld.enabled = false;
                        SkinnedMeshMaleObjectSkinny.enabled = false;
                        SkinnedMeshMaleObjectMuscles.enabled = false;
                    }

                    if (objectToMoveFemale.activeSelf)
                    {
                        SkinnedMeshFemaleObjectDefault.enabled = true;
                        SkinnedMeshFemaleObjectFat.enabled = false;
                        SkinnedMeshFemaleObjectOld.enabled = false;
                        SkinnedMeshFemaleObjectSkinny.enabled = false;
                        SkinnedMeshFemaleObjectMuscles.enabled = false;
                    }

                    // These assignments run whether or not either figure is active, and they give
                    // the icons exactly the textures assigned on this component.
                    cubeGuideDefaultIcon.texture = cubeGuideDefaultTexture;
                    cubeGuideFatIcon.texture = cubeGuideFatTexture;
                    cubeGuideOldIcon.texture = cubeGuideOldTexture;
                    cubeGuideSkinnyIcon.texture = cubeGuideSkinnyTexture;
                    cubeGuideMusclesIcon.texture = cubeGuideMuscleTexture;
                }
            }
        }
    }
}
