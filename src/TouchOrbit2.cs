/*
 * Turns touch and on-screen joystick input into joint rotations on a picked body part and into an
 * orbiting, zooming view. Each frame Update takes one path. If the up/down stick is tapped it acts
 * first, then the left/right stick, then the twist stick, and the active stick rotates the current
 * objectToMove about an axis chosen by its name. When no stick is tapped, touches orbit, pan,
 * pinch-zoom or pick a new part by raycast. A pick stores the hit object and its name, which both
 * Update and OnGUI match against fixed strings, with an F suffix for the female variants. OnGUI
 * shows the picked part's icon and enables only the sticks whose axes that part uses, while
 * ApplyDamage and ApplyDamage2 set flags that the next Update consumes to reset the view.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TouchOrbit2 : MonoBehaviour
{
  /// <summary>
  /// Icon display whose texture OnGUI swaps to the picked part's icon. It must be assigned, because
  /// OnGUI writes to it whenever a known part name has been picked.
  /// </summary>
  public GUITexture SelectBodyPart;
  /// <summary>
  /// Starts as a label that matches none of OnGUI's names, so no icon or stick layout is applied
  /// until the first pick. After that it holds the name of the last object hit.
  /// </summary>
  private String pickedPartName = "Select Body Part";
  /// <summary>
  /// Only tapCount, position.y and enabled are used on these three sticks. Update reads all three
  /// every frame, so each must be assigned even when the picked part never uses it.
  /// </summary>
  public Joystick LeftAndRightJoy;
  public Joystick UpAndDownJoy;
  public Joystick TwistLeftAndRightJoy;
  /// <summary>
  /// Graphics for the three sticks. OnGUI switches each graphic and its stick component on or off
  /// as a pair.
  /// </summary>
  public GUITexture LeftAndRightJoyGUI;
  public GUITexture UpAndDownJoyGUI;
  public GUITexture TwistLeftAndRightJoyGUI;
  public bool gotHideIconValues;
  /// <summary>
  /// Object last hit by a pick, whose transform Update rotates. It is null until the first pick,
  /// and no branch dereferences it then, because objectToMoveName is still empty and matches no
  /// case.
  /// </summary>
  public GameObject objectToMove;
  /// <summary>
  /// Fixed transforms that some parts move besides the picked object. The hip counter-rotates the
  /// lower-leg ones, an upper-arm twist turns the matching UpperArmLower transform, and a hand
  /// twist turns the LowerArmLower one instead of the hand. Male and female figures have separate
  /// sets, chosen by the F suffix.
  /// </summary>
  public Transform objectToMoveMaleUpperArmLowerL;
  public Transform objectToMoveMaleUpperArmLowerR;
  public Transform objectToMoveFemaleUpperArmLowerL;
  public Transform objectToMoveFemaleUpperArmLowerR;
  public Transform objectToMoveMaleLowerArmLowerL;
  public Transform objectToMoveMaleLowerArmLowerR;
  public Transform objectToMoveFemaleLowerArmLowerL;
  public Transform objectToMoveFemaleLowerArmLowerR;
  public Transform objectToMoveMaleLowerLegLowerL;
  public Transform objectToMoveMaleLowerLegLowerR;
  public Transform objectToMoveFemaleLowerLegLowerL;
  public Transform objectToMoveFemaleLowerLegLowerR;
  /// <summary>
  /// Name matched by every joint branch in Update. It gets the same value as pickedPartName on each
  /// pick, and while it is empty no case runs.
  /// </summary>
  public String objectToMoveName = string.Empty;
  /// <summary>
  /// Camera yaw (x) and pitch (y) in degrees, built up from one-finger drags and passed to
  /// Quaternion.Euler(y, x, 0).
  /// </summary>
  public float x;
  public float y;
  /// <summary>
  /// Pan offsets from two-finger drags. They are applied in rotated view space as (-xa, ya), next
  /// to the zoom distance.
  /// </summary>
  public float xa;
  public float ya;
  /// <summary>
  /// Negative, so spreading two fingers lowers distance (zooms in) and pinching raises it. The
  /// pinch step in Update traces an example.
  /// </summary>
  public float pinchSpeed = -0.3f;
  /// <summary>
  /// Scales the averaged two-finger delta, together with a further 0.01 factor, into pan offset
  /// units.
  /// </summary>
  public float panSpeed = 0.6f;
  public float clampSpeed = 0.02f;
  /// <summary>
  /// Degrees per pixel of drag before the 0.02 factor. A 10 pixel horizontal drag adds 10 * 25 *
  /// 0.02 = 5 degrees of yaw.
  /// </summary>
  public float xSpeed = 25;
  public float ySpeed = 25;
  /// <summary>
  /// Distance from the orbit centre along the view's back axis. The free-camera path clamps it to
  /// the two limits below each frame, and a full reset restores it to 6.7.
  /// </summary>
  public float distance = 6.7f;
  public float minimumDistance = 0.18f;
  public float maximumDistance = 10;
  /// <summary>
  /// Receives the view's rotation every time the view is placed, so anything under this transform
  /// turns with the view.
  /// </summary>
  public Transform LightHolderPosition;
  /// <summary>
  /// Kept as fields rather than locals. touch1 holds the last touch seen, and the final placement
  /// test in Update reads it even in frames with no touch. Before any touch it is a default Touch
  /// at position (0, 0).
  /// </summary>
  private Touch touch1;
  private Touch touch2;
  /// <summary>
  /// Finger spread from the last two-finger frame in which a finger moved. It starts at 0, so the
  /// first pinch frame always counts as spreading. It is not reset when the fingers lift, so a new
  /// gesture is compared against the previous one's final spread.
  /// </summary>
  float lastDist;
  float curDist;
  float minPinchDistance = 20;
  Transform gameCameraT;

  public void Start()
  {
    gameCameraT = Camera.main.transform;
  }

  public GameObject targetItem;
  public float rotationRate = 1f;
  /// <summary>
  /// Reset requests, set by ApplyDamage and ApplyDamage2 and cleared by the next Update once it has
  /// zeroed the view values.
  /// </summary>
  public bool IsRestCamera = false;
  public bool IsRestCamera2 = false;

  /// <summary>
  /// Only records the request; the reset itself happens in the next Update. Passing false cancels a
  /// request that has not yet been consumed.
  /// </summary>
  public void ApplyDamage(bool damage)
  {
    IsRestCamera = damage;
  }

  /// <summary>
  /// Same as ApplyDamage, but the reset it requests keeps the current zoom distance.
  /// </summary>
  public void ApplyDamage2(bool damage)
  {
    IsRestCamera2 = damage;
  }

  /// <summary>
  /// Icons that OnGUI puts on SelectBodyPart, one per male/female name pair.
  /// </summary>
  public Texture HeadBodyPartIcon;
  public Texture NeckBodyPartIcon;
  public Texture ChestBodyPartIcon;
  public Texture LeftCollarBodyPartIcon;
  public Texture RightCollarBodyPartIcon;
  public Texture AbsBodyPartIcon;
  public Texture HipBodyPartIcon;
  public Texture LeftUpperLegBodyPartIcon;
  public Texture RightUpperLegBodyPartIcon;
  public Texture LeftLowerLegBodyPartIcon;
  public Texture RightLowerLegBodyPartIcon;
  public Texture RightFootBodyPartIcon;
  public Texture LeftFootBodyPartIcon;
  public Texture RightBallFootBodyPartIcon;
  public Texture LeftBallFootBodyPartIcon;
  public Texture LeftUpperArmBodyPartIcon;
  public Texture RightUpperArmdBodyPartIcon;
  public Texture LeftLowerArmBodyPartIcon;
  public Texture RightLowerArmBodyPartIcon;
  public Texture LeftHandBodyPartIcon;
  public Texture RightHandBodyPartIcon;
  public Texture LeftFingerIndexBodyPartIcon;
  public Texture LeftFingerMiddleBodyPartIcon;
  public Texture LeftFingerRingBodyPartIcon;
  public Texture LeftFingerPinkyBodyPartIcon;
  public Texture LeftFingerThumbBodyPartIcon;
  public Texture RightFingerIndexBodyPartIcon;
  public Texture RightFingerMiddleBodyPartIcon;
  public Texture RightFingerRingBodyPartIcon;
  public Texture RightFingerPinkyBodyPartIcon;
  public Texture RightFingerThumbBodyPartIcon;

  /// <summary>
  /// Runs at most one input path per frame. The else-if chain gives the up/down stick priority over
  /// left/right, and left/right over twist, and touch handling for the view runs only when none of
  /// the three reports a tap count of 1. Stick values go straight into Transform.Rotate as degrees,
  /// applied again every frame the stick is held with no time scaling.
  /// </summary>
  public void Update()
  {

    // Full reset: zoom returns to the initial 6.7 and orbit and pan go to zero. Clearing the flag
    // makes it act once, and the new values show up the next time the free-camera path places the
    // view.
    if (IsRestCamera == true)
    {
      distance = 6.7f;
      x = 0;
      y = 0;
      xa = 0;
      ya = 0;
      IsRestCamera = false;
    }

    // Partial reset that keeps distance. If both flags are set, the block above has already done
    // everything this one does.
    if (IsRestCamera2 == true)
    {
      x = 0;
      y = 0;
      xa = 0;
      ya = 0;
      IsRestCamera2 = false;
    }

    // Up/down stick. The other two sticks are switched off for the rest of this branch and
    // switched back on at its end, within the same frame. The part names are distinct, so at most
    // one case below runs.
    if (UpAndDownJoy.tapCount == 1)
    {

      LeftAndRightJoy.enabled = false;
      TwistLeftAndRightJoy.enabled = false;

      // The hip turns about local Y by the negated value while both male lower legs turn by the
      // plain value, offsetting part of the hip's motion at the shins. "Hip" uses the male
      // transforms and "HipF" the female ones; both sets must be assigned before those parts are
      // posed.
      if (objectToMoveName == "Hip")
      {
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
        objectToMoveMaleLowerLegLowerL.Rotate(0, UpAndDownJoy.position.y, 0);
        objectToMoveMaleLowerLegLowerR.Rotate(0, UpAndDownJoy.position.y, 0);
      }

      if (objectToMoveName == "HipF")
      {
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);
        objectToMoveFemaleLowerLegLowerL.Rotate(0, UpAndDownJoy.position.y, 0);
        objectToMoveFemaleLowerLegLowerR.Rotate(0, UpAndDownJoy.position.y, 0);
      }

      // Neck, head, Abs and upper chest turn about local Y with the plain stick value.
      if (objectToMoveName == "Neck" || objectToMoveName == "NeckF")
        objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Head" || objectToMoveName == "HeadF")
        objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Abs" || objectToMoveName == "AbsF")
        objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
        objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);

      // Upper legs, lower legs, feet and toes on both sides turn about local Y with the negated
      // value.
      if (objectToMoveName == "UpperLegLower_R" || objectToMoveName == "UpperLegLower_RF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "LowerLeg_R" || objectToMoveName == "LowerLeg_RF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Toe_R" || objectToMoveName == "Toe_RF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "UpperLegLower_L" || objectToMoveName == "UpperLegLower_LF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "LowerLeg_L" || objectToMoveName == "LowerLeg_LF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Toe_L" || objectToMoveName == "Toe_LF")
        objectToMove.transform.Rotate(0, -UpAndDownJoy.position.y, 0);

      // Collars, upper arms, hands and finger bases turn about local Z. The left side takes the
      // plain value and the right side the negated one, mirroring the motion across the body.
      if (objectToMoveName == "Collar_L" || objectToMoveName == "Collar_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "Collar_R" || objectToMoveName == "Collar_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      if (objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      // Lower arms are the exception on the arm chain: they turn about local Y with the same sign
      // on both sides.
      if (objectToMoveName == "LowerArm_L" || objectToMoveName == "LowerArm_LF")
        objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "LowerArm_R" || objectToMoveName == "LowerArm_RF")
        objectToMove.transform.Rotate(0, UpAndDownJoy.position.y, 0);

      if (objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      if (objectToMoveName == "HandIndex1_L" || objectToMoveName == "HandIndex1_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "HandMiddle1_L" || objectToMoveName == "HandMiddle1_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "HandRing1_L" || objectToMoveName == "HandRing1_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "HandPinky1_L" || objectToMoveName == "HandPinky1_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "HandThumb1_L" || objectToMoveName == "HandThumb1_LF")
        objectToMove.transform.Rotate(0, 0, UpAndDownJoy.position.y);

      if (objectToMoveName == "HandIndex1_R" || objectToMoveName == "HandIndex1_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      if (objectToMoveName == "HandMiddle1_R" || objectToMoveName == "HandMiddle1_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      if (objectToMoveName == "HandRing1_R" || objectToMoveName == "HandRing1_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      if (objectToMoveName == "HandPinky1_R" || objectToMoveName == "HandPinky1_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      if (objectToMoveName == "HandThumb1_R" || objectToMoveName == "HandThumb1_RF")
        objectToMove.transform.Rotate(0, 0, -UpAndDownJoy.position.y);

      // Turned back on for every part, including those whose OnGUI layout keeps these sticks off.
      // The next OnGUI pass applies the picked part's layout again.
      LeftAndRightJoy.enabled = true;
      TwistLeftAndRightJoy.enabled = true;

    }

    else if (LeftAndRightJoy.tapCount == 1)
    {

      // Left/right stick, reached only when the up/down stick is not tapped. Hip, Abs, lower legs,
      // toes and lower arms have no case here, so this stick does nothing for them.
      UpAndDownJoy.enabled = false;
      TwistLeftAndRightJoy.enabled = false;

      // Neck, head and upper chest tip about local X with the plain value.
      if (objectToMoveName == "Neck" || objectToMoveName == "NeckF")
        objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "Head" || objectToMoveName == "HeadF")
        objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
        objectToMove.transform.Rotate(LeftAndRightJoy.position.y, 0, 0);

      // Upper legs and feet turn about local Z. The right upper leg and both feet take the negated
      // value; the left upper leg takes the plain one.
      if (objectToMoveName == "UpperLegLower_R" || objectToMoveName == "UpperLegLower_RF")
        objectToMove.transform.Rotate(0, 0, -LeftAndRightJoy.position.y);

      if (objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
        objectToMove.transform.Rotate(0, 0, -LeftAndRightJoy.position.y);

      if (objectToMoveName == "UpperLegLower_L" || objectToMoveName == "UpperLegLower_LF")
        objectToMove.transform.Rotate(0, 0, LeftAndRightJoy.position.y);

      if (objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
        objectToMove.transform.Rotate(0, 0, -LeftAndRightJoy.position.y);

      // Collars, upper arms, hands and finger bases turn about local Y with the same sign on both
      // sides.
      if (objectToMoveName == "Collar_L" || objectToMoveName == "Collar_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "Collar_R" || objectToMoveName == "Collar_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "UpperArm_L" || objectToMoveName == "UpperArm_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "UpperArm_R" || objectToMoveName == "UpperArm_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "Hand_L" || objectToMoveName == "Hand_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "Hand_R" || objectToMoveName == "Hand_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandIndex1_L" || objectToMoveName == "HandIndex1_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandMiddle1_L" || objectToMoveName == "HandMiddle1_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandRing1_L" || objectToMoveName == "HandRing1_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandPinky1_L" || objectToMoveName == "HandPinky1_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandThumb1_L" || objectToMoveName == "HandThumb1_LF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandIndex1_R" || objectToMoveName == "HandIndex1_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandMiddle1_R" || objectToMoveName == "HandMiddle1_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandRing1_R" || objectToMoveName == "HandRing1_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandPinky1_R" || objectToMoveName == "HandPinky1_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      if (objectToMoveName == "HandThumb1_R" || objectToMoveName == "HandThumb1_RF")
        objectToMove.transform.Rotate(0, LeftAndRightJoy.position.y, 0);

      // Same unconditional switch-back as at the end of the up/down branch.
      UpAndDownJoy.enabled = true;
      TwistLeftAndRightJoy.enabled = true;

    }

    else if (TwistLeftAndRightJoy.tapCount == 1)
    {

      // Twist stick, reached only when neither other stick is tapped. Several cases here match a
      // single exact name rather than a male/female pair, so male and female parts can drive their
      // own fixed transforms.
      UpAndDownJoy.enabled = false;
      LeftAndRightJoy.enabled = false;

      // The hip rolls about local Z while the male lower legs roll by the opposite angle, the same
      // counter-motion as the up/down branch uses on the other axis.
      if (objectToMoveName == "Hip")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMoveMaleLowerLegLowerL.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMoveMaleLowerLegLowerR.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HipF")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMoveFemaleLowerLegLowerL.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMoveFemaleLowerLegLowerR.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      // Neck, head and upper chest roll about local Z with the plain value.
      if (objectToMoveName == "Neck" || objectToMoveName == "NeckF")
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);

      if (objectToMoveName == "Head" || objectToMoveName == "HeadF")
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);

      if (objectToMoveName == "AbsUpper" || objectToMoveName == "AbsUpperF")
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);

      // Upper legs and feet on both sides turn about local X with the negated value.
      if (objectToMoveName == "UpperLegLower_R" || objectToMoveName == "UpperLegLower_RF")
        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "Foot_R" || objectToMoveName == "Foot_RF")
        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "UpperLegLower_L" || objectToMoveName == "UpperLegLower_LF")
        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "Foot_L" || objectToMoveName == "Foot_LF")
        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);

      // Upper-arm twist: the matching UpperArmLower transform takes the full negated angle and the
      // picked upper arm a tenth of it. With a stick value of 5, the lower transform turns -5
      // degrees and the left upper arm -0.5, while the right upper arm turns +0.5.
      if (objectToMoveName == "UpperArm_L")
      {
        objectToMoveMaleUpperArmLowerL.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y/10, 0, 0);
      }

      if (objectToMoveName == "UpperArm_R")
      {
        objectToMoveMaleUpperArmLowerR.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
        objectToMove.transform.Rotate(TwistLeftAndRightJoy.position.y/10, 0, 0);
      }

      if (objectToMoveName == "UpperArm_LF")
      {
        objectToMoveFemaleUpperArmLowerL.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
        objectToMove.transform.Rotate(-TwistLeftAndRightJoy.position.y / 10, 0, 0);
      }

      if (objectToMoveName == "UpperArm_RF")
      {
        objectToMoveFemaleUpperArmLowerR.transform.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);
        objectToMove.transform.Rotate(TwistLeftAndRightJoy.position.y / 10, 0, 0);
      }

      // Hand twist turns the lower-arm transform, not the picked hand, with opposite signs for
      // left and right. Only the exact name matches, so "Hand_LF" is handled below with the female
      // transform.
      if (objectToMoveName == "Hand_L")
        objectToMoveMaleLowerArmLowerL.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "Hand_R")
        objectToMoveMaleLowerArmLowerR.Rotate(TwistLeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "Hand_LF")
        objectToMoveFemaleLowerArmLowerL.Rotate(-TwistLeftAndRightJoy.position.y, 0, 0);

      if (objectToMoveName == "Hand_RF")
        objectToMoveFemaleLowerArmLowerR.Rotate(TwistLeftAndRightJoy.position.y, 0, 0);

      // Finger curl: the base joint and the next two joints, looked up by name, each turn by the
      // same angle. Transform.Find searches only direct children, so joint 2 must be a child of
      // the base and joint 3 a child of joint 2. A missing joint makes Find return null and the
      // Rotate call throw. Because the joints are nested, the tip's orientation combines all three
      // turns.
      if (objectToMoveName == "HandIndex1_L")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_L").transform.Find("HandIndex3_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandMiddle1_L")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_L").transform.Find("HandMiddle3_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandRing1_L")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_L").transform.Find("HandRing3_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandPinky1_L")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_L").transform.Find("HandPinky3_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandThumb1_L")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_L").transform.Find("HandThumb3_L").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      // Right-hand fingers use the negated angle, the mirror of the left hand's sign.
      if (objectToMoveName == "HandIndex1_R")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_R").transform.Find("HandIndex3_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandMiddle1_R")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_R").transform.Find("HandMiddle3_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandRing1_R")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_R").transform.Find("HandRing3_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandPinky1_R")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_R").transform.Find("HandPinky3_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandThumb1_R")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_R").transform.Find("HandThumb3_R").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      // Female fingers repeat the pattern, with child names that also carry the F suffix, such as
      // HandIndex2_LF.
      if (objectToMoveName == "HandIndex1_LF")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_LF").transform.Find("HandIndex3_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandMiddle1_LF")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_LF").transform.Find("HandMiddle3_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandRing1_LF")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_LF").transform.Find("HandRing3_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandPinky1_LF")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_LF").transform.Find("HandPinky3_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandThumb1_LF")
      {
        objectToMove.transform.Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_LF").transform.Find("HandThumb3_LF").Rotate(0, 0, TwistLeftAndRightJoy.position.y);
      }

      // Female right fingers, negated like the male right side.
      if (objectToMoveName == "HandIndex1_RF")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandIndex2_RF").transform.Find("HandIndex3_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandMiddle1_RF")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandMiddle2_RF").transform.Find("HandMiddle3_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandRing1_RF")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandRing2_RF").transform.Find("HandRing3_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandPinky1_RF")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandPinky2_RF").transform.Find("HandPinky3_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      if (objectToMoveName == "HandThumb1_RF")
      {
        objectToMove.transform.Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
        objectToMove.transform.Find("HandThumb2_RF").transform.Find("HandThumb3_RF").Rotate(0, 0, -TwistLeftAndRightJoy.position.y);
      }

      // Same switch-back of the other two sticks as in the earlier branches.
      UpAndDownJoy.enabled = true;
      LeftAndRightJoy.enabled = true;
    }

    else
    {

      // Free camera. A single moving touch orbits only when it lies right of x = 70 pixels, so
      // drags at the far left edge leave the view alone.
      if (Input.touchCount == 1)
      {
        if (Input.GetTouch(0).phase == TouchPhase.Moved)
        {
          touch1 = Input.GetTouch(0);
          if (touch1.position.x > 70)
          {
            // The horizontal delta adds to yaw; pitch takes the negated vertical delta.
            x += touch1.deltaPosition.x * xSpeed * 0.02f;
            y -= touch1.deltaPosition.y * ySpeed * 0.02f;
          }
        }
      }

      // A single touch in any phase other than Moved (began, stationary, ended or canceled) counts
      // as a pick. A tap therefore raycasts on more than one frame, which is harmless since the
      // same object is hit again.
      if (Input.touchCount == 1)
      {
        if (Input.GetTouch(0).phase != TouchPhase.Moved)
        {

          touch1 = Input.GetTouch(0);

          RaycastHit hit;

          // Picks only right of 17% of screen width. On screens wider than about 412 pixels this
          // margin is wider than the 70 pixel orbit limit.
          if (touch1.position.x > Screen.width *.17f)
          {
            Ray ray = Camera.main.ScreenPointToRay(touch1.position);
            // Unlimited range. The hit collider must belong to a rigidbody, because hit.rigidbody
            // is read without a check. A miss leaves the previous pick in place.
            if (Physics.Raycast(ray, out hit, Mathf.Infinity))
            {

                // The name of the hit rigidbody's object drives everything else. pickedPartName
                // picks the icon and joystick layout in OnGUI, and objectToMoveName picks the joint
                // branch in Update. Female parts carry an F suffix, for example "Hand_LF".
                pickedPartName = hit.rigidbody.gameObject.name;
                objectToMove = hit.rigidbody.gameObject;
                objectToMoveName = hit.rigidbody.gameObject.name;
            }
          }
        }
      }

      // With two or more touches only the first two are read, and the step runs when either of
      // them moved.
      if (Input.touchCount > 1)
      {
        if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
        {
          touch1 = Input.GetTouch(0);
          touch2 = Input.GetTouch(1);
          
          // Spread between the two fingers this frame; comparing it with the stored spread decides
          // the zoom direction.
          curDist = Vector2.Distance(touch1.position, touch2.position);

          if (curDist > lastDist)
          {

            // Both zoom directions pan by the average of the two deltas. Example: both fingers
            // move 10 pixels right, so xa grows by 10 * 0.6 * 0.01 = 0.06.
            xa += ((touch1.deltaPosition.x + touch2.deltaPosition.x) / 2)*panSpeed*0.01f;
            ya -= ((touch1.deltaPosition.y + touch2.deltaPosition.y) / 2)*panSpeed*0.01f;

            // The zoom step is the length of the difference between the two deltas, times
            // pinchSpeed / 15. Fingers moving 10 pixels apart each way give 20 * -0.3 / 15 = -0.4,
            // so distance goes from 6.7 to 6.3. The same motion inward, in the else branch, adds
            // 0.4.
            distance += Vector2.Distance(touch1.deltaPosition, touch2.deltaPosition) *pinchSpeed/15;

          }

          else
          {

            xa += ((touch1.deltaPosition.x + touch2.deltaPosition.x) / 2)*panSpeed*0.01f;
            ya -= ((touch1.deltaPosition.y + touch2.deltaPosition.y) / 2)*panSpeed*0.01f;

            distance -= Vector2.Distance(touch1.deltaPosition, touch2.deltaPosition) *pinchSpeed/15;
          }

          // Stored only in frames where a finger moved, so a pause keeps the older spread.
          lastDist = curDist;
        }
      }
       
      // Clamped on every free-camera frame, including frames without a pinch, so any value outside
      // 0.18 to 10 is pulled back into range.
      distance = Mathf.Clamp(distance, minimumDistance, maximumDistance);
      
      // Pitch comes from y and yaw from x, with no roll. The offset (-xa, ya, -distance) is
      // rotated into view space and used directly as the world position, so the view circles the
      // world origin and looks at it when pan is zero. Example: x = 90, y = 0, no pan and distance
      // 6.7 give position (-6.7, 0, 0).
      Quaternion rotation = Quaternion.Euler(y, x, 0);
      Vector3 position = rotation * new Vector3(-xa, ya, -distance);

      // The view is placed only while the last touch seen lies right of 15% of screen width.
      // Because touch1 persists across frames, the view also stays put before the first touch and
      // after a touch that ended in the left margin, until another touch lands.
      if (touch1.position.x > Screen.width * .15f)
      {
        transform.rotation = rotation;
        transform.position = position;

        // Only rotation goes to the light holder; its position is left unchanged.
        LightHolderPosition.rotation = rotation;
      }
    }
  }

  /// <summary>
  /// Maps the picked name to an icon and a stick layout. Each case sets all three sticks and their
  /// graphics, so switching parts leaves no earlier layout behind, while an unknown name changes
  /// nothing and the last layout stays. Unity can call OnGUI several times per frame, and each call
  /// writes the same values.
  /// </summary>
  void OnGUI()
  {
    // Hip: up/down and twist only, the two stick branches in Update that have a hip case.
    if (pickedPartName == "Hip" || pickedPartName == "HipF")
    {

        SelectBodyPart.texture = HipBodyPartIcon;

        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;
    }

    // Upper legs have cases in all three stick branches, so all three sticks are shown.
    if (pickedPartName == "UpperLegLower_R" || pickedPartName == "UpperLegLower_RF")
    {
      SelectBodyPart.texture = RightUpperLegBodyPartIcon;        
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;        
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;
    }

    // Lower legs: up/down only, the sole stick branch in Update with a lower-leg case. Toes, Abs
    // and lower arms below get the same layout for the same reason.
    if (pickedPartName == "LowerLeg_R" || pickedPartName == "LowerLeg_RF")
    {
      SelectBodyPart.texture = RightLowerLegBodyPartIcon;        
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;        
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;
    }

    // Feet have cases in all three stick branches, so all three sticks are shown.
    if (pickedPartName == "Foot_R" || pickedPartName == "Foot_RF")
    {
      SelectBodyPart.texture = RightFootBodyPartIcon;        
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;      
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "Toe_R" || pickedPartName == "Toe_RF")
    {
      SelectBodyPart.texture = RightBallFootBodyPartIcon;
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

    }

    if (pickedPartName == "UpperLegLower_L" || pickedPartName == "UpperLegLower_LF")
    {
      SelectBodyPart.texture = LeftUpperLegBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "LowerLeg_L" || pickedPartName == "LowerLeg_LF")
    {
      SelectBodyPart.texture = LeftLowerLegBodyPartIcon;
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;
    }

    if (pickedPartName == "Foot_L" || pickedPartName == "Foot_LF")
    {
      SelectBodyPart.texture = LeftFootBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "Toe_L" || pickedPartName == "Toe_LF")
    {
      SelectBodyPart.texture = LeftBallFootBodyPartIcon;
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

    }

    if (pickedPartName == "Abs" || pickedPartName == "AbsF")
    {
      SelectBodyPart.texture = AbsBodyPartIcon;
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

    }

    // The upper chest uses ChestBodyPartIcon and all three sticks.
    if (pickedPartName == "AbsUpper" || pickedPartName == "AbsUpperF")
    {
      SelectBodyPart.texture = ChestBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;
    }

    // Collars show no twist stick, since the twist branch in Update has no collar case.
    if (pickedPartName == "Collar_L" || pickedPartName == "Collar_LF")
    {
      SelectBodyPart.texture = LeftCollarBodyPartIcon;        
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;
    }

    // Upper arms show all three sticks; their twist also drives the matching UpperArmLower
    // transform.
    if (pickedPartName == "UpperArm_L" || pickedPartName == "UpperArm_LF")
    {
      SelectBodyPart.texture = LeftUpperArmBodyPartIcon;        
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "LowerArm_L" || pickedPartName == "LowerArm_LF")
    {
      SelectBodyPart.texture = LeftLowerArmBodyPartIcon;
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

    }

    // Hands show all three sticks; their twist turns the lower-arm transform.
    if (pickedPartName == "Hand_L" || pickedPartName == "Hand_LF")
    {
      SelectBodyPart.texture = LeftHandBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    // Finger bases show all three sticks; their twist curls the two child joints as well.
    if (pickedPartName == "HandIndex1_L" || pickedPartName == "HandIndex1_LF")
    {
      SelectBodyPart.texture = LeftFingerIndexBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandMiddle1_L" || pickedPartName == "HandMiddle1_LF")
    {
      SelectBodyPart.texture = LeftFingerMiddleBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandRing1_L" || pickedPartName == "HandRing1_LF")
    {
      SelectBodyPart.texture = LeftFingerRingBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandPinky1_L" || pickedPartName == "HandPinky1_LF")
    {
      SelectBodyPart.texture = LeftFingerPinkyBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandThumb1_L" || pickedPartName == "HandThumb1_LF")
    {
      SelectBodyPart.texture = LeftFingerThumbBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "Collar_R" || pickedPartName == "Collar_RF")
    {
      SelectBodyPart.texture = RightCollarBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;
    }

    if (pickedPartName == "UpperArm_R" || pickedPartName == "UpperArm_RF")
    {
      // The right upper arm's icon field is spelled RightUpperArmdBodyPartIcon.
      SelectBodyPart.texture = RightUpperArmdBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "LowerArm_R" || pickedPartName == "LowerArm_RF")
    {
      SelectBodyPart.texture = RightLowerArmBodyPartIcon;
        LeftAndRightJoyGUI.enabled = false;
        LeftAndRightJoy.enabled = false;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = false;
        TwistLeftAndRightJoy.enabled = false;

    }

    if (pickedPartName == "Hand_R" || pickedPartName == "Hand_RF")
    {
      SelectBodyPart.texture = RightHandBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandIndex1_R" || pickedPartName == "HandIndex1_RF")
    {
      SelectBodyPart.texture = RightFingerIndexBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandMiddle1_R" || pickedPartName == "HandMiddle1_RF")
    {
      SelectBodyPart.texture = RightFingerMiddleBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandRing1_R" || pickedPartName == "HandRing1_RF")
    {
      SelectBodyPart.texture = RightFingerRingBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    if (pickedPartName == "HandPinky1_R" || pickedPartName == "HandPinky1_RF")
    {
      SelectBodyPart.texture = RightFingerPinkyBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;
    }

    if (pickedPartName == "HandThumb1_R" || pickedPartName == "HandThumb1_RF")
    {
      SelectBodyPart.texture = RightFingerThumbBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;

    }

    // Neck and head show all three sticks, each stick branch having a case for them.
    if (pickedPartName == "Neck" || pickedPartName == "NeckF")
    {
      SelectBodyPart.texture = NeckBodyPartIcon;
        LeftAndRightJoyGUI.enabled = true;
        LeftAndRightJoy.enabled = true;
        UpAndDownJoyGUI.enabled = true;
        UpAndDownJoy.enabled = true;
        TwistLeftAndRightJoyGUI.enabled = true;
        TwistLeftAndRightJoy.enabled = true;
    }

    if (pickedPartName == "Head" || pickedPartName == "HeadF")
    {
      SelectBodyPart.texture = HeadBodyPartIcon;
      LeftAndRightJoyGUI.enabled = true;
      LeftAndRightJoy.enabled = true;
      UpAndDownJoyGUI.enabled = true;
      UpAndDownJoy.enabled = true;
      TwistLeftAndRightJoyGUI.enabled = true;
      TwistLeftAndRightJoy.enabled = true;
    }
  }
}
