/*
 * Draws an IMGUI vertical slider from 20 to 65 that sets one shared field of view on three cameras
 * on every OnGUI pass. Labels show the value and the two ends of the range, and a button resets it
 * to 20.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class PerspectiveCamera : MonoBehaviour
{
	public GUISkin mySkin;

	private Touch touch1;

	private float vSliderValue;

	private float vresetValue;

	public Camera myCamera;

	public Camera myCamera2;

	public Camera myCamera3;

	public PerspectiveCamera()
	{
		vSliderValue = 20f;
		vresetValue = 20f;
	}

	public virtual void OnGUI()
	{
		GUI.skin = mySkin;
		GUIStyle style = GUI.skin.GetStyle("button");
		// Font sizes scale with screen width: at 1280 px wide, 1280 * 0.03 = 38.4, which is
		// truncated to 38.
		style.fontSize = (int)(Screen.width * 0.03f);
		GUIStyle guiStyle = GUI.skin.GetStyle("label");
		guiStyle.fontSize = (int)(Screen.width * 0.03f);
		// The top value is 65 and the bottom value is 20, so dragging up toward the "Extreme"
		// label widens the view.
		vSliderValue = GUI.VerticalSlider(new Rect(15f, Screen.height * 0.6f, 50f, Screen.height / 3), vSliderValue, 65f, 20f);
		GUI.Label(new Rect(15f, Screen.height * 0.55f, 50f, 50f), UnityBuiltins.parseInt(vSliderValue).ToString());
		GUI.Label(new Rect(70f, Screen.height * 0.6f, 100f, Screen.height / 3), "Extreme");
		GUI.Label(new Rect(70f, Screen.height * 0.9f, 100f, 50f), "Less");
		// These are assigned on every OnGUI call, so the three cameras are overwritten with the
		// slider value each pass.
		myCamera.fieldOfView = vSliderValue;
		myCamera2.fieldOfView = vSliderValue;
		myCamera3.fieldOfView = vSliderValue;
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.06f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nCamera\nFOV\n(Perspective)"))
		{
			// The reset reaches the cameras on the next OnGUI pass, because they were already set
			// earlier in this one.
			vSliderValue = vresetValue;
		}
	}

	public virtual void Main()
	{
	}
}
