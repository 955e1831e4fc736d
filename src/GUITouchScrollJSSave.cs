/*
 * Shows the touch-scrolled list of pose slots for saving and asks before overwriting. Holding a
 * finger still on a row saves at once through savePoseScript.SavePose when that slot's PlayerPrefs
 * flag is not "TRUE"; otherwise it sets overwritePose. While that flag is set, Update ignores
 * touches and OnGUI draws the "Overwrite?" dialog instead of the list. The Yes and No buttons in
 * DoMyWindow both clear the flag and selected. The male keys are used when objectToMoveMale is
 * active; in every other case the female keys are used.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode()]
public class GUITouchScrollJSSave : MonoBehaviour {

	public GUISkin optionsSkin;
    public GUIStyle rowSelectedStyle;
    private int selected = -1;
    private float scrollVelocity;
    private float timeTouchPhaseEnded;
    private float previousDelta;
    private float inertiaDuration = 0.5f;
    public Vector2 scrollPosition;
    public int numRows;
    public Vector2 rowSize;
    
    public Vector2 windowMargin;
    public Vector2 listMargin;
    private Rect windowRect;
    /// <summary>
    /// Rectangle of the overwrite dialog, rebuilt on each GUI pass while overwritePose is set.
    /// </summary>
    private Rect windowRect2;
    public string loadSavePoseTitle;
	
	public savepose savePoseScript;
	public GameObject objectToMoveMale;
	/// <summary>
	/// True while the overwrite dialog is open. It pauses touch handling and swaps the list for the
	/// dialog.
	/// </summary>
	public bool overwritePose;
	
public void Update () {
	// Skipping all touch handling while the dialog is open keeps selected on the slot that opened
	// it, which DoMyWindow then saves to. Scroll inertia also pauses.
	if(!overwritePose)
	{
      	if (Input.touchCount != 1)
      	{
	        selected = -1;  
	        if (scrollVelocity != 0.0f)
	        {
	           float t = Time.time;
	           t -= timeTouchPhaseEnded;
	           t /= inertiaDuration;
	           float velocity = Mathf.Lerp(scrollVelocity, 0, t); 
	           scrollPosition.y += velocity * Time.deltaTime;
	           if (t >= 1)
	              scrollVelocity = 0;
	        }
      	}
      	else
      	{	   
	        Touch touch = Input.touches[0];
	 
	        if (touch.phase == TouchPhase.Began)
	        {
	            selected = TouchToRowIndex(touch.position);
	            previousDelta = 0;
	            scrollVelocity = 0;
	        }
	        else if (touch.phase == TouchPhase.Canceled)
	        {
	            selected = -1;
	            previousDelta = 0;
	        }
	        else if (touch.phase == TouchPhase.Moved)
	        {
	            selected = -1;
	            previousDelta = touch.deltaPosition.y;
	            scrollPosition.y += touch.deltaPosition.y;
	        }
	        else if (touch.phase == TouchPhase.Stationary)
	        {
	        	if (selected > -1)
	        	{
	        		// Slot 0 uses the keys without a suffix and SavePose(""), while other slots
	        		// append their number, as in DoWindow.
	        		if (selected == 0)
	        		{
						if (objectToMoveMale.activeSelf)
						{ 
							if (PlayerPrefs.GetString("MalePoseSaved") == "TRUE")	
							{
								// Only opens the dialog; nothing is saved until Yes is pressed.
								overwritePose = true;
							}
							else
							{
								savePoseScript.SavePose("");
							}
						}
						else
						{ 
							if (PlayerPrefs.GetString("FemalePoseSaved") == "TRUE")
							{
								overwritePose = true;
							}
							else
							{
								savePoseScript.SavePose("");
							}
						}
	        		}
	        		else
	        		{
						if (objectToMoveMale.activeSelf)
						{ 
							if (PlayerPrefs.GetString("MalePoseSaved" + selected.ToString()) == "TRUE")	
							{
								overwritePose = true;
							}
							else
							{
								savePoseScript.SavePose(selected.ToString());
							}
						}
						else
						{ 
							if (PlayerPrefs.GetString("FemalePoseSaved" + selected.ToString()) == "TRUE")
							{
								overwritePose = true;
							}
							else
							{
								savePoseScript.SavePose(selected.ToString());
							}
						}
					}
	        	}
	        }
	        else if (touch.phase == TouchPhase.Ended)
	        {   
	           scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
	           timeTouchPhaseEnded = Time.time;
	        }      
      	}
	}
}

public void OnGUI(){
	GUI.skin = optionsSkin;
	GUIStyle myStyle = GUI.skin.GetStyle("button");
	myStyle.fontSize = (int)(Screen.width * 0.03f);
	
	if(overwritePose)
	{
		// At 1080 by 1920 the dialog is placed at 270, 480 and is 486 by 324. Both sizes scale
		// with width.
		windowRect2 = new Rect (Screen.width / 4, Screen.height / 4, Screen.width * 0.45f, Screen.width * 0.3f);
		GUI.Window (0, windowRect2, DoMyWindow, "Overwrite?");
	}
	else
	{
		windowRect = new Rect (0, windowMargin.y, Screen.width - (2 * windowMargin.x), Screen.height - (2 * windowMargin.y));
		 
		GUI.Window (1, windowRect, DoWindow, loadSavePoseTitle);
	}      
 }
 
public void DoMyWindow (int windowID) {
	// Button positions are fractions of the screen width. At width 1080, Yes spans y 64.8 to 162
	// and No spans y 183.6 to 280.8, both inside the 324-high dialog.
	if (GUI.Button(new Rect(Screen.width * 0.03f,Screen.width * 0.06f,Screen.width*0.38f, Screen.width * 0.09f), "Yes")) 
	{
		overwritePose = false;
		// selected still holds the slot chosen before the dialog, because Update did not run touch
		// handling meanwhile.
		if(selected == 0)
		{	
			savePoseScript.SavePose("");
			selected = -1;
		}
		else
		{
			savePoseScript.SavePose(selected.ToString());
			selected = -1;
		}
	}
	if (GUI.Button(new Rect(Screen.width * 0.03f,Screen.width * 0.17f,Screen.width*0.38f, Screen.width * 0.09f), "No")) 
	{
			// Cancelling drops the selection, so the finger must touch again to choose a slot.
			overwritePose = false;
			selected = -1;
	}
	

}

public void DoWindow (int windowID) {
    Vector2 scrollViewSize = new  Vector2(windowRect.width - (2 * listMargin.x), windowRect.height - (2 * listMargin.y));
    Rect scrollRect = new Rect(listMargin.x, listMargin.y, scrollViewSize.x, scrollViewSize.y);
    Rect scrollContentSize = new Rect(0, 0, rowSize.x, (numRows + 1) * (Screen.width * 0.1f));
    
    
    scrollPosition = GUI.BeginScrollView(scrollRect, scrollPosition, scrollContentSize, false, false);

    Rect rowRect = new Rect(0,0, scrollViewSize.x ,Screen.width * 0.1f);
    
	for (int i = 0; i <= numRows; i++) {
        if (rowRect.yMax >= scrollPosition.y && rowRect.yMin <= scrollPosition.y + scrollRect.height) {
        bool selectNow = false;
      	string strName = "";
      	string slotSuffix = "";
      	
      	if(i == 0)
      		slotSuffix = "";
      	else
      		slotSuffix = i.ToString();
      	
      	if (objectToMoveMale.activeSelf)
      	{
      		if (PlayerPrefs.GetString("MalePoseSaved" + slotSuffix) == "TRUE")
      			strName = "Male Pose " + i;
      		else
      			strName = "Empty " + i;
      	}
      	else
      	{
      		if (PlayerPrefs.GetString("FemalePoseSaved" + slotSuffix) == "TRUE")
      			strName = "Female Pose " + i;
      		else
      			strName = "Empty " + i;
      	}
      	
      	if(i == selected)
        	 selectNow = GUI.Button(rowRect, strName);
        else
        	selectNow = GUI.Button(rowRect, strName);
        }
        rowRect.y += Screen.width * 0.1f;               
    }
    
    GUI.EndScrollView();
}

	//Converts a touch position x,y in screen coordinates to a row index, taking into account vertical scrolling as well as
	//the offsets due to the positioning of GUI controls on screen
	public int TouchToRowIndex(Vector2 touchPos) {
		int rowIndex;
		// Touches at or right of the window's right edge return -1, which the Stationary branch
		// ignores.
		if(touchPos.x >= (Screen.width - 2 * windowMargin.x))
		{
			rowIndex = -1;
			return rowIndex;
		}
		float touchY = Screen.height - touchPos.y;
		touchY += scrollPosition.y;
		touchY -= windowMargin.y;
		touchY -= listMargin.y;
		// A touch above the list floors to a negative row and selects nothing. The cap keeps the
		// result within rows 0..numRows.
		rowIndex = Mathf.FloorToInt(touchY / (Screen.width * 0.1f));
		rowIndex = Mathf.Min(rowIndex, numRows);
		return rowIndex;
		}
}
