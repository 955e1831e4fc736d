/*
 * Shows a scrollable list of numbered rows in a GUI window and drives it with single-finger touch.
 * Update reads the touch each frame: a new touch picks a row through TouchToRowIndex, a drag moves
 * scrollPosition directly, and lifting the finger leaves a velocity that fades to zero. OnGUI
 * builds the window on each GUI pass and DoWindow draws the visible rows, styling the selected one
 * with rowSelectedStyle. Update and the GUI code share scrollPosition and selected.
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode()]
public class GUITouchScrollJS : MonoBehaviour {

	public GUISkin optionsSkin;
    public GUIStyle rowSelectedStyle;
    private int selected = -1;
    private float scrollVelocity;
    private float timeTouchPhaseEnded;
    private float previousDelta;
    /// <summary>
    /// Seconds over which the release velocity fades to zero after the finger lifts.
    /// </summary>
    private float inertiaDuration = 0.5f;
    public Vector2 scrollPosition;
    public int numRows;
    public Vector2 rowSize;
    
    public Vector2 windowMargin;
    public Vector2 listMargin;
    private Rect windowRect;
    public string loadSavePoseTitle;
	
	public loadpose loadPoseScript;
	public savepose savePoseScript;
	
public void Update () {
      	if (Input.touchCount != 1)
      	{
	        selected = -1;  
	        if (scrollVelocity != 0.0f)
	        {
	           float t = Time.time;
	           t -= timeTouchPhaseEnded;
	           t /= inertiaDuration;
	           // t is the fraction of inertiaDuration since release, and Lerp clamps it to 0..1.
	           // With velocity 600, 0.25 s after release the step uses 300, and from 0.5 s on it
	           // uses 0.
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
	            // A positive delta, meaning the finger moved up the screen, raises
	            // scrollPosition.y.
	            scrollPosition.y += touch.deltaPosition.y;
	        }
	        else if (touch.phase == TouchPhase.Stationary)
	        {
	        	if (selected > -1)
	        		Debug.Log("Player selected row " + selected);
	        }
	        else if (touch.phase == TouchPhase.Ended)
	        {   
	           // Release speed in pixels per second from the last frame's movement; for example,
	           // 12 pixels over 0.02 s gives 600.
	           scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
	           timeTouchPhaseEnded = Time.time;
	        }      
      	}
}

public void OnGUI(){
		GUI.skin = optionsSkin;
		windowRect = new Rect (0, windowMargin.y, Screen.width - (2 * windowMargin.x), Screen.height - (2 * windowMargin.y));
		GUI.Window (0, windowRect, DoWindow, loadSavePoseTitle);      
    }

public void DoWindow (int windowID) {
    Vector2 scrollViewSize = new  Vector2(windowRect.width - (2 * listMargin.x), windowRect.height - (2 * listMargin.y));
    Rect scrollRect = new Rect(listMargin.x, listMargin.y, scrollViewSize.x, scrollViewSize.y);
    // Rows 0..numRows are drawn, so the content holds numRows + 1 rows of height rowSize.y.
    Rect scrollContentSize = new Rect(0, 0, rowSize.x, (numRows + 1) * rowSize.y);
    
    
    scrollPosition = GUI.BeginScrollView(scrollRect, scrollPosition, scrollContentSize, false, false);

    Rect rowRect = new Rect(0,0, scrollViewSize.x ,rowSize.y);
    
	for (int i = 0; i <= numRows; i++) {
        // Rows outside the visible span are not drawn, but rowRect.y still advances below, so
        // later rows keep their positions.
        if (rowRect.yMax >= scrollPosition.y && rowRect.yMin <= scrollPosition.y + scrollRect.height) {
        bool selectNow = false;
      	string strName = "Pose " + i;
      	if(i == selected)
        	 selectNow = GUI.Button(rowRect, strName, rowSelectedStyle);
        else
        	selectNow = GUI.Button(rowRect, strName);
        }
        rowRect.y += rowSize.y;               
    }
    
    GUI.EndScrollView();
    
}

	//Converts a touch position x,y in screen coordinates to a row index, taking into account vertical scrolling as well as
	//the offsets due to the positioning of GUI controls on screen
	public int TouchToRowIndex(Vector2 touchPos) {
		int rowIndex;
		// Touch y counts up from the screen bottom while GUI y counts down from the top. With
		// height 800, touch y 600, scroll 100, margins 20 and 30 and row height 50, the result is
		// (200+100-20-30)/50 = row 5.
		float touchY = Screen.height - touchPos.y;
		touchY += scrollPosition.y;
		touchY -= windowMargin.y;
		touchY -= listMargin.y;
		rowIndex = Mathf.FloorToInt(touchY / rowSize.y);
		rowIndex = Mathf.Min(rowIndex, numRows);
		return rowIndex;
		}
}
