/*
 * Shows the same touch-scrolled list, but each row is a pose slot that can be loaded. Each label
 * comes from a PlayerPrefs flag for whichever of the male or female objects is active. Holding a
 * finger still on a row calls loadPoseScript.LoadPose with that slot's suffix. Row height and
 * button font size scale with Screen.width instead of rowSize.y, so DoWindow and TouchToRowIndex
 * must use the same factor. Slot 0 uses an empty suffix and every other slot uses its number.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode()]
public class GUITouchScrollJSLoad : MonoBehaviour {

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
    
    public string loadSavePoseTitle;
	
	public loadpose loadPoseScript;
	
	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	
	public TouchOrbit2 myOrbit;
	
public void Update () {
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
	        		// Slot 0 maps to the empty suffix, matching the keys DoWindow reads: slot 0
	        		// checks "MalePoseSaved" and slot 3 checks "MalePoseSaved3". The call repeats
	        		// on every frame the finger stays still on the row.
	        		if (selected == 0)
	        			loadPoseScript.LoadPose("");
	        		else
	        			loadPoseScript.LoadPose(selected.ToString());
	        	}
	        }
	        else if (touch.phase == TouchPhase.Ended)
	        {   
	           scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
	           timeTouchPhaseEnded = Time.time;
	        }      
      	}
}

public void OnGUI(){
		GUI.skin = optionsSkin;
		GUIStyle myStyle = GUI.skin.GetStyle("button");
		// GetStyle returns the skin's own button style, so this changes the font for every button
		// drawn with the skin. At width 1080 the size is 32.4, truncated to 32.
		myStyle.fontSize = (int)(Screen.width * 0.03f);
		
		windowRect = new Rect (0, windowMargin.y, Screen.width - (2 * windowMargin.x), Screen.height - (2 * windowMargin.y));
		GUI.Window (0, windowRect, DoWindow, loadSavePoseTitle);      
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
      	
      	// If neither object is active, strName stays empty and the row button has no label.
      	if (objectToMoveMale.activeSelf)
      	{
      		// PlayerPrefs.GetString returns an empty string for a missing key, so a slot that was
      		// never saved shows as "Empty".
      		if (PlayerPrefs.GetString("MalePoseSaved" + slotSuffix) == "TRUE")
      			strName = "Male Pose " + i;
      		else
      			strName = "Empty " + i;
      	}
      	else if(objectToMoveFemale.activeSelf)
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
		// The window starts at x 0, so this bound is its right edge. With width 1080 and
		// windowMargin.x 40, touches at x 1000 or more select nothing.
		if(touchPos.x >= (Screen.width - 2 * windowMargin.x))
		{
			rowIndex = -1;
			return rowIndex;
		}
		// Flips the touch y into top-down GUI space and then adds the scroll offset and both top
		// margins.
		float touchY = Screen.height - touchPos.y;
		touchY += scrollPosition.y;
		touchY -= windowMargin.y;
		touchY -= listMargin.y;
		// A touch above the list gives a negative row, which selects nothing. The result is capped
		// at numRows because rows 0..numRows are drawn.
		rowIndex = Mathf.FloorToInt(touchY / (Screen.width * 0.1f));
		rowIndex = Mathf.Min(rowIndex, numRows);
		return rowIndex;
		}
}
