/*
 * Toggles a load-pose panel from a tap on its icon or from the Escape key, and applies a pose to
 * whichever of two figures is active. Update keeps the panel state in IsUp. Opening hides the
 * menus through MenuMaster, shows loadingTexture on the icon, enables the scroll-list script and
 * disables the quit script. Closing reverses each of those four steps and clears IsUp. LoadPose
 * resets the pose through ReloadLevel first, then calls LoadMale and/or LoadFemale, depending on
 * which figure objects are active.
 */
using System;
using UnityEngine;

[Serializable]
public partial class loadpose : MonoBehaviour {
	/// <summary>
	/// Its ResetMyPose is called at the start of every LoadPose, before any figure-specific
	/// loading.
	/// </summary>
	public ReloadLevel loadMyPoseScript;
	/// <summary>
	/// The activeSelf value of this object and of objectToMoveFemale decides which of the two load
	/// calls LoadPose makes.
	/// </summary>
	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	/// <summary>
	/// Serves both as the tap target, hit-tested in Update, and as the visible indicator of the
	/// panel state through the texture assigned to it.
	/// </summary>
	public GUITexture LoadPoseIcon;
	/// <summary>
	/// Shown while the panel is open (IsUp true); loadTexture is shown while it is closed.
	/// </summary>
	public Texture loadingTexture;
	public Texture loadTexture;
	public Transform light_one_transform;
	public Transform light_two_transform;
	public Transform light_three_transform;
	public Transform camera_transform;
	public Light light_one_Intensity;
	public Light light_two_Intensity;
	public Light light_three_Intensity;
	/// <summary>
	/// Inspector-assigned bone references for the male rig; the female_ fields below mirror the
	/// same list of bones one for one.
	/// </summary>
	public Transform male_Head_transform;
	public Transform male_Neck_transform;
	public Transform male_AbsUpper_transform;
	public Transform male_Hip_transform;
	public Transform male_Abs_transform;
	public Transform male_Collar_L_transform;
	public Transform male_Collar_R_transform;
	public Transform male_UpperArm_L_transform;
	public Transform male_UpperArm_R_transform;
	public Transform male_UpperArmLower_L_transform;
	public Transform male_UpperArmLower_R_transform;
	public Transform male_LowerArm_L_transform;
	public Transform male_LowerArm_R_transform;
	public Transform male_LowerArmLower_L_transform;
	public Transform male_LowerArmLower_R_transform;
	public Transform male_Hand_L_transform;
	public Transform male_HandIndex1_L_transform;
	public Transform male_HandIndex2_L_transform;
	public Transform male_HandIndex3_L_transform;
	public Transform male_HandMiddle1_L_transform;
	public Transform male_HandMiddle2_L_transform;
	public Transform male_HandMiddle3_L_transform;
	public Transform male_HandRing1_L_transform;
	public Transform male_HandRing2_L_transform;
	public Transform male_HandRing3_L_transform;
	public Transform male_HandPinky1_L_transform;
	public Transform male_HandPinky2_L_transform;
	public Transform male_HandPinky3_L_transform;
	public Transform male_HandThumb1_L_transform;
	public Transform male_HandThumb2_L_transform;
	public Transform male_HandThumb3_L_transform;
	public Transform male_HandIndex1_R_transform;
	public Transform male_HandIndex2_R_transform;
	public Transform male_HandIndex3_R_transform;
	public Transform male_HandMiddle1_R_transform;
	public Transform male_HandMiddle2_R_transform;
	public Transform male_HandMiddle3_R_transform;
	public Transform male_HandRing1_R_transform;
	public Transform male_HandRing2_R_transform;
	public Transform male_HandRing3_R_transform;
	public Transform male_HandPinky1_R_transform;
	public Transform male_HandPinky2_R_transform;
	public Transform male_HandPinky3_R_transform;
	public Transform male_HandThumb1_R_transform;
	public Transform male_HandThumb2_R_transform;
	public Transform male_HandThumb3_R_transform;
	public Transform male_Hand_R_transform;
	public Transform male_UpperLeg_L_transform;
	public Transform male_UpperLeg_R_transform;
	public Transform male_LowerLeg_L_transform;
	public Transform male_LowerLeg_R_transform;
	public Transform male_Foot_L_transform;
	public Transform male_Foot_R_transform;
	public Transform male_FootBall_L_transform;
	public Transform male_FootBall_R_transform;
	public Transform female_Head_transform;
	public Transform female_Neck_transform;
	public Transform female_AbsUpper_transform;
	public Transform female_Hip_transform;
	public Transform female_Abs_transform;
	public Transform female_Collar_L_transform;
	public Transform female_Collar_R_transform;
	public Transform female_UpperArm_L_transform;
	public Transform female_UpperArm_R_transform;
	public Transform female_UpperArmLower_L_transform;
	public Transform female_UpperArmLower_R_transform;
	public Transform female_LowerArm_L_transform;
	public Transform female_LowerArm_R_transform;
	public Transform female_LowerArmLower_L_transform;
	public Transform female_LowerArmLower_R_transform;
	public Transform female_Hand_L_transform;
	public Transform female_HandIndex1_L_transform;
	public Transform female_HandIndex2_L_transform;
	public Transform female_HandIndex3_L_transform;
	public Transform female_HandMiddle1_L_transform;
	public Transform female_HandMiddle2_L_transform;
	public Transform female_HandMiddle3_L_transform;
	public Transform female_HandRing1_L_transform;
	public Transform female_HandRing2_L_transform;
	public Transform female_HandRing3_L_transform;
	public Transform female_HandPinky1_L_transform;
	public Transform female_HandPinky2_L_transform;
	public Transform female_HandPinky3_L_transform;
	public Transform female_HandThumb1_L_transform;
	public Transform female_HandThumb2_L_transform;
	public Transform female_HandThumb3_L_transform;
	public Transform female_HandIndex1_R_transform;
	public Transform female_HandIndex2_R_transform;
	public Transform female_HandIndex3_R_transform;
	public Transform female_HandMiddle1_R_transform;
	public Transform female_HandMiddle2_R_transform;
	public Transform female_HandMiddle3_R_transform;
	public Transform female_HandRing1_R_transform;
	public Transform female_HandRing2_R_transform;
	public Transform female_HandRing3_R_transform;
	public Transform female_HandPinky1_R_transform;
	public Transform female_HandPinky2_R_transform;
	public Transform female_HandPinky3_R_transform;
	public Transform female_HandThumb1_R_transform;
	public Transform female_HandThumb2_R_transform;
	public Transform female_HandThumb3_R_transform;
	public Transform female_Hand_R_transform;
	public Transform female_UpperLeg_L_transform;
	public Transform female_UpperLeg_R_transform;
	public Transform female_LowerLeg_L_transform;
	public Transform female_LowerLeg_R_transform;
	public Transform female_Foot_L_transform;
	public Transform female_Foot_R_transform;
	public Transform female_FootBall_L_transform;
	public Transform female_FootBall_R_transform;
	Quaternion female_Foot_R_defRot;
	/// <summary>
	/// Each body-type icon is paired with an On and an Off texture in the two groups that follow,
	/// in the same order.
	/// </summary>
	public GUITexture cubeGuideDefaultIcon;
	public GUITexture cubeGuideFatIcon;
	public GUITexture cubeGuideOldIcon;
	public GUITexture cubeGuideSkinnyIcon;
	public GUITexture cubeGuideMusclesIcon;
	public Texture cubeGuideDefaultOnTexture;
	public Texture cubeGuideFatOnTexture;
	public Texture cubeGuideOldOnTexture;
	public Texture cubeGuideSkinnyOnTexture;
	public Texture cubeGuideMuscleOnTexture;
	public Texture cubeGuideDefaultOffTexture;
	public Texture cubeGuideFatOffTexture;
	public Texture cubeGuideOldOffTexture;
	public Texture cubeGuideSkinnyOffTexture;
	public Texture cubeGuideMuscleOffTexture;
	/// <summary>
	/// One renderer per body type for each figure, in the same order as the icons above.
	/// </summary>
	public SkinnedMeshRenderer SkinnedMeshMaleObjectDefault;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectFat;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectOld;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectSkinny;
	public SkinnedMeshRenderer SkinnedMeshMaleObjectMuscles;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectDefault;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectFat;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectOld;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectSkinny;
	public SkinnedMeshRenderer SkinnedMeshFemaleObjectMuscles;
	public TurnOffMenusScript MenuMaster;
	public GUITouchScrollLoad GUITouchScrollJSLoadScript;
	public AppQuit GUIAppQuit;
	/// <summary>
	/// True while the load panel is open; the tap handler reads it to decide whether a tap opens or
	/// closes the panel.
	/// </summary>
	public bool IsUp;
	public string temp = string.Empty;

	public virtual void Update () {
		// GetKey is true on every frame the key is held, so this block runs repeatedly while
		// Escape is down. It always writes the closed state and never toggles, so pressing Escape
		// with the panel already closed changes nothing visible.
		if (Input.GetKey(KeyCode.Escape)) {
			MenuMaster.TurnOnMenusLoad();
			LoadPoseIcon.texture = loadTexture;
			GUITouchScrollJSLoadScript.enabled = false;
			GUIAppQuit.enabled = true;
			IsUp = false;
		}
		// touch equivalent of mouse button 0 (left mouse button) test
		if (Input.touchCount == 1) {
			// Only the first touch is read, and only when exactly one finger is down. With two
			// fingers on screen, touchCount is 2, so nothing in this block runs and the panel
			// cannot be toggled.
			Touch touch = Input.touches[0];
			// Limiting the check to the Began phase means one tap flips the state once; without
			// it, a held finger would flip IsUp on every frame.
			if (touch.phase == TouchPhase.Began) {
				// HitTest compares the touch position, in screen pixels, against the icon's
				// on-screen rectangle.
				if (LoadPoseIcon.HitTest (touch.position)) {
					if (IsUp) {
						// Closing branch: it performs the same steps as the Escape handler above,
						// so both ways of closing leave identical state.
						MenuMaster.TurnOnMenusLoad();
						LoadPoseIcon.texture = loadTexture;
						GUITouchScrollJSLoadScript.enabled = false;
						GUIAppQuit.enabled = true;
						IsUp = false;
					}
					else {
						// Opening branch: the menus are hidden and the quit script is disabled
						// while the scroll list is active, and the icon switches to
						// loadingTexture.
						MenuMaster.TurnOffMenusLoad();
						LoadPoseIcon.texture = loadingTexture;
						GUITouchScrollJSLoadScript.enabled = true;
						GUIAppQuit.enabled = false;
						IsUp = true;
					}
				}
			}
		}
	}

	public virtual void OnGUI () {
	}

	/// <summary>
	/// The reset always runs first. If both figure objects are active, both receive the same
	/// poseNumber, male first. If neither is active, the call does nothing beyond the reset.
	/// poseNumber is passed through unchanged, so its format is whatever LoadMale and LoadFemale
	/// expect.
	/// </summary>
	public virtual void LoadPose ( string poseNumber  ) {
		loadMyPoseScript.ResetMyPose();
		if ( objectToMoveMale.activeSelf ) LoadMale(poseNumber);
		if ( objectToMoveFemale.activeSelf ) LoadFemale(poseNumber);
	}
}
