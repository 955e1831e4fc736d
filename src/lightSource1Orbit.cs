/*
 * Orbits this object around targetItem with a one-finger drag, and OnGUI draws sliders that set
 * the attached light's intensity and RGB color, plus reset buttons. OnEnable copies the light's
 * current values into the slider fields, and OnGUI writes the sliders back to the light on every
 * GUI pass.
 */
using System;
using UnityEngine;

[Serializable]
public class lightSource1Orbit : MonoBehaviour
{
	private Touch touch1;

	public float rotationRate;

	public GameObject targetItem;

	public float vSliderValue;

	public float vresetValue;

	public float vSliderColorValueR;

	public float vSliderColorValueG;

	public float vSliderColorValueB;

	public float vresetColorValue;

	public GUISkin mySkin;

	public Transform light1Postion;

	/// <summary>
	/// These defaults only hold until OnEnable replaces them with the light's actual settings.
	/// </summary>
	public lightSource1Orbit()
	{
		rotationRate = 1f;
		vSliderValue = 1.19f;
		vresetValue = 1.19f;
		vSliderColorValueR = 255;
		vSliderColorValueG = 255;
		vSliderColorValueB = 255;
		vresetColorValue = 255;
	}

	public virtual void OnEnable()
	{
		// Light color channels run from 0 to 1 and are scaled to the 0–255 slider range.
		vSliderColorValueR = light.color.r * 255;
		vSliderColorValueG = light.color.g * 255;
		vSliderColorValueB = light.color.b * 255;
		vSliderValue = light.intensity;
	}

	public virtual void Update()
	{
		if (Input.touchCount == 1 && Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			touch1 = Input.GetTouch(0);
			// Touch positions start at the bottom-left corner, so this rectangle covers the
			// lower-left area where the sliders are drawn, and dragging a slider does not also
			// orbit the light.
			if (!new Rect(0f, 0f, 300f, Screen.height * 0.5f).Contains(touch1.position))
			{
				// Horizontal drag turns around world up, and vertical drag tilts around world
				// right. With rotationRate 1, a 10-pixel drag to the right turns the object by -10
				// degrees.
				transform.RotateAround(targetItem.transform.position, Vector3.up, -touch1.deltaPosition.x * rotationRate);
				transform.RotateAround(targetItem.transform.position, Vector3.right, touch1.deltaPosition.y * rotationRate);
			}
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = mySkin;
		GUIStyle style = GUI.skin.GetStyle("button");
		// Font size follows screen width: 800 pixels gives 24-point text.
		style.fontSize = (int)(Screen.width * 0.03f);
		GUIStyle style2 = GUI.skin.GetStyle("label");
		style2.fontSize = (int)(Screen.width * 0.03f);
		// The top value comes first, so 1.5 sits at the top of the slider and 0 at the bottom.
		vSliderValue = GUI.VerticalSlider(new Rect(15f, Screen.height * 0.6f, 50f, Screen.height/3), vSliderValue, 1.5f, 0f);
		light.intensity = vSliderValue;
		// The lower limit of 1 keeps each channel at or above 1/255.
		vSliderColorValueR = GUI.VerticalSlider(new Rect(70f, Screen.height * 0.6f, 50f, Screen.height/3), vSliderColorValueR, 255f, 1f);
		vSliderColorValueG = GUI.VerticalSlider(new Rect(125f, Screen.height * 0.6f, 50f, Screen.height/3), vSliderColorValueG, 255f, 1f);
		vSliderColorValueB = GUI.VerticalSlider(new Rect(180f, Screen.height * 0.6f, 50f, Screen.height/3), vSliderColorValueB, 255f, 1f);
		light.color = new Color(vSliderColorValueR / 255, vSliderColorValueG / 255, vSliderColorValueB / 255);
		GUI.Label(new Rect(15f, Screen.height * 0.52f, 50f, 53f), "\n" + vSliderValue);
		GUI.Label(new Rect(70f, Screen.height * 0.52f, 50f, 53f), "R\n" + ((int)vSliderColorValueR).ToString());
		GUI.Label(new Rect(125f, Screen.height * 0.52f, 50f, 53f), "G\n" + ((int)vSliderColorValueG).ToString());
		GUI.Label(new Rect(180f, Screen.height * 0.52f, 50f, 53f), "B\n" + ((int)vSliderColorValueB).ToString());
		// The button's y position also uses Screen.width, so the stacked buttons keep their
		// spacing relative to the button size.
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.06f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nRotation"))
		{
			transform.position = light1Postion.transform.position;
			transform.rotation = light1Postion.transform.rotation;
		}
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.25f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nIntensity"))
		{
			// Only the slider field changes here; the light picks up the value on the next OnGUI
			// pass.
			vSliderValue = vresetValue;
		}
		if (GUI.Button(new Rect(Screen.width * 0.03f, Screen.width * 0.44f, Screen.width * 0.2f, Screen.width * 0.15f), "Reset\nColor"))
		{
			vSliderColorValueR = vresetColorValue;
			vSliderColorValueG = vresetColorValue;
			vSliderColorValueB = vresetColorValue;
		}
	}
}
