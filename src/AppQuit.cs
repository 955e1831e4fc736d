/*
 * Shows a "Quit?" confirmation window once Escape is held: Update sets overwritePose, OnGUI draws
 * the window while it is true, and DoMyWindow either quits the application or clears the flag to
 * hide the window.
 */
using UnityEngine;

[System.Serializable]
public class AppQuit : MonoBehaviour {

    public GUISkin optionsSkin;

    Rect windowRect;
    Rect windowRect2;
    public Vector2 windowMargin;

    public bool overwritePose = false;
 
    public virtual void Update()
    {
        if(Input.GetKey(KeyCode.Escape))
            overwritePose = true;
    }
 
    public virtual void OnGUI ()
    {
        GUI.skin = optionsSkin;
        GUIStyle style = GUI.skin.GetStyle("button");
        // Button text scales with screen width: 1280 pixels gives (int)38.4, which is 38.
        style.fontSize = (int)(Screen.width*0.03f);

        GUIStyle styleWindow = GUI.skin.GetStyle("window");
        styleWindow.fontSize = (int)(Screen.width*0.03f);

        if(overwritePose)
        {
         
            windowRect2 = new Rect(Screen.width/4,Screen.height/4, Screen.width*0.45f,Screen.width *0.3f);
            GUI.Window (0, windowRect2, DoMyWindow, "Quit?");
        }
    
    }
 
    //Our own window function that is being used for GUI.Window above
    public virtual void DoMyWindow (int windowID)
    {
     if (GUI.Button(new Rect(Screen.width*0.03f,Screen.width * 0.06f,Screen.width*0.38f,Screen.width*0.09f), "Yes"))
     {
            Application.Quit();
     }
     // While Escape is still held, Update sets the flag again next frame, so "No" only sticks once
     // the key is released.
     if (GUI.Button(new Rect(Screen.width*0.03f,Screen.width * 0.17f,Screen.width*0.38f,Screen.width*0.09f), "No"))
     {
         overwritePose = false;
     }
    }
}
