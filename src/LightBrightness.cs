/*
 * Draws a skinned vertical slider at (25, 25) on each GUI pass and stores its value in
 * vSliderValue, which runs from 255 at the top to 0 at the bottom.
 */
using System;
using UnityEngine;

[Serializable]
public class LightBrightness : MonoBehaviour
{
    public GUISkin mySkin;
    public float vSliderValue = 255f;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = mySkin;
        vSliderValue = GUI.VerticalSlider(new Rect(25, 25, 100, 30), vSliderValue, 255f, 0);
    }
}
