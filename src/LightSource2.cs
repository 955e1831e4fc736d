/*
 * Switches a light-editing mode for the second light each time one new touch hits this object's
 * GUITexture. Turning it on hides the menus, enables the orbit script and shows LightPointer2
 * while disabling AppQuit, and turning it off undoes each step.
 */
using System;
using UnityEngine;

[Serializable]
public class LightSource2 : MonoBehaviour
{
    public TurnOffMenusScript MenuMaster;
    public lightSource2Orbit lightSource2OrbitScritpt;
    public GameObject LightPointer2;
    public AppQuit GUIAppQuit;
    /// <summary>
    /// Starts true, meaning the mode is off, so the first tap turns it on.
    /// </summary>
    bool IsUp = true;

    public virtual void Update()
    {
        // Escape is checked with no touch condition, so holding it forces the off state every
        // frame, including frames that also carry a tap.
        if (Input.GetKey(KeyCode.Escape))
        {
            MenuMaster.TurnOnMenusLight2();
            lightSource2OrbitScritpt.enabled = false;
            LightPointer2.SetActive(false);
            GUIAppQuit.enabled = true;
            IsUp = true;
        }

        if (Input.touchCount == 1)
        {
            var touch = Input.touches[0];

            if (touch.phase == TouchPhase.Began)
            {
                if (GetComponent<GUITexture>().HitTest(touch.position))
                {
                    if (IsUp)
                    {
                        MenuMaster.TurnOffMenusLight2();
                        lightSource2OrbitScritpt.enabled = true;
                        LightPointer2.SetActive(true);
                        GUIAppQuit.enabled = false;
                        IsUp = false;
                    }
                    else
                    {
                        MenuMaster.TurnOnMenusLight2();
                        lightSource2OrbitScritpt.enabled = false;
                        LightPointer2.SetActive(false);
                        GUIAppQuit.enabled = true;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
