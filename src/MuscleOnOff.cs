/*
 * Switches a muscle texture on the male and female materials on each single new touch over this
 * object's GUITexture. Turning it on assigns the muscle textures, lights only the muscle icon and
 * clears IsUp on the BasicShapes script and both life-drawing scripts. Turning it off removes the
 * main textures and sets all four icons to off.
 */
using System;
using UnityEngine;

[Serializable]
public class MuscleOnOff : MonoBehaviour
{
    public Material MuscleMaleMaterial;
    public Material MuscleMaleMaterialF;
    public Texture muscleTexture;
    public Texture muscleTextureF;
    public GUITexture muscleIcon;
    public GUITexture basicshapesIcon;
    public GUITexture lifedrawingIcon;
    public GUITexture lifedrawingCIcon;
    public MuscleOnOff muscleScript;
    public BasicShapes basicshapesScript;
    public BasicLifeDrawingScript lifedrawingScript;
    public BasicLifeDrawingCScript lifedrawingCScript;
    public Texture lifedrawingOffTexture;
    public Texture lifedrawingOnTexture;
    public Texture lifedrawingCOffTexture;
    public Texture lifedrawingCOnTexture;
    public Texture basicshapesOffTexture;
    public Texture basicshapesOnTexture;
    public Texture muscleOffTexture;
    public Texture muscleOnTexture;
    /// <summary>
    /// Starts false, so the first tap applies the muscle textures.
    /// </summary>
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
                    if (IsUp)
                    {
                        // Changing mainTexture on these Material objects affects every renderer
                        // that uses them.
                        MuscleMaleMaterial.mainTexture = null;
                        MuscleMaleMaterialF.mainTexture = null;
                        muscleIcon.texture = muscleOffTexture;
                        basicshapesIcon.texture = basicshapesOffTexture;
                        lifedrawingIcon.texture = lifedrawingOffTexture;
                        lifedrawingCIcon.texture = lifedrawingCOffTexture;
                        IsUp = false;
                    }
                    else
                    {
                        MuscleMaleMaterialF.mainTexture = muscleTextureF;
                        MuscleMaleMaterial.mainTexture = muscleTexture;
                        muscleIcon.texture = muscleOnTexture;
                        lifedrawingIcon.texture = lifedrawingOffTexture;
                        basicshapesIcon.texture = basicshapesOffTexture;
                        lifedrawingCIcon.texture = lifedrawingCOffTexture;
                        // The other three icons were set to off above, and their scripts' IsUp
                        // flags are cleared to match; the off branch leaves those flags unchanged.
                        basicshapesScript.IsUp = false;
                        lifedrawingScript.IsUp = false;
                        lifedrawingCScript.IsUp = false;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
