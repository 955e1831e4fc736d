/*
 * Lists 20 pose save slots in a touch-scrollable window, showing one list for whichever of the
 * male or female objects is active, and saves into a slot through savePoseScript. Update turns
 * single-finger drags into scrolling and carries the release speed on as decaying inertia. OnGUI
 * shows either the slot list or an "Overwrite?" dialog, depending on overwritePose. Tapping an
 * empty slot saves at once; tapping an occupied one stores its index in selected and raises the
 * dialog, whose Yes button saves into that slot. A slot counts as occupied only if its PlayerPrefs
 * flag is exactly "TRUE".
 */
using UnityEngine;

[System.Serializable]
[ExecuteInEditMode]
public class GUITouchScrollSave : MonoBehaviour
{
    public GUISkin optionsSkin;
    public GUIStyle rowSelectedStyle;
 
    /// <summary>
    /// Slot waiting for overwrite confirmation, or -1 when none. Slot 0 corresponds to the
    /// unsuffixed PlayerPrefs keys and is saved with string.Empty; slots 1 to 19 are saved with
    /// their number as text.
    /// </summary>
    int selected = -1;
 
    /// <summary>
    /// Release speed in pixels per second, taken from the final drag movement; zero means no
    /// coasting.
    /// </summary>
    float scrollVelocity = 0.0f;
    /// <summary>
    /// Time.time at release; inertia progress is measured from this moment.
    /// </summary>
    float timeTouchPhaseEnded = 0.0f;
    float previousDelta = 0.0f;
    /// <summary>
    /// Seconds for the coasting speed to fall linearly from the release speed to zero.
    /// </summary>
    float inertiaDuration = 0.5f;
       
    /// <summary>
    /// Shared by Update's touch scrolling and by GUI.BeginScrollView in DoWindow, which writes back
    /// the value it returns.
    /// </summary>
    public Vector2 scrollPosition;
    /// <summary>
    /// Only sizes the scrollable content, at numRows times 10% of screen width; DoWindow draws 20
    /// rows per list, so a value of 20 makes the content exactly as tall as the rows.
    /// </summary>
    public int numRows;
    public Vector2 rowSize;
    //here we show how to use some horizontal indent
    public Vector2 windowMargin;
    public Vector2 listMargin;

    Rect windowRect;
    Rect windowRect2;
    public string loadSavePoseTitle;

    public savepose savePoseScript;

    public GameObject objectToMoveMale;
    public GameObject objectToMoveFemale;

    /// <summary>
    /// True while the confirmation dialog replaces the list; Update then ignores touches
    /// completely.
    /// </summary>
    public bool overwritePose = false;
 
    public virtual void Update()
    {
         // Skipping input while the dialog is up also keeps selected intact; otherwise a frame
         // with no touch would reset it to -1 before Yes is pressed, and DoMyWindow would pass
         // "-1" to SavePose.
         if(!overwritePose)
         {
            
             if (Input.touchCount != 1)
             {
                 // Zero touches, or two or more, count as no drag: the pending slot is dropped and
                 // any remaining speed is spent as inertia.
                 selected = -1;
                                  
                 // Apply Inertia
                 if(scrollVelocity != 0.0f) 
                 {
                     // Linear decay example: released at 750 pixels per second, 0.25 s later t is
                     // 0.5 and the list moves at 375 pixels per second, scaled by this frame's
                     // deltaTime.
                     float t = (Time.time - timeTouchPhaseEnded) / inertiaDuration;
                   
                     float frameVelocity = Mathf.Lerp(scrollVelocity, 0, t);
                     scrollPosition.y +=  frameVelocity * Time.deltaTime;
                                  
                     // Lerp clamps t at 1, so speed reaches zero once t hits 1, and the coasting
                     // ends there.
                     if(t >= 1) scrollVelocity = 0.0f;
                 }
             }
          
     
             else // User contact Update Velocity and Position
             {
                 // Only the first touch is read, and only when it is the sole touch.
                 Touch touch = Input.touches[0];
             
                 //It is worth to add part to TouchPhase.Canceled if developing for XBOX360 CANCELED HAPPENS WHEN IOS MENU DETECTS SWIPE UP FROM BOTTOM FOR MULTITASKING!
                 if (touch.phase == TouchPhase.Began) {           
                     // Putting a finger down cancels coasting at once, so a tap stops a moving
                     // list.
                     previousDelta = 0;                  
                     scrollVelocity = 0.0f;
                 }
            
                 else if(touch.phase == TouchPhase.Canceled) previousDelta = 0.0f;
          
                 else if (touch.phase == TouchPhase.Moved) 
                 {
                     // Touch y grows upward while GUI y grows downward, so adding the raw upward
                     // delta to scrollPosition.y moves the content in the same direction as the
                     // finger.
                     previousDelta = touch.deltaPosition.y;
                     scrollPosition.y +=  touch.deltaPosition.y;
                 }

                 else if (touch.phase == TouchPhase.Ended) 
                 {
                   // Release time and speed are stored together so that the inertia branch can
                   // start from this exact moment in the next frame.
                   timeTouchPhaseEnded = Time.time;
                   // Speed is the last reported movement over the time it took: 12 pixels in 0.016
                   // s gives 750 pixels per second, while a finger held still before lifting gives
                   // 0 and no coasting.
                   scrollVelocity = touch.deltaPosition.y / touch.deltaTime;
                 }
            
             }
         }
    }
 
    public virtual void OnGUI ()
    {
     GUI.skin = optionsSkin;
     GUIStyle style = GUI.skin.GetStyle("button");
     // Font size is 3% of screen width, truncated, so 1280 pixels gives 38. It is set on the
     // skin's button style, so every button drawn afterwards uses it.
     style.fontSize = (int)(Screen.width*0.03f);

     if(overwritePose)
     {
         
         // The dialog's height follows screen width, not height, so it keeps its shape: on a 1000
         // by 600 screen it is 450 by 300, placed at (250, 150).
         windowRect2 = new Rect(Screen.width/4,Screen.height/4, Screen.width*0.45f,Screen.width *0.3f);
         // The dialog and the list use window IDs 0 and 1; only one of them is drawn in any call.
         GUI.Window (0, windowRect2, DoMyWindow, "Overwrite?");
     }
     else
     {
         // Recomputed on every call before GUI.Window runs DoWindow, which reads its width and
         // height; at 800 by 600 with windowMargin (20, 20) it is 760 by 560, placed at (0, 20).
         windowRect = new Rect(0,windowMargin.y, Screen.width - (2*windowMargin.x),Screen.height - (2*windowMargin.y));
         GUI.Window (1, windowRect, DoWindow, loadSavePoseTitle);
     }
    
    }
 
    //Our own window function that is being used for GUI.Window above
    public virtual void DoMyWindow (int windowID)
    {
     // Buttons use window-local coordinates: at 1000 pixels wide, Yes spans 30 to 410 across and
     // 60 to 150 down, and No sits at 170 to 260 inside the 300-tall dialog.
     if (GUI.Button(new Rect(Screen.width*0.03f,Screen.width * 0.06f,Screen.width*0.38f,Screen.width*0.09f), "Yes"))
     {
         // Clearing the flag first returns the next OnGUI call to the list and lets Update resume
         // scrolling.
         overwritePose = false;
         // Slot 0 is saved with string.Empty rather than "0", matching the unsuffixed key that row
         // 0 checks.
         if(selected == 0)
         {
             savePoseScript.SavePose(string.Empty);
             selected = -1;
         }
         else
         {
             savePoseScript.SavePose(selected.ToString());
             selected = -1;
         }
     }
     if (GUI.Button(new Rect(Screen.width*0.03f,Screen.width * 0.17f,Screen.width*0.38f,Screen.width*0.09f), "No"))
     {
         // Declining drops the pending slot, so nothing is saved.
         overwritePose = false;
         selected = -1;
     }
    }

    public virtual void DoWindow (int windowID)
    {
        //Calculate inner list rect. Remember outer window width button and inner list width is reduced by indents
        Vector2 innerAreaSize = new Vector2(windowRect.width - listMargin.x * 2, windowRect.height - listMargin.y * 2);
        Rect innerRect = new Rect(listMargin.x, listMargin.y, innerAreaSize.x, innerAreaSize.y);
   
        // Content height uses the same step of 10% of screen width as each row: numRows 20 at 800
        // pixels wide gives 20 × 80 = 1600 pixels. Its width comes from rowSize.x, while the rows
        // themselves take the viewport width.
        Rect scrollableAreaRect = new Rect(0,0, rowSize.x, numRows * (Screen.width*0.1f));
     // With both scrollbar flags false, scrollbars appear only when the content exceeds the
     // viewport; the returned position is stored so that touch scrolling and the scroll view stay
     // in step.
     scrollPosition = GUI.BeginScrollView(innerRect, scrollPosition, scrollableAreaRect,false,false);
     Rect rowRect = new Rect(0, 0, innerAreaSize.x, Screen.width*0.1f);
     // Reused for every row; each row overwrites it before drawing its button.
     string PoseSaved = string.Empty;
   
     // The male list wins when both objects are active; when neither is active, the scroll view is
     // left empty.
     if(objectToMoveMale.activeSelf)
     {
         // Only the exact string "TRUE" marks a slot as taken; any other stored value, or no key
         // at all, labels the row "Empty ".
         if(PlayerPrefs.GetString("MalePoseSaved") == "TRUE")
             PoseSaved = "Male Pose 0";
         else
             PoseSaved = "Empty ";
             // Only the label assignment belongs to the else above, so the button is drawn in both
             // cases. The inner else pairs with the "Empty " test: a free slot is saved straight
             // away, while an occupied one is sent to the dialog.
             if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     // Setting the flag hides this list from the next OnGUI call onward and shows
                     // the dialog for slot 0.
                     overwritePose = true;
                     selected = 0;
                 }
                 else
                     savePoseScript.SavePose(string.Empty);
         // Each row starts 10% of screen width below the previous one, matching the row height, so
         // rows touch without overlapping.
         rowRect.y += Screen.width*0.1f;

         // From row 1 on, keys carry the slot number as a suffix and SavePose gets that number as
         // a string.
         if(PlayerPrefs.GetString("MalePoseSaved1") == "TRUE")
             PoseSaved = "Male Pose 1";
         else
             PoseSaved = "Empty ";
             if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     overwritePose = true;
                     selected = 1;
                 }
                 else
                     savePoseScript.SavePose("1");

         rowRect.y += Screen.width*0.1f;

         if(PlayerPrefs.GetString("MalePoseSaved2") == "TRUE")
             PoseSaved = "Male Pose 2";
         else
             PoseSaved = "Empty ";
             if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     overwritePose = true;
                     selected = 2;
                 }
                 else
                     savePoseScript.SavePose("2");
         rowRect.y += Screen.width*0.1f;

         // Row 3 starts at 3 × 0.1 × screen width, which is 240 pixels down on an 800-pixel-wide
         // screen.
         if(PlayerPrefs.GetString("MalePoseSaved3") == "TRUE")
             PoseSaved = "Male Pose 3";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
                overwritePose = true;
                 selected = 3;
            }
             else
                 savePoseScript.SavePose("3");
            rowRect.y += Screen.width*0.1f;

      if(PlayerPrefs.GetString("MalePoseSaved4") == "TRUE")
           PoseSaved = "Male Pose 4";
         else
           PoseSaved = "Empty ";
              if(GUI.Button(rowRect, PoseSaved))
            if(PoseSaved != "Empty ")
          {
              overwritePose = true;
               selected = 4;
          }
              else
                savePoseScript.SavePose("4");

         rowRect.y += Screen.width*0.1f;

         // The "Empty " comparison includes the trailing space, so it must stay identical to the
         // label assigned just above.
         if(PlayerPrefs.GetString("MalePoseSaved5") == "TRUE")
             PoseSaved = "Male Pose 5";
         else
             PoseSaved = "Empty ";
                 if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     overwritePose = true;
                     selected = 5;
                 }
             else
                 savePoseScript.SavePose("5");

             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved6") == "TRUE")
             PoseSaved = "Male Pose 6";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 6;
            }
             else
                 savePoseScript.SavePose("6");
            rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved7") == "TRUE")
             PoseSaved = "Male Pose 7";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 7;
            }
             else
               savePoseScript.SavePose("7");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved8") == "TRUE")
             PoseSaved = "Male Pose 8";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 8;
            }
             else
               savePoseScript.SavePose("8");
             rowRect.y += Screen.width*0.1f;
   
         // At 800 pixels wide, row 9 begins 9 × 80 = 720 pixels down, beyond a 540-pixel viewport,
         // so it is reached only by scrolling.
         if(PlayerPrefs.GetString("MalePoseSaved9") == "TRUE")
             PoseSaved = "Male Pose 9";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 9;
            }
             else
               savePoseScript.SavePose("9");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved10") == "TRUE")
             PoseSaved = "Male Pose 10";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 10;
            }
             else
               savePoseScript.SavePose("10");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved11") == "TRUE")
             PoseSaved = "Male Pose 11";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 11;
            }
             else
               savePoseScript.SavePose("11");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved12") == "TRUE")
             PoseSaved = "Male Pose 12";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 12;
            }
             else
               savePoseScript.SavePose("12");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved13") == "TRUE")
             PoseSaved = "Male Pose 13";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 13;
            }
             else
               savePoseScript.SavePose("13");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved14") == "TRUE")
             PoseSaved = "Male Pose 14";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 14;
            }
             else
               savePoseScript.SavePose("14");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved15") == "TRUE")
             PoseSaved = "Male Pose 15";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 15;
            }
             else
               savePoseScript.SavePose("15");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved16") == "TRUE")
             PoseSaved = "Male Pose 16";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 16;
            }
             else
               savePoseScript.SavePose("16");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved17") == "TRUE")
             PoseSaved = "Male Pose 17";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 17;
            }
             else
               savePoseScript.SavePose("17");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("MalePoseSaved18") == "TRUE")
             PoseSaved = "Male Pose 18";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 18;
            }
             else
               savePoseScript.SavePose("18");
             rowRect.y += Screen.width*0.1f;
   
         // Row 19 is the last male slot; no offset follows it because nothing else is drawn in
         // this branch.
         if(PlayerPrefs.GetString("MalePoseSaved19") == "TRUE")
             PoseSaved = "Male Pose 19";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 19;
            }
             else
               savePoseScript.SavePose("19");

     }
     else if(objectToMoveFemale.activeSelf)
     {
         // The female list mirrors the male one, using FemalePoseSaved keys and "Female Pose"
         // labels; rowRect still starts at y 0 because the male branch did not run.
         if(PlayerPrefs.GetString("FemalePoseSaved") == "TRUE")
             PoseSaved = "Female Pose 0";
         else
             PoseSaved = "Empty ";
             if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     // SavePose and selected receive the same slot values as in the male list, so
                     // the argument alone does not say which list is showing.
                     overwritePose = true;
                     selected = 0;
                 }
                 else
                     savePoseScript.SavePose(string.Empty);
         rowRect.y += Screen.width*0.1f;

         if(PlayerPrefs.GetString("FemalePoseSaved1") == "TRUE")
             PoseSaved = "Female Pose 1";
         else
             PoseSaved = "Empty ";
             if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     overwritePose = true;
                     selected = 1;
                 }
                 else
                     savePoseScript.SavePose("1");

         rowRect.y += Screen.width*0.1f;

         if(PlayerPrefs.GetString("FemalePoseSaved2") == "TRUE")
             PoseSaved = "Female Pose 2";
         else
             PoseSaved = "Empty ";
             if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     overwritePose = true;
                     selected = 2;
                 }
                 else
                     savePoseScript.SavePose("2");
         rowRect.y += Screen.width*0.1f;

         // Tapping occupied female row 3 sets selected to 3, and a later Yes calls SavePose("3").
         if(PlayerPrefs.GetString("FemalePoseSaved3") == "TRUE")
             PoseSaved = "Female Pose 3";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
                overwritePose = true;
                 selected = 3;
            }
             else
                 savePoseScript.SavePose("3");
            rowRect.y += Screen.width*0.1f;

      if(PlayerPrefs.GetString("FemalePoseSaved4") == "TRUE")
           PoseSaved = "Female Pose 4";
         else
           PoseSaved = "Empty ";
              if(GUI.Button(rowRect, PoseSaved))
            if(PoseSaved != "Empty ")
          {
              overwritePose = true;
               selected = 4;
          }
              else
                savePoseScript.SavePose("4");

         rowRect.y += Screen.width*0.1f;

         if(PlayerPrefs.GetString("FemalePoseSaved5") == "TRUE")
             PoseSaved = "Female Pose 5";
         else
             PoseSaved = "Empty ";
                 if(GUI.Button(rowRect, PoseSaved))
                 if(PoseSaved != "Empty ")
                 {
                     overwritePose = true;
                     selected = 5;
                 }
             else
                 savePoseScript.SavePose("5");

             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved6") == "TRUE")
             PoseSaved = "Female Pose 6";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 6;
            }
             else
                 savePoseScript.SavePose("6");
            rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved7") == "TRUE")
             PoseSaved = "Female Pose 7";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 7;
            }
             else
               savePoseScript.SavePose("7");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved8") == "TRUE")
             PoseSaved = "Female Pose 8";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 8;
            }
             else
               savePoseScript.SavePose("8");
             rowRect.y += Screen.width*0.1f;
   
         // Female row 9 sits at the same offset as male row 9, nine steps of 10% of screen width.
         if(PlayerPrefs.GetString("FemalePoseSaved9") == "TRUE")
             PoseSaved = "Female Pose 9";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 9;
            }
             else
               savePoseScript.SavePose("9");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved10") == "TRUE")
             PoseSaved = "Female Pose 10";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 10;
            }
             else
               savePoseScript.SavePose("10");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved11") == "TRUE")
             PoseSaved = "Female Pose 11";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 11;
            }
             else
               savePoseScript.SavePose("11");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved12") == "TRUE")
             PoseSaved = "Female Pose 12";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 12;
            }
             else
               savePoseScript.SavePose("12");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved13") == "TRUE")
             PoseSaved = "Female Pose 13";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 13;
            }
             else
               savePoseScript.SavePose("13");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved14") == "TRUE")
             PoseSaved = "Female Pose 14";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 14;
            }
             else
               savePoseScript.SavePose("14");
             rowRect.y += Screen.width*0.1f;
   
         // Each row is written out by hand, so a slot's key suffix, label, selected value and
         // SavePose argument must all carry the same number.
         if(PlayerPrefs.GetString("FemalePoseSaved15") == "TRUE")
             PoseSaved = "Female Pose 15";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 15;
            }
             else
               savePoseScript.SavePose("15");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved16") == "TRUE")
             PoseSaved = "Female Pose 16";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 16;
            }
             else
               savePoseScript.SavePose("16");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved17") == "TRUE")
             PoseSaved = "Female Pose 17";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 17;
            }
             else
               savePoseScript.SavePose("17");
             rowRect.y += Screen.width*0.1f;
   
         if(PlayerPrefs.GetString("FemalePoseSaved18") == "TRUE")
             PoseSaved = "Female Pose 18";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 18;
            }
             else
               savePoseScript.SavePose("18");
             rowRect.y += Screen.width*0.1f;
   
         // Final female slot; like the male list, it ends without a further offset.
         if(PlayerPrefs.GetString("FemalePoseSaved19") == "TRUE")
             PoseSaved = "Female Pose 19";
         else
             PoseSaved = "Empty ";
         if(GUI.Button(rowRect, PoseSaved))
             if(PoseSaved != "Empty ")
            {
              overwritePose = true;
              selected = 19;
            }
             else
               savePoseScript.SavePose("19");
     }
   
   
     // Must pair with BeginScrollView on every DoWindow call, including when neither object is
     // active.
     GUI.EndScrollView ();   
    }
}
