/*
 * Records the current scene into PlayerPrefs string keys that end in a slot suffix, and toggles
 * the slot list from the on-screen icon. Update reads Escape and single-touch input, then flips
 * IsUp, the menus, the scroll script and the quit script together. For each active figure,
 * SavePose writes the camera rotation and the three light positions, intensities and colours. It
 * also writes one world rotation per bone, one flag per body mesh and then the section flags, and
 * finally flushes with PlayerPrefs.Save. Bone key names come from pairing boneKeys with MaleBones
 * or FemaleBones by index, so those three lists must share one order.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The save side of loadpose. The save icon opens and closes the slot list, and SavePose writes
/// every key that loadpose reads for a slot, so that loading the slot restores what is on screen.
/// </summary>
[Serializable]
public class savepose : MonoBehaviour {
	public GameObject objectToMoveMale;
	public GameObject objectToMoveFemale;
	/// <summary>
	/// Update hit-tests this against the touch position. Its texture shows the state: savingTexture
	/// while the slot list is open and saveTexture when it is closed.
	/// </summary>
	public GUITexture SavePoseIcon;
	public Texture savingTexture;
	public Texture saveTexture;
	public Transform light_one_transform;
	public Transform light_two_transform;
	public Transform light_three_transform;
	public Transform camera_transform;
	public Light light_one_Intensity;
	public Light light_two_Intensity;
	public Light light_three_Intensity;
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
	/// <summary>
	/// The five meshes of each figure go to SaveFigure in Default, Fat, Old, Skinny, Muscles order,
	/// which must match bodyKeys there. Each mesh gets its own TRUE or FALSE key.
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
	/// <summary>
	/// These three are switched together with the icon. Opening the list turns the menus off,
	/// enables the scroll script and disables the quit script, and closing reverses all three.
	/// </summary>
	public TurnOffMenusScript MenuMaster;
	public GUITouchScrollSave GUITouchScrollJSSaveScript;
	public AppQuit GUIAppQuit;
	/// <summary>
	/// True while the slot list is open. Only Update changes it, and its value picks which branch a
	/// tap on the icon takes.
	/// </summary>
	public bool IsUp;

	/// <summary>
	/// The key part after "MalePose" or "FemalePose" for each bone, in the order of MaleBones and
	/// FemaleBones.
	/// </summary>
	static readonly string[] boneKeys = {
		"Head", "Neck", "AbsUpper", "Hip", "Abs", "CollarL",
		"CollarR", "UpperArmL", "UpperArmR", "UpperArmLowerL", "UpperArmLowerR", "LowerArmL",
		"LowerArmR", "LowerArmLowerL", "LowerArmLowerR", "HandL", "HandIndex1L", "HandIndex2L",
		"HandIndex3L", "HandMiddle1L", "HandMiddle2L", "HandMiddle3L", "HandRing1L", "HandRing2L",
		"HandRing3L", "HandPinky1L", "HandPinky2L", "HandPinky3L", "HandThumb1L", "HandThumb2L",
		"HandThumb3L", "HandIndex1R", "HandIndex2R", "HandIndex3R", "HandMiddle1R", "HandMiddle2R",
		"HandMiddle3R", "HandRing1R", "HandRing2R", "HandRing3R", "HandPinky1R", "HandPinky2R",
		"HandPinky3R", "HandThumb1R", "HandThumb2R", "HandThumb3R", "HandR", "UpperLegL",
		"UpperLegR", "LowerLegL", "LowerLegR", "FootL", "FootR", "FootBallL",
		"FootBallR"
	};

	/// <summary>
	/// Mirrors loadpose.Update: a tap on the icon opens the slot list, and a second tap or Escape
	/// closes it.
	/// </summary>
	public virtual void Update () {
		// GetKey is true on every frame the key is held, so this closing block repeats on each of
		// those frames. It runs before the touch check, so a tap on the icon in the same frame
		// finds IsUp false and reopens the list.
		if (Input.GetKey(KeyCode.Escape)) {
			MenuMaster.TurnOnMenusSave();
			SavePoseIcon.texture = saveTexture;
			GUITouchScrollJSSaveScript.enabled = false;
			GUIAppQuit.enabled = true;
			IsUp = false;
		}
		// Only a single-finger touch counts, and two or more fingers are ignored. Checking only
		// the Began phase makes a held finger toggle the list once rather than every frame.
		if (Input.touchCount == 1) {
			Touch touch = Input.touches[0];
			if (touch.phase == TouchPhase.Began) {
				if (SavePoseIcon.HitTest (touch.position)) {
					if (IsUp) {
						MenuMaster.TurnOnMenusSave();
						SavePoseIcon.texture = saveTexture;
						GUITouchScrollJSSaveScript.enabled = false;
						GUIAppQuit.enabled = true;
						IsUp = false;
					}
					else {
						MenuMaster.TurnOffMenusSave();
						SavePoseIcon.texture = savingTexture;
						GUITouchScrollJSSaveScript.enabled = true;
						GUIAppQuit.enabled = false;
						IsUp = true;
					}
				}
			}
		}
	}

	/// <summary>
	/// Writes slot poseNumber ("" for slot 0) for each figure that is shown, checked with activeSelf
	/// as LoadPose does, and saves the prefs.
	/// </summary>
	public virtual void SavePose ( string poseNumber ) {
		// When both figures are active, both are written. The male camera and lights go under the
		// slot number alone and the female ones under F plus the slot, so the two sets do not
		// overwrite each other. Bone keys differ by their Male or Female prefix.
		if (objectToMoveMale.activeSelf) SaveFigure("Male", string.Empty, poseNumber, MaleBones(), new SkinnedMeshRenderer[] { SkinnedMeshMaleObjectDefault, SkinnedMeshMaleObjectFat, SkinnedMeshMaleObjectOld, SkinnedMeshMaleObjectSkinny, SkinnedMeshMaleObjectMuscles });
		if (objectToMoveFemale.activeSelf) SaveFigure("Female", "F", poseNumber, FemaleBones(), new SkinnedMeshRenderer[] { SkinnedMeshFemaleObjectDefault, SkinnedMeshFemaleObjectFat, SkinnedMeshFemaleObjectOld, SkinnedMeshFemaleObjectSkinny, SkinnedMeshFemaleObjectMuscles });
		// Flushes all the keys set above to storage in one call. It runs even when neither figure
		// is active and nothing was set.
		PlayerPrefs.Save();
	}

	/// <summary>
	/// The female camera and light keys put "F" before the slot number, so lightsSuffix is "F" for
	/// her and empty for him.
	/// </summary>
	void SaveFigure ( string figure, string lightsSuffix, string poseNumber, Transform[] bones, SkinnedMeshRenderer[] bodies ) {
		// For example, slot 3 gives 3 for the male and F3 for the female, so the camera X key
		// becomes CameraPoseSavedX3 or CameraPoseSavedXF3.
		string lightsSlot = lightsSuffix + poseNumber;
		SaveRotation(camera_transform, "CameraPoseSaved", lightsSlot);
		SavePosition(light_one_transform, "Lights1PoseSaved", lightsSlot);
		SavePosition(light_two_transform, "Lights2PoseSaved", lightsSlot);
		SavePosition(light_three_transform, "Lights3PoseSaved", lightsSlot);
		SaveFloat("Light1PoseIntensity" + lightsSlot, light_one_Intensity.intensity);
		SaveFloat("Light2PoseIntensity" + lightsSlot, light_two_Intensity.intensity);
		SaveFloat("Light3PoseIntensity" + lightsSlot, light_three_Intensity.intensity);
		SaveColor(light_one_Intensity, "Light1PoseColor", lightsSlot);
		SaveColor(light_two_Intensity, "Light2PoseColor", lightsSlot);
		SaveColor(light_three_Intensity, "Light3PoseColor", lightsSlot);
		// Pairs bones[i] with boneKeys[i], so each bone array and boneKeys must keep the same
		// length and order, and a longer bone array would index past boneKeys and throw. For
		// example, index 3 is the hip, which gives keys such as MalePoseHipW3 for slot 3.
		for (int i = 0; i < bones.Length; i++) SaveRotation(bones[i], figure + "Pose" + boneKeys[i], poseNumber);
		string[] bodyKeys = { "Default", "Fat", "Old", "Skinny", "Muscle" };
		// Writes TRUE or FALSE for every mesh, not only the enabled one. The loader tests these
		// keys with separate ifs in this same order, so if several meshes are enabled, the last
		// TRUE one decides: Fat and Skinny both enabled would restore Skinny.
		for (int i = 0; i < bodies.Length; i++) PlayerPrefs.SetString(figure + "Body" + bodyKeys[i] + poseNumber, bodies[i].enabled ? "TRUE" : "FALSE");
		// Every section flag is set TRUE unconditionally, so loading the slot restores every part,
		// including the hip, the foot balls, the fingers and the lower arm lower joints. With
		// NewUpperLowerArm TRUE, the loader reads each arm segment's own keys and never takes the
		// divide-by-10 path.
		PlayerPrefs.SetString("LightsPoseSaved" + lightsSlot, "TRUE");
		PlayerPrefs.SetString("LightsPoseColorSaved" + lightsSlot, "TRUE");
		PlayerPrefs.SetString(figure + "PoseHipSaved" + poseNumber, "TRUE");
		PlayerPrefs.SetString(figure + "PoseSavedNewUpperLowerArm" + poseNumber, "TRUE");
		PlayerPrefs.SetString(figure + "PoseSavedNewLowerArm" + poseNumber, "TRUE");
		PlayerPrefs.SetString(figure + "PoseSavedFingers" + poseNumber, "TRUE");
		PlayerPrefs.SetString(figure + "PoseSavedFootBall" + poseNumber, "TRUE");
		PlayerPrefs.SetString(figure + "BodyTypeSaved" + poseNumber, "TRUE");
		PlayerPrefs.SetString(figure + "PoseSaved" + poseNumber, "TRUE");
	}

	/// <summary>
	/// The order must follow boneKeys entry for entry. Reordering either list changes which key
	/// each bone is saved under.
	/// </summary>
	Transform[] MaleBones () {
		return new Transform[] {
			male_Head_transform, male_Neck_transform, male_AbsUpper_transform, male_Hip_transform,
			male_Abs_transform, male_Collar_L_transform, male_Collar_R_transform, male_UpperArm_L_transform,
			male_UpperArm_R_transform, male_UpperArmLower_L_transform, male_UpperArmLower_R_transform, male_LowerArm_L_transform,
			male_LowerArm_R_transform, male_LowerArmLower_L_transform, male_LowerArmLower_R_transform, male_Hand_L_transform,
			male_HandIndex1_L_transform, male_HandIndex2_L_transform, male_HandIndex3_L_transform, male_HandMiddle1_L_transform,
			male_HandMiddle2_L_transform, male_HandMiddle3_L_transform, male_HandRing1_L_transform, male_HandRing2_L_transform,
			male_HandRing3_L_transform, male_HandPinky1_L_transform, male_HandPinky2_L_transform, male_HandPinky3_L_transform,
			male_HandThumb1_L_transform, male_HandThumb2_L_transform, male_HandThumb3_L_transform, male_HandIndex1_R_transform,
			male_HandIndex2_R_transform, male_HandIndex3_R_transform, male_HandMiddle1_R_transform, male_HandMiddle2_R_transform,
			male_HandMiddle3_R_transform, male_HandRing1_R_transform, male_HandRing2_R_transform, male_HandRing3_R_transform,
			male_HandPinky1_R_transform, male_HandPinky2_R_transform, male_HandPinky3_R_transform, male_HandThumb1_R_transform,
			male_HandThumb2_R_transform, male_HandThumb3_R_transform, male_Hand_R_transform, male_UpperLeg_L_transform,
			male_UpperLeg_R_transform, male_LowerLeg_L_transform, male_LowerLeg_R_transform, male_Foot_L_transform,
			male_Foot_R_transform, male_FootBall_L_transform, male_FootBall_R_transform
		};
	}

	/// <summary>
	/// Same order as MaleBones and boneKeys, so each female bone is stored under the matching
	/// FemalePose key.
	/// </summary>
	Transform[] FemaleBones () {
		return new Transform[] {
			female_Head_transform, female_Neck_transform, female_AbsUpper_transform, female_Hip_transform,
			female_Abs_transform, female_Collar_L_transform, female_Collar_R_transform, female_UpperArm_L_transform,
			female_UpperArm_R_transform, female_UpperArmLower_L_transform, female_UpperArmLower_R_transform, female_LowerArm_L_transform,
			female_LowerArm_R_transform, female_LowerArmLower_L_transform, female_LowerArmLower_R_transform, female_Hand_L_transform,
			female_HandIndex1_L_transform, female_HandIndex2_L_transform, female_HandIndex3_L_transform, female_HandMiddle1_L_transform,
			female_HandMiddle2_L_transform, female_HandMiddle3_L_transform, female_HandRing1_L_transform, female_HandRing2_L_transform,
			female_HandRing3_L_transform, female_HandPinky1_L_transform, female_HandPinky2_L_transform, female_HandPinky3_L_transform,
			female_HandThumb1_L_transform, female_HandThumb2_L_transform, female_HandThumb3_L_transform, female_HandIndex1_R_transform,
			female_HandIndex2_R_transform, female_HandIndex3_R_transform, female_HandMiddle1_R_transform, female_HandMiddle2_R_transform,
			female_HandMiddle3_R_transform, female_HandRing1_R_transform, female_HandRing2_R_transform, female_HandRing3_R_transform,
			female_HandPinky1_R_transform, female_HandPinky2_R_transform, female_HandPinky3_R_transform, female_HandThumb1_R_transform,
			female_HandThumb2_R_transform, female_HandThumb3_R_transform, female_Hand_R_transform, female_UpperLeg_L_transform,
			female_UpperLeg_R_transform, female_LowerLeg_L_transform, female_LowerLeg_R_transform, female_Foot_L_transform,
			female_Foot_R_transform, female_FootBall_L_transform, female_FootBall_R_transform
		};
	}

	/// <summary>
	/// Stored as text that UnityBuiltins.parseFloat reads back to the same float.
	/// </summary>
	static void SaveFloat ( string key, float value ) {
		// InvariantCulture keeps a dot as the decimal separator whatever the device locale, so 0.5
		// is stored as 0.5 and not as 0,5.
		PlayerPrefs.SetString(key, value.ToString(CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// The world rotation, under name + axis letter + poseNumber, as loadpose's LoadRotation reads it.
	/// </summary>
	static void SaveRotation ( Transform target, string name, string poseNumber ) {
		// The rotation is read once, so all four keys come from one quaternion. The values are
		// written unscaled, and the loader divides them only when the NewUpperLowerArm flag is not
		// TRUE, which SaveFigure never leaves it.
		Quaternion rotation = target.rotation;
		SaveFloat(name + "X" + poseNumber, rotation.x);
		SaveFloat(name + "Y" + poseNumber, rotation.y);
		SaveFloat(name + "Z" + poseNumber, rotation.z);
		SaveFloat(name + "W" + poseNumber, rotation.w);
	}

	/// <summary>
	/// Writes the world position under PX, PY and PZ, for example Lights2PoseSavedPY3 for the
	/// second light in slot 3, the same three keys the loader reads.
	/// </summary>
	static void SavePosition ( Transform target, string name, string poseNumber ) {
		Vector3 position = target.position;
		SaveFloat(name + "PX" + poseNumber, position.x);
		SaveFloat(name + "PY" + poseNumber, position.y);
		SaveFloat(name + "PZ" + poseNumber, position.z);
	}

	/// <summary>
	/// Writes three keys per light, such as Light1PoseColorG3 for slot 3. Alpha is not stored.
	/// </summary>
	static void SaveColor ( Light target, string name, string poseNumber ) {
		SaveFloat(name + "R" + poseNumber, target.color.r);
		SaveFloat(name + "G" + poseNumber, target.color.g);
		SaveFloat(name + "B" + poseNumber, target.color.b);
	}
}
