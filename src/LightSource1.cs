/*
 * Toggles an editing mode for one light on taps of this object's GUITexture. Entering the mode
 * hides menus through MenuMaster, enables the orbit script and LightPointer1, and disables
 * AppQuit; leaving it reverses all four steps. Escape leaves the mode whenever there is not
 * exactly one touch.
 */
using System;
using UnityEngine;

[Serializable]
public class LightSource1 : MonoBehaviour
{
    public TurnOffMenusScript MenuMaster;
    public lightSource1Orbit lightSource1OrbitScritpt;
    public GameObject LightPointer1;
    public AppQuit GUIAppQuit;
    /// <summary>
    /// Private and starting true, meaning the mode is off; only this script changes it.
    /// </summary>
    bool IsUp = true;

    public virtual void Update()
    {
        // This reset is skipped when exactly one touch is present, which is the same condition the
        // tap handling below needs.
        if (Input.GetKey(KeyCode.Escape) && Input.touchCount != 1)
        {
            MenuMaster.TurnOnMenusLight1();
            lightSource1OrbitScritpt.enabled = false;
            LightPointer1.SetActive(false);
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
                        MenuMaster.TurnOffMenusLight1();
                        lightSource1OrbitScritpt.enabled = true;
                        LightPointer1.SetActive(true);
                        GUIAppQuit.enabled = false;
                        IsUp = false;
                    }
                    else
                    {
                        MenuMaster.TurnOnMenusLight1();
                        lightSource1OrbitScritpt.enabled = false;
                        LightPointer1.SetActive(false);
                        GUIAppQuit.enabled = true;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
