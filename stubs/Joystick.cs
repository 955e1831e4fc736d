// Stand-in for the Joystick asset (an outside on-screen joystick script, not the project's code),
// written from its callers: TouchOrbit, TouchOrbit2 and TurnOffMenusScript.
using UnityEngine;

/// <summary>
/// Sits on an object with a GUITexture. A touch that begins on the texture is latched; while it is
/// down, position is the finger's offset from the texture's centre scaled to -1..1 on each axis and
/// tapCount is the touch's tap count. When the touch ends, is cancelled or is gone, both are zero.
/// </summary>
public class Joystick : MonoBehaviour
{
    public Vector2 position;
    public int tapCount;
    int latchedFinger = -1;

    public virtual void Update()
    {
        Rect area = guiTexture.GetScreenRect();
        foreach (Touch touch in Input.touches)
        {
            if (latchedFinger < 0 && touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                latchedFinger = touch.fingerId;
            if (touch.fingerId != latchedFinger || touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
                continue;
            position = new Vector2(
                Mathf.Clamp((touch.position.x - (area.x + area.width / 2)) / (area.width / 2), -1, 1),
                Mathf.Clamp((touch.position.y - (area.y + area.height / 2)) / (area.height / 2), -1, 1));
            tapCount = touch.tapCount;
            return;
        }
        latchedFinger = -1;
        position = Vector2.zero;
        tapCount = 0;
    }
}
