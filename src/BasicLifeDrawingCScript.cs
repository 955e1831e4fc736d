/*
 * Runs one toggle in a group of icon toggles that share two materials. A single-finger tap that
 * begins on this object's GUITexture flips IsUp. Switching off removes both materials' main
 * textures and shows every icon in its off state. Switching on applies the muscle textures, lights
 * only lifedrawingCIcon and sets IsUp false on the other three toggle scripts.
 */
using UnityEngine;

[System.Serializable]
public class BasicLifeDrawingCScript : MonoBehaviour {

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

    public bool IsUp;

    public virtual void Update()
    {
        // Only a lone touch counts, and only in the frame it begins, so holding or multi-finger
        // input does nothing.
        if(Input.touchCount == 1)
        {
            Touch touch = Input.touches[0];
            if(touch.phase == TouchPhase.Began)
            {
                // The hit test is against this GameObject's own GUITexture, not against any of the
                // icon fields.
                if(guiTexture.HitTest(touch.position))
                {   
                    if(IsUp)
                    {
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
                        lifedrawingCIcon.texture = lifedrawingCOnTexture;
                        lifedrawingIcon.texture = lifedrawingOffTexture;
                        muscleIcon.texture = muscleOffTexture;
                        basicshapesIcon.texture = basicshapesOffTexture;
                        // Each script tracks only its own flag, so the siblings are cleared here
                        // to make their next tap turn them on instead of off.
                        muscleScript.IsUp = false;
                        basicshapesScript.IsUp = false;
                        lifedrawingScript.IsUp = false;
                        IsUp = true;
                    }
                }
            }
        }
    }

}
