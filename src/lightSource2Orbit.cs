/*
 * Lets a touch user move and tune a light. A one-finger drag orbits this object around targetItem,
 * and OnGUI draws sliders for the attached Light's intensity and RGB color plus three reset
 * buttons. OnEnable seeds the slider fields from the light. OnGUI writes those fields back into
 * the light on every GUI pass.
 */
using UnityEngine;
[System.Serializable]
public class lightSource2Orbit : MonoBehaviour
{
	public float rotationRate = 1f;
	/// Old touch position
	private Touch touch1;	
	/// Target object's Transform
	public GameObject targetItem;
	
	//Set light slider max intensity
	public float vSliderValue;
	public float vresetValue;
	
	//Set light color slider value
	public float vSliderColorValueR = 255;
	public float vSliderColorValueG = 255;
	public float vSliderColorValueB = 255;
	public float vresetColorValue = 255;
	public GUISkin mySkin;
	
	//Lgith source 1 position,
	public Transform light1Postion;
	
	
	
	void OnEnable(){
		
		// Light channels run 0 to 1, and multiplying by 255 puts them on the sliders' scale, e.g.
		// r = 0.5 gives 127.5.
		vSliderColorValueR=light.color.r*255; 
		vSliderColorValueG=light.color.g*255; 
		vSliderColorValueB=light.color.b*255; 
		vSliderValue=light.intensity; 
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		//One finger rotatiion
		if (Input.touchCount == 1)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Moved){
				touch1 = Input.GetTouch(0);			
				
				// Touch positions start at the bottom-left, so this rect is the lower half of a
				// 300 pixel left strip where the sliders sit, and drags there leave the light
				// alone.
				if(!new Rect(0,0,300,Screen.height*0.5f).Contains(new Vector2(touch1.position.x, touch1.position.y))){
					// Horizontal drag pivots around world up, vertical drag around world right,
					// both about the target's position, scaled by pixels moved this frame.
					transform.RotateAround(targetItem.transform.position, Vector3.up,-touch1.deltaPosition.x * rotationRate);
					transform.RotateAround(targetItem.transform.position, Vector3.right, touch1.deltaPosition.y * rotationRate);
					
				}
				}
		}		
		
		
	}
	
	void OnGUI(){		
		GUI.skin = mySkin;
		GUIStyle myStyle = GUI.skin.GetStyle("button");
		// Edits the skin's own button and label styles, sizing text to 3% of screen width, e.g. 30
		// at 1000 pixels.
		myStyle.fontSize = (int)(Screen.width * 0.03f);
		 myStyle = GUI.skin.GetStyle("label");
		myStyle.fontSize = (int)(Screen.width * 0.03f);		
		
		
		// The top value comes first, so dragging up raises intensity toward 1.5, with 0 at the
		// bottom.
		vSliderValue= GUI.VerticalSlider (new Rect (15, Screen.height*0.6f, 50, Screen.height/3), vSliderValue, 1.5f, 0);
		light.intensity=vSliderValue;
		vSliderColorValueR= GUI.VerticalSlider (new Rect (70, Screen.height*0.6f, 50, Screen.height/3), vSliderColorValueR, 255, 1);
		vSliderColorValueG= GUI.VerticalSlider (new Rect (125, Screen.height*0.6f, 50, Screen.height/3), vSliderColorValueG, 255, 1);
		vSliderColorValueB= GUI.VerticalSlider (new Rect (180, Screen.height*0.6f, 50, Screen.height/3), vSliderColorValueB, 255, 1);	
		// Float division returns each channel to 0 to 1, e.g. 128/255 ≈ 0.502.
		light.color=new Color(vSliderColorValueR/255,vSliderColorValueG/255,vSliderColorValueB/255);
		//LABE for slider value(--
		
		GUI.Label(new Rect(15, Screen.height*0.52f, 50,53),"\n"+vSliderValue);
		GUI.Label(new Rect(70, Screen.height*0.52f, 50,53),"R\n"+(int)vSliderColorValueR);
		GUI.Label(new Rect(125, Screen.height*0.52f, 50,53),"G\n"+(int)vSliderColorValueG);
		GUI.Label(new Rect(180, Screen.height*0.52f, 50,53),"B\n"+(int)vSliderColorValueB);
		
		
		//LABE for slider value)--
		
		
		if (GUI.Button (new Rect (Screen.width*0.03f, Screen.width*0.06f, Screen.width*0.2f, Screen.width*0.15f), "Reset\nRotation")) {
			transform.position=light1Postion.transform.position;
			transform.rotation=light1Postion.transform.rotation;
			
		}
		if (GUI.Button (new Rect (Screen.width*0.03f, Screen.width*0.25f, Screen.width*0.2f, Screen.width*0.15f), "Reset\nIntensity")) {
			// Only the field changes, and the light takes it on the next OnGUI pass.
			vSliderValue =vresetValue;
		}
		if (GUI.Button (new Rect (Screen.width*0.03f, Screen.width*0.44f, Screen.width*0.2f, Screen.width*0.15f), "Reset\nColor")) {
			vSliderColorValueR=vresetColorValue;
			vSliderColorValueG=vresetColorValue;
			vSliderColorValueB=vresetColorValue;
		}
		
	}
}
