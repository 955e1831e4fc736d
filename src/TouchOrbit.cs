/*
 * Lets touch input either turn the object chosen by objectToMoveName or orbit this object around
 * the origin. Each Update checks three joysticks in a fixed order: up/down first, then left/right,
 * then twist. The first one with a tap count of one rotates objectToMove about a local axis that
 * depends on its name. When none is tapped, one-finger drags change the yaw and pitch angles,
 * two-finger pinches change the orbit distance, and this transform is rebuilt from those values.
 * Update dereferences the joysticks and the target unconditionally, so they must be assigned
 * before it runs.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TouchOrbit : MonoBehaviour
{
    /// <summary>
    /// The three joysticks are read only through tapCount and position.y. Their position.y is used
    /// directly as a rotation angle in degrees on every frame the tap lasts.
    /// </summary>
    public Joystick LeftAndRightJoy;

    public Joystick UpAndDownJoy;

    public Joystick TwistLeftAndRightJoy;

    public GameObject objectToMove;

    /// <summary>
    /// Picks which rotation rules apply. Each part is matched by exact, case-sensitive comparison
    /// under two spellings, with and without a trailing F. A name that matches none of them leaves
    /// objectToMove untouched.
    /// </summary>
    public string objectToMoveName = string.Empty;

    /// <summary>
    /// Accumulated orbit angles in degrees: x is the yaw and y the pitch, fed to
    /// Quaternion.Euler(y, x, 0) in the orbit step. Neither is wrapped or clamped.
    /// </summary>
    public float x;

    public float y;

    /// <summary>
    /// Drag gains. Like pinchSpeed, their field initializers give 0, so orbiting and zooming do
    /// nothing until values are set in the Inspector or by other code.
    /// </summary>
    public float xSpeed;

    public float ySpeed;

    public float pinchSpeed;

    /// <summary>
    /// Orbit distance, kept within minimumDistance and maximumDistance on every orbit frame. With
    /// the defaults it starts at the minimum of 6.7, so at first only spreading the fingers has a
    /// visible effect.
    /// </summary>
    public float distance = 6.7f;

    public float minimumDistance = 6.7f;

    public float maximumDistance = 10;

    /// <summary>
    /// Set at the start of every orbit frame and cleared only when a single touch ends, so it also
    /// stays true while no finger is down.
    /// </summary>
    public bool IsOrbiting;

    private Touch touch;

    /// <summary>
    /// Finger spacing from the previous pinch frame. It starts at 0, so the first pinch frame
    /// always counts as spreading and increases distance.
    /// </summary>
    private float lastDist;

    private float curDist;

    private float minPinchDistance = 20;

    private Camera gameCamera;

    /// <summary>
    /// Caches Camera.main, which Unity resolves to an enabled camera tagged MainCamera, or null if
    /// there is none.
    /// </summary>
    public virtual void Start()
    {
        gameCamera = Camera.main;
    }

    /// <summary>
    /// Exactly one of four branches runs per frame, and a tapped joystick takes precedence over
    /// orbiting. While any joystick reports a tap count of one, touches do not move the orbit and
    /// IsOrbiting keeps its last value.
    /// </summary>
    public virtual void Update()
    {
        // Application.Quit has no effect inside the Unity Editor.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

        if (UpAndDownJoy.tapCount == 1)
        {
            // The other two joysticks are disabled only for the length of this block and
            // re-enabled before Update returns. All three are therefore enabled again when the
            // frame ends.
            LeftAndRightJoy.enabled = false;
            TwistLeftAndRightJoy.enabled = false;
            // The tests below are separate ifs rather than an else-if chain, but the names are
            // distinct, so at most one rotation applies. Transform.Rotate with three angles turns
            // about the object's own axes and is not scaled by time. For example, a position.y of
            // 2 held for 30 frames turns the part 60 degrees about local Y.
            if (objectToMoveName == "Neck" || objectToMoveName == "NeckF")
            {
                objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "Head" || objectToMoveName == "HeadF")
            {
                objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "Abs" || objectToMoveName == "AbsF")
            {
                objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
            {
                objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);
            }

            // Leg and foot parts turn the opposite way about Y from the spine and head parts for
            // the same joystick input.
            if (objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "LowerLeg_R" || objectToMoveName == "LowerLeg_RF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "LowerLeg_L" || objectToMoveName == "LowerLeg_LF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            // Collars, upper arms and hands turn about local Z instead, positive for left parts
            // and negative for right parts, so the same input mirrors across the two sides. Lower
            // arms, further down, go back to negative Y.
            if (objectToMoveName == "Collar_L" || objectToMoveName == "Collar_LF")
            {
                objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);
            }

            if (objectToMoveName == "Collar_R" || objectToMoveName == "Collar_RF")
            {
                objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);
            }

            if (objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
            {
                objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);
            }

            if (objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
            {
                objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);
            }

            if (objectToMoveName == "LowerArm_L" || objectToMoveName == "LowerArm_LF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "LowerArm_R" || objectToMoveName == "LowerArm_RF")
            {
                objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
            }

            if (objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
            {
                objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);
            }

            if (objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
            {
                objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);
            }

            LeftAndRightJoy.enabled = true;
            TwistLeftAndRightJoy.enabled = true;
        }
        else
        {
            // Consulted only when the up/down joystick is not tapped. It has no case for Abs, the
            // lower legs or the lower arms, so those parts ignore it.
            if (LeftAndRightJoy.tapCount == 1)
            {
                UpAndDownJoy.enabled = false;
                TwistLeftAndRightJoy.enabled = false;
                // Here spine and head parts turn about local X. Legs and feet turn about Z, with
                // UpperLeg_L alone using the positive sign. Collars, upper arms and hands all turn
                // positively about Y.
                if (objectToMoveName == "Neck" || objectToMoveName == "NeckF")
                {
                    objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0, 0);
                }

                if (objectToMoveName == "Head" || objectToMoveName == "HeadF")
                {
                    objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0, 0);
                }

                if (objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
                {
                    objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0, 0);
                }

                if (objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
                {
                    objectToMove.transform.Rotate(0, 0, -LeftAndRightJoy.position.y);
                }

                if (objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
                {
                    objectToMove.transform.Rotate(0, 0, -LeftAndRightJoy.position.y);
                }

                if (objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
                {
                    objectToMove.transform.Rotate(0, 0, LeftAndRightJoy.position.y);
                }

                if (objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
                {
                    objectToMove.transform.Rotate(0, 0, -LeftAndRightJoy.position.y);
                }

                if (objectToMoveName == "Collar_L" || objectToMoveName == "Collar_LF")
                {
                    objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);
                }

                if (objectToMoveName == "Collar_R" || objectToMoveName == "Collar_RF")
                {
                    objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);
                }

                if (objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
                {
                    objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);
                }

                if (objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
                {
                    objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);
                }

                if (objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
                {
                    objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);
                }

                if (objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
                {
                    objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);
                }

                UpAndDownJoy.enabled = true;
                TwistLeftAndRightJoy.enabled = true;
            }
            else
            {
                // The twist joystick has no case for Abs, the collars, the lower legs or the lower
                // arms. Spine and head twist about local Z. Legs, feet and the left arm parts turn
                // about negative X, and UpperArm_R and Hand_R about positive X.
                if (TwistLeftAndRightJoy.tapCount == 1)
                {
                    UpAndDownJoy.enabled = false;
                    LeftAndRightJoy.enabled = false;
                    if (objectToMoveName == "Neck" || objectToMoveName == "NeckF")
                    {
                        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
                    }

                    if (objectToMoveName == "Head" || objectToMoveName == "HeadF")
                    {
                        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
                    }

                    if (objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
                    {
                        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
                    }

                    if (objectToMoveName == "UpperLeg_R" || objectToMoveName == "UpperLeg_RF")
                    {
                        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
                    {
                        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "UpperLeg_L" || objectToMoveName == "UpperLeg_LF")
                    {
                        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
                    {
                        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
                    {
                        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
                    {
                        objectToMove.transform.Rotate(TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
                    {
                        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    if (objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
                    {
                        objectToMove.transform.Rotate(TwistLeftAndRightJoy.position.y, 0, 0);
                    }

                    UpAndDownJoy.enabled = true;
                    LeftAndRightJoy.enabled = true;
                }
                else
                {
                    IsOrbiting = true;
                    if (Input.touchCount == 1)
                    {
                        if (Input.GetTouch(0).phase == TouchPhase.Moved)
                        {
                            touch = Input.GetTouch(0);
                            // Drag deltas are in pixels and scaled by 0.02. For example, a
                            // 50-pixel rightward drag with xSpeed 10 adds 10 degrees of yaw. The
                            // vertical delta is subtracted, so dragging up lowers the pitch.
                            x += touch.deltaPosition.x * xSpeed * 0.02f;
                            y -= touch.deltaPosition.y * ySpeed * 0.02f;
                        }
                    }

                    if (Input.touchCount > 1)
                    {
                        // Only the first two touches are read, and the pinch updates when either
                        // of them moved.
                        if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
                        {
                            Touch touch1 = Input.GetTouch(0);
                            Touch touch2 = Input.GetTouch(1);
                            curDist = Vector2.Distance(touch1.position, touch2.position);
                            // The direction comes from whether the fingers moved apart since the
                            // last pinch frame. The amount is the length of the difference between
                            // the two finger deltas. For example, deltas (5,0) and (-5,0) give 10,
                            // so with pinchSpeed 1 the distance changes by 1.
                            if (curDist > lastDist)
                            {
                                distance += (Vector2.Distance(touch1.deltaPosition, touch2.deltaPosition) * pinchSpeed /
                                             10);
                            }
                            else
                            {
                                distance -= (Vector2.Distance(touch1.deltaPosition, touch2.deltaPosition) * pinchSpeed /
                                             10);
                            }

                            // Updated only on frames where a finger moved, so a later pinch
                            // compares against the spacing left by the previous one.
                            lastDist = curDist;
                        }
                    }

                    // Clamped on every orbit frame even with no touches, so a distance set outside
                    // the range is pulled back in the next time orbiting runs.
                    if (distance < minimumDistance)
                    {
                        distance = minimumDistance;
                    }

                    if (distance > maximumDistance)
                    {
                        distance = maximumDistance;
                    }

                    // The rotation and position are rebuilt from x, y and distance on every orbit
                    // frame. Any rotation or position given to this transform elsewhere is
                    // overwritten.
                    Quaternion rotation = Quaternion.Euler(y, x, 0);
                    // The camera sits distance units behind the rotated origin, 0.11 below the
                    // line of sight, so it always faces a point near the world origin.
                    Vector3 position = rotation * new Vector3(0, -0.11f, -distance);
                    transform.rotation = rotation;
                    transform.position = position;
                    // The flag is cleared only on a frame with exactly one touch whose phase is
                    // Ended. If two fingers lift in the same frame, it stays true.
                    if (Input.touchCount == 1)
                    {
                        if (Input.GetTouch(0).phase == TouchPhase.Ended)
                        {
                            IsOrbiting = false;
                        }
                    }
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
