/*
 * Toggles editing of the third light on each single new touch over this object's GUITexture.
 * Turning it on asks MenuMaster to hide menus, enables the orbit script, activates LightPointer3
 * and disables AppQuit, and turning it off reverses those steps.
 */
using System;
using UnityEngine;

[Serializable]
public class LightSource3 : MonoBehaviour
{
    public TurnOffMenusScript MenuMaster;
    public lightSource3Orbit lightSource3OrbitScritpt;
    public GameObject LightPointer3;
    public AppQuit GUIAppQuit;
    /// <summary>
    /// Private flag, true while the mode is off; the tap branch flips it.
    /// </summary>
    bool IsUp = true;

    public virtual void Update()
    {
        // Held Escape resets to the off state on every frame before the tap check, so a tap in the
        // same frame then turns the mode back on.
        if (Input.GetKey(KeyCode.Escape))
        {
            MenuMaster.TurnOnMenusLight3();
            lightSource3OrbitScritpt.enabled = false;
            LightPointer3.SetActive(false);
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
                        MenuMaster.TurnOffMenusLight3();
                        lightSource3OrbitScritpt.enabled = true;
                        LightPointer3.SetActive(true);
                        GUIAppQuit.enabled = false;
                        IsUp = false;
                    }
                    else
                    {
                        MenuMaster.TurnOnMenusLight3();
                        lightSource3OrbitScritpt.enabled = false;
                        LightPointer3.SetActive(false);
                        GUIAppQuit.enabled = true;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
