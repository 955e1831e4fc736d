/*
 * Opens and closes a help overlay on taps of this object's GUITexture, asking MenuMaster to hide
 * or restore its menus and disabling the AppQuit component while help is shown; Escape forces the
 * closed state.
 */
using System;
using UnityEngine;

[Serializable]
public class HelpButtonScript : MonoBehaviour
{
    public TurnOffMenusScript MenuMaster;
    public GUITexture helpmenu;
    public AppQuit GUIAppQuit;
    /// <summary>
    /// True means help is closed, so the next tap opens it.
    /// </summary>
    public bool IsUp = true;

    public virtual void Update()
    {
        // GetKey stays true while Escape is held, so this close-help reset repeats on every such
        // frame, before the tap check below.
        if (Input.GetKey(KeyCode.Escape))
        {
            MenuMaster.TurnOnMenusHelp();
            helpmenu.enabled = false;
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
                        MenuMaster.TurnOffMenusHelp();
                        helpmenu.enabled = true;
                        GUIAppQuit.enabled = false;
                        IsUp = false;
                    }
                    else
                    {
                        MenuMaster.TurnOnMenusHelp();
                        helpmenu.enabled = false;
                        GUIAppQuit.enabled = true;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
