/*
 * Shows a full-screen IMGUI window listing twenty saved pose slots inside a touch-scrollable list,
 * and calls loadPoseScript.LoadPose for the slot that is tapped. Update reads a single touch and
 * moves scrollPosition directly while the finger drags. After release it keeps scrolling with a
 * decaying velocity. OnGUI then sizes the window into windowRect and opens it, and Unity calls
 * DoWindow, which reads that rect and the same scrollPosition to lay out the buttons. Whether the
 * male or the female slots are listed depends on which of objectToMoveMale and objectToMoveFemale
 * is active.
 */
using UnityEngine;

[ExecuteInEditMode]
public class GUITouchScrollLoad : MonoBehaviour {
    public GUISkin optionsSkin;
    public GUIStyle rowSelectedStyle;
	private int selected = -1;
	
	/// <summary>
	/// Vertical fling speed in screen pixels per second, captured when the finger lifts; zero means
	/// no inertia is running.
	/// </summary>
	private float scrollVelocity = 0;
	private float timeTouchPhaseEnded = 0;
	private float previousDelta = 0;
	/// <summary>
	/// Seconds over which the fling speed falls linearly to zero.
	/// </summary>
	private float inertiaDuration = 0.5f;
	
    /// <summary>
    /// Written by Update from touch input and by GUI.BeginScrollView in DoWindow, so both drags and
    /// the scroll view's own handling move the same offset.
    /// </summary>
    public Vector2 scrollPosition;
    /// <summary>
    /// Sets the scrollable content height in rows of 0.1 × Screen.width each, so it should match
    /// the twenty slot buttons drawn in DoWindow.
    /// </summary>
    public int numRows;
    public Vector2 rowSize;
    public Vector2 windowMargin;
    public Vector2 listMargin;
    /// <summary>
    /// Recomputed in OnGUI before GUI.Window and read inside DoWindow, so DoWindow depends on OnGUI
    /// having set it earlier in the same GUI pass.
    /// </summary>
    private Rect windowRect;

    public string loadSavePoseTitle;
    
    public loadpose loadPoseScript;

    public GameObject objectToMoveMale;
    public GameObject objectToMoveFemale;
    
    public TouchOrbit2 myOrbit;
	
	/// <summary>
	/// Only an exact single touch drives scrolling; zero or two or more touches let any running
	/// inertia continue.
	/// </summary>
	public virtual void Update() {
		if (Input.touchCount != 1)
			{
			selected = -1;
			if (scrollVelocity != 0){
				// t is the fraction of inertiaDuration elapsed since release; Mathf.Lerp clamps it
				// to 0..1. Example: with a 1000 px/s fling and 0.25 s elapsed, t is 0.5 and v is
				// 500, which adds about 8.3 px in a 60 fps frame.
				float t = Time.time;
				t -= timeTouchPhaseEnded;
				t /= inertiaDuration;
				float v = Mathf.Lerp(scrollVelocity, 0, t);
				scrollPosition.y += v * Time.deltaTime;
				// Once the full duration has passed, zeroing the velocity stops this branch from
				// running again until the next fling.
				if (t >= 1) scrollVelocity = 0;
			}
		} else {
			Touch touch = Input.touches[0];
			// A new touch cancels any inertia still running, so putting a finger down stops the
			// list.
			if (touch.phase == TouchPhase.Began){
				previousDelta = 0;
				scrollVelocity = 0;
			}else if (touch.phase == TouchPhase.Canceled){
				previousDelta = 0;
			} else if (touch.phase == TouchPhase.Moved){
				// While dragging, the list offset follows the finger's vertical movement
				// one-to-one in pixels.
				previousDelta = touch.deltaPosition.y;
				scrollPosition.y += touch.deltaPosition.y;
			} else if (touch.phase == TouchPhase.Ended){
				// The last frame's movement divided by that frame's duration gives the release
				// speed. For example, 20 px over 0.016 s is 1250 px/s. Inertia uses this value
				// from the next frame, when no touch remains.
				scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
				timeTouchPhaseEnded = Time.time;
			}
		}
	}
	
	/// <summary>
	/// Runs on every GUI event, so the skin, font size and window rect track the current screen
	/// size.
	/// </summary>
	public virtual void OnGUI() {
		GUI.skin = optionsSkin;
		GUIStyle buttonStyle = GUI.skin.GetStyle("button");
		// Button text scales with screen width, for example 1080 px wide gives a font size of 32.
		buttonStyle.fontSize = (int) (Screen.width * 0.03f);

        // The width is reduced by both horizontal margins but x stays 0, while y is inset by the
        // vertical margin. Example: 1080×1920 with windowMargin (40,100) gives
        // Rect(0,100,1000,1720).
        windowRect = new Rect(0, windowMargin.y, Screen.width - 2 * windowMargin.x, Screen.height - 2 *
            windowMargin.y);
		
		// DoWindow is passed as the callback that draws the window's contents; window id 0
		// identifies this window.
		GUI.Window (0, windowRect, DoWindow, loadSavePoseTitle);
	}

    /// <summary>
    /// Positions inside this method are relative to the window, so listMargin insets the scroll
    /// view from the window edges.
    /// </summary>
    public virtual void DoWindow (int windowID) {
        string buttonText = string.Empty;

        // The visible viewport is the window shrunk by listMargin on every side.
        Vector2 scrollViewSize = new Vector2(windowRect.width - 2 * listMargin.x, windowRect.height - 2 * listMargin.y);

        Rect myRect = new Rect(listMargin.x, listMargin.y, scrollViewSize.x, scrollViewSize.y);

        // Content height is numRows × 0.1 × Screen.width, the same as the button height. Example:
        // 20 rows at 1080 px wide give 2160 px. Content width comes from rowSize.x, so a
        // horizontal range exists only if that exceeds the viewport width.
        Rect listRect = new Rect(0, 0, rowSize.x, numRows * (0.1f * Screen.width));

        // The returned offset is stored back, so the changes Update made to scrollPosition take
        // effect here and any scroll view input is kept.
        scrollPosition = GUI.BeginScrollView(myRect, scrollPosition, listRect, false, false);

        // Each button spans the viewport width and is 0.1 × Screen.width tall. The y increments
        // below stack the buttons with no gap.
        Rect myButtonRect = new Rect(0, 0, scrollViewSize.x, 0.1f * Screen.width);


        // The male list is checked first, so when both objects are active only male slots appear.
        // When neither is active the scroll view is empty.
        if (objectToMoveMale.activeSelf) {    
            // A slot counts as filled only when its PlayerPrefs string is exactly "TRUE"; a
            // missing key reads as an empty string and shows "Empty ". Slot 0 uses the key with no
            // numeric suffix.
            if (PlayerPrefs.GetString("MalePoseSaved") == "TRUE") buttonText = "Male Pose 0"; else buttonText = "Empty ";
                // GUI.Button returns true on the click event, so LoadPose is called once per tap.
                // Slot 0 passes an empty suffix and slots 1–19 pass their number as text.
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose(string.Empty);
            // Advances one row height, which is the same step that sized the content rect.
            myButtonRect.y += 0.1f * Screen.width;
            if (PlayerPrefs.GetString("MalePoseSaved1") == "TRUE") buttonText = "Male Pose 1"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("1");
            myButtonRect.y += 0.1f * Screen.width;
            if (PlayerPrefs.GetString("MalePoseSaved2") == "TRUE") buttonText = "Male Pose 2"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("2");
            myButtonRect.y += 0.1f * Screen.width;
            if (PlayerPrefs.GetString("MalePoseSaved3") == "TRUE") buttonText = "Male Pose 3"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("3");
            myButtonRect.y += 0.1f * Screen.width;
            if (PlayerPrefs.GetString("MalePoseSaved4") == "TRUE") buttonText = "Male Pose 4"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("4");
            myButtonRect.y += 0.1f * Screen.width;
            if (PlayerPrefs.GetString("MalePoseSaved5") == "TRUE") buttonText = "Male Pose 5"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("5");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved6") == "TRUE") buttonText = "Male Pose 6"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("6");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved7") == "TRUE") buttonText = "Male Pose 7"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("7");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved8") == "TRUE") buttonText = "Male Pose 8"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("8");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved9") == "TRUE") buttonText = "Male Pose 9"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("9");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved10") == "TRUE") buttonText = "Male Pose 10"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("10");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved11") == "TRUE") buttonText = "Male Pose 11"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("11");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved12") == "TRUE") buttonText = "Male Pose 12"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("12");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved13") == "TRUE") buttonText = "Male Pose 13"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("13");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved14") == "TRUE") buttonText = "Male Pose 14"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("14");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved15") == "TRUE") buttonText = "Male Pose 15"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("15");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved16") == "TRUE") buttonText = "Male Pose 16"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("16");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved17") == "TRUE") buttonText = "Male Pose 17"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("17");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved18") == "TRUE") buttonText = "Male Pose 18"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("18");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("MalePoseSaved19") == "TRUE") buttonText = "Male Pose 19"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("19");
        }
        else if (objectToMoveFemale.activeSelf) {
			// The female slots use the FemalePoseSaved keys but pass the same suffixes to LoadPose
			// as the male slots. Which saved pose is loaded for a suffix is decided inside
			// loadPoseScript.
			if (PlayerPrefs.GetString("FemalePoseSaved") == "TRUE") buttonText = "Female Pose 0"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose(string.Empty);
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved1") == "TRUE") buttonText = "Female Pose 1"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("1");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved2") == "TRUE") buttonText = "Female Pose 2"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("2");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved3") == "TRUE") buttonText = "Female Pose 3"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("3");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved4") == "TRUE") buttonText = "Female Pose 4"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("4");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved5") == "TRUE") buttonText = "Female Pose 5"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("5");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved6") == "TRUE") buttonText = "Female Pose 6"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("6");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved7") == "TRUE") buttonText = "Female Pose 7"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("7");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved8") == "TRUE") buttonText = "Female Pose 8"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("8");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved9") == "TRUE") buttonText = "Female Pose 9"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("9");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved10") == "TRUE") buttonText = "Female Pose 10"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("10");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved11") == "TRUE") buttonText = "Female Pose 11"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("11");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved12") == "TRUE") buttonText = "Female Pose 12"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("12");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved13") == "TRUE") buttonText = "Female Pose 13"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("13");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved14") == "TRUE") buttonText = "Female Pose 14"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("14");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved15") == "TRUE") buttonText = "Female Pose 15"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("15");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved16") == "TRUE") buttonText = "Female Pose 16"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("16");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved17") == "TRUE") buttonText = "Female Pose 17"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("17");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved18") == "TRUE") buttonText = "Female Pose 18"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("18");
            myButtonRect.y += 0.1f * Screen.width;
			if (PlayerPrefs.GetString("FemalePoseSaved19") == "TRUE") buttonText = "Female Pose 19"; else buttonText = "Empty ";
                if (GUI.Button(myButtonRect, buttonText)) loadPoseScript.LoadPose("19"); 
        }
        // Must pair with BeginScrollView on every path, including when neither branch draws
        // buttons.
        GUI.EndScrollView(); 
    }
}
