/*
 * Swaps which of the two figures is shown on each single new touch over this object's GUITexture,
 * then sets the five variant icons to show which skinned mesh variant of the newly shown figure is
 * enabled. The choice of figure depends only on the male figure's activeSelf. The icon update
 * reads the variant renderers of the figure just activated, so each figure keeps its own variant
 * across switches. A matching variant gets its On texture and the other four get Off textures.
 */
using System;
using UnityEngine;

[Serializable]
public class MaleFemaleSwitch : MonoBehaviour
{
    /// <summary>
    /// The two figure roots; each tap sets one of them active and the other inactive.
    /// </summary>
    public GameObject objectToMoveMale;
    public GameObject objectToMoveFemale;
    public GUITexture cubeGuideDefaultIcon;
    public GUITexture cubeGuideFatIcon;
    public GUITexture cubeGuideOldIcon;
    public GUITexture cubeGuideSkinnyIcon;
    public GUITexture cubeGuideMusclesIcon;
    /// <summary>
    /// On textures mark the selected variant's icon, and Off textures mark the rest.
    /// </summary>
    public Texture cubeGuideDefaultOnTexture;
    public Texture cubeGuideFatOnTexture;
    public Texture cubeGuideOldOnTexture;
    public Texture cubeGuideSkinnyOnTexture;
    public Texture cubeGuideMuscleOnTexture;
    public Texture cubeGuideDefaultOffTexture;
    public Texture cubeGuideFatOffTexture;
    public Texture cubeGuideOldOffTexture;
    public Texture cubeGuideSkinnyOffTexture;
    public Texture cubeGuideMuscleOffTexture;
    /// <summary>
    /// Only the enabled flags of these renderers are read here; this script never changes them.
    /// </summary>
    public SkinnedMeshRenderer SkinnedMeshMaleObjectDefault;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectFat;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectOld;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectSkinny;
    public SkinnedMeshRenderer SkinnedMeshMaleObjectMuscles;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectDefault;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectFat;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectOld;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectSkinny;
    public SkinnedMeshRenderer SkinnedMeshFemaleObjectMuscles;

    public virtual void Update()
    {
        // Only single-touch frames are handled, and only on Began, so one tap makes one swap.
        if (Input.touchCount == 1)
        {
            var touch = Input.touches[0];

            if (touch.phase == TouchPhase.Began)
            {
                // Taps are tested against this GameObject's own GUITexture, not against any of the
                // five icons.
                if (GetComponent<GUITexture>().HitTest(touch.position))
                {
                    // If the male figure is inactive, including when both figures are inactive,
                    // the else branch shows the male; otherwise the female is shown.
                    if (objectToMoveMale.activeSelf)
                    {
                        // Deactivating the male and activating the female both happen before the
                        // checks below, which read only the female renderers.
                        objectToMoveMale.SetActive(false);
                        objectToMoveFemale.SetActive(true);

                        // The five checks run in order with no else, so if several variants are
                        // enabled the last match wins; for example, with Default and Old both
                        // enabled, the branch ends with only the Old icon on.
                        if (SkinnedMeshFemaleObjectDefault.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        // Each matching block rewrites all five icons, so no On texture left by an
                        // earlier match survives.
                        if (SkinnedMeshFemaleObjectFat.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        // Old is third in the order, so an enabled Skinny or Muscles renderer
                        // still overrides it.
                        if (SkinnedMeshFemaleObjectOld.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        if (SkinnedMeshFemaleObjectSkinny.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        // If none of the five female renderers is enabled, no block runs and the
                        // icons keep the textures they had before the tap.
                        if (SkinnedMeshFemaleObjectMuscles.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
                        }
                    }
                    else
                    {
                        // Mirror of the branch above for the male figure; for example, with the
                        // female shown and the male's Skinny renderer enabled, a tap shows the
                        // male and leaves only the Skinny icon on.
                        objectToMoveMale.SetActive(true);
                        objectToMoveFemale.SetActive(false);

                        // The same order applies here: Default, Fat, Old, Skinny, Muscles, with a
                        // later enabled renderer overriding an earlier one.
                        if (SkinnedMeshMaleObjectDefault.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        if (SkinnedMeshMaleObjectFat.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        if (SkinnedMeshMaleObjectOld.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        if (SkinnedMeshMaleObjectSkinny.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
                        }

                        // Muscles is checked last, so it wins over any other enabled male variant.
                        if (SkinnedMeshMaleObjectMuscles.enabled)
                        {
                            cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
                            cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
                            cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
                            cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
                            cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
                        }
                    }
                }
            }
        }
    }
}
