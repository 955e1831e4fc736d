/*
 * Shows or hides all menus through MenuMaster on each single new touch over this object's
 * GUITexture, switching MenuUpDownIconGUI between its up and down textures.
 */
using System;
using UnityEngine;

[Serializable]
public class MenuUpDownScript : MonoBehaviour
{
    public TurnOffMenusScript MenuMaster;
    public GUITexture MenuUpDownIconGUI;
    public Texture MenuUpTexture;
    public Texture MenuDownTexture;
    /// <summary>
    /// False by default, so the first tap turns all menus on.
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
                        // Hidden menus pair with MenuUpTexture, and shown menus pair with
                        // MenuDownTexture.
                        MenuMaster.TurnOffAllMenus();
                        MenuUpDownIconGUI.texture = MenuUpTexture;
                        IsUp = false;
                    }
                    else
                    {
                        MenuMaster.TurnOnAllMenus();
                        MenuUpDownIconGUI.texture = MenuDownTexture;
                        IsUp = true;
                    }
                }
            }
        }
    }
}
