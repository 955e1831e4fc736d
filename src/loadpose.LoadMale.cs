/*
 * Restores a numbered saved scene from PlayerPrefs onto the male figure, the camera and three
 * lights. LoadMale reads string flags stored as "TRUE" to decide which groups of saved values
 * exist for that number, then hands each bone, light or camera transform to small helpers. The
 * helpers build each key as a prefix, a component letter and the pose number, and parse the stored
 * string to a float. The camera and bones get rotations; the lights get positions, intensities and
 * colours. A chosen body shape then switches the skinned meshes and their guide icons.
 */
using UnityEngine;
using UnityScript.Lang;
using UnityEngine.UI;

public partial class loadpose : MonoBehaviour {

	/// <summary>
	/// poseNumber is only appended to every key, so any string works; saves are looked up by exact
	/// text, so "1" and "01" are different slots.
	/// </summary>
	public virtual void LoadMale( string poseNumber  ){
		// When the male object is inactive the whole load is skipped, including the camera and
		// light groups that don't belong to the figure.
		if (objectToMoveMale.activeSelf)
		{
			// Each flag must equal "TRUE" exactly; a missing key or any other text skips that
			// group and leaves those objects as they are.
			if (PlayerPrefs.GetString("LightsPoseSaved" + poseNumber ) == "TRUE")
			{
				// The X, Z and W camera keys carry the temp value between prefix and pose number,
				// while the Y key does not. With a divisor of 1 the stored values are used
				// unchanged.
				SetRotation(camera_transform,
					"CameraPoseSavedX" + temp + poseNumber,
					"CameraPoseSavedY" + poseNumber,
					"CameraPoseSavedZ" + temp + poseNumber,
					"CameraPoseSavedW" + temp + poseNumber,
					1f);
				// Light positions, intensities and the camera rotation share the one
				// LightsPoseSaved flag, so they are restored together or not at all.
				LoadPosition(light_one_transform, "Lights1PoseSaved", poseNumber);
				LoadPosition(light_two_transform, "Lights2PoseSaved", poseNumber);
				LoadPosition(light_three_transform, "Lights3PoseSaved", poseNumber);
				light_one_Intensity.intensity = LoadFloat("Light1PoseIntensity" + poseNumber);
				light_two_Intensity.intensity = LoadFloat("Light2PoseIntensity" + poseNumber);
				light_three_Intensity.intensity = LoadFloat("Light3PoseIntensity" + poseNumber);
			}
			// Colours have their own flag, so a save can restore light positions without colours
			// or the reverse.
			if (PlayerPrefs.GetString("LightsPoseColorSaved" + poseNumber ) == "TRUE")
			{
				LoadColor(light_one_Intensity, "Light1PoseColor", poseNumber);
				LoadColor(light_two_Intensity, "Light2PoseColor", poseNumber);
				LoadColor(light_three_Intensity, "Light3PoseColor", poseNumber);
			}
			// Bones are set in parent-to-child order, hip to hands and then legs. Each write sets
			// a world rotation, so order does not change the final pose of a bone, which is read
			// from its own keys only.
			if (PlayerPrefs.GetString("MalePoseSaved" + poseNumber ) == "TRUE")
			{
				// The hip is only touched when its own flag is set; otherwise it keeps its current
				// rotation.
				if (PlayerPrefs.GetString("MalePoseHipSaved" + poseNumber) == "TRUE")
				{
					LoadRotation(male_Hip_transform, "MalePoseHip", poseNumber);
				}
				LoadRotation(male_Abs_transform, "MalePoseAbs", poseNumber);
				LoadRotation(male_AbsUpper_transform, "MalePoseAbsUpper", poseNumber);
				LoadRotation(male_Neck_transform, "MalePoseNeck", poseNumber);
				LoadRotation(male_Head_transform, "MalePoseHead", poseNumber);
				LoadRotation(male_Collar_L_transform, "MalePoseCollarL", poseNumber);
				LoadRotation(male_Collar_R_transform, "MalePoseCollarR", poseNumber);
				// This flag picks between two key layouts for the upper arm and its lower segment.
				if (PlayerPrefs.GetString("MalePoseSavedNewUpperLowerArm" + poseNumber) == "TRUE")
				{
					LoadRotation(male_UpperArm_L_transform, "MalePoseUpperArmL", poseNumber);
					LoadRotation(male_UpperArm_R_transform, "MalePoseUpperArmR", poseNumber);
					LoadRotation(male_UpperArmLower_L_transform, "MalePoseUpperArmLowerL", poseNumber);
					LoadRotation(male_UpperArmLower_R_transform, "MalePoseUpperArmLowerR", poseNumber);
				}
				else
				{
					// Without the flag, the upper-arm keys are divided by 10 for the upper bones
					// and read again undivided for the lower segments. Because all four parts are
					// scaled alike, a stored (0, 0.7, 0, 0.7) becomes (0, 0.07, 0, 0.07), which
					// the rotation setter treats as the same direction.
					LoadRotation(male_UpperArm_L_transform, "MalePoseUpperArmL", poseNumber, 10f);
					LoadRotation(male_UpperArm_R_transform, "MalePoseUpperArmR", poseNumber, 10f);
					LoadRotation(male_UpperArmLower_L_transform, "MalePoseUpperArmL", poseNumber);
					LoadRotation(male_UpperArmLower_R_transform, "MalePoseUpperArmR", poseNumber);
				}
				LoadRotation(male_LowerArm_L_transform, "MalePoseLowerArmL", poseNumber);
				LoadRotation(male_LowerArm_R_transform, "MalePoseLowerArmR", poseNumber);
				// The extra lower-arm segments are only written when their flag is set; otherwise
				// they keep what they had.
				if (PlayerPrefs.GetString("MalePoseSavedNewLowerArm" + poseNumber) == "TRUE")
				{
					LoadRotation(male_LowerArmLower_L_transform, "MalePoseLowerArmLowerL", poseNumber);
					LoadRotation(male_LowerArmLower_R_transform, "MalePoseLowerArmLowerR", poseNumber);
				}
				LoadRotation(male_Hand_L_transform, "MalePoseHandL", poseNumber);
				LoadRotation(male_Hand_R_transform, "MalePoseHandR", poseNumber);
				// Fifteen finger bones per hand, three joints each for index, middle, ring, pinky
				// and thumb, are restored only under this flag.
				if (PlayerPrefs.GetString("MalePoseSavedFingers" + poseNumber) == "TRUE")
				{
					LoadRotation(male_HandIndex1_L_transform, "MalePoseHandIndex1L", poseNumber);
					LoadRotation(male_HandIndex2_L_transform, "MalePoseHandIndex2L", poseNumber);
					LoadRotation(male_HandIndex3_L_transform, "MalePoseHandIndex3L", poseNumber);
					LoadRotation(male_HandMiddle1_L_transform, "MalePoseHandMiddle1L", poseNumber);
					LoadRotation(male_HandMiddle2_L_transform, "MalePoseHandMiddle2L", poseNumber);
					LoadRotation(male_HandMiddle3_L_transform, "MalePoseHandMiddle3L", poseNumber);
					LoadRotation(male_HandRing1_L_transform, "MalePoseHandRing1L", poseNumber);
					LoadRotation(male_HandRing2_L_transform, "MalePoseHandRing2L", poseNumber);
					LoadRotation(male_HandRing3_L_transform, "MalePoseHandRing3L", poseNumber);
					LoadRotation(male_HandPinky1_L_transform, "MalePoseHandPinky1L", poseNumber);
					LoadRotation(male_HandPinky2_L_transform, "MalePoseHandPinky2L", poseNumber);
					LoadRotation(male_HandPinky3_L_transform, "MalePoseHandPinky3L", poseNumber);
					LoadRotation(male_HandThumb1_L_transform, "MalePoseHandThumb1L", poseNumber);
					LoadRotation(male_HandThumb2_L_transform, "MalePoseHandThumb2L", poseNumber);
					LoadRotation(male_HandThumb3_L_transform, "MalePoseHandThumb3L", poseNumber);
					LoadRotation(male_HandIndex1_R_transform, "MalePoseHandIndex1R", poseNumber);
					LoadRotation(male_HandIndex2_R_transform, "MalePoseHandIndex2R", poseNumber);
					LoadRotation(male_HandIndex3_R_transform, "MalePoseHandIndex3R", poseNumber);
					LoadRotation(male_HandMiddle1_R_transform, "MalePoseHandMiddle1R", poseNumber);
					LoadRotation(male_HandMiddle2_R_transform, "MalePoseHandMiddle2R", poseNumber);
					LoadRotation(male_HandMiddle3_R_transform, "MalePoseHandMiddle3R", poseNumber);
					LoadRotation(male_HandRing1_R_transform, "MalePoseHandRing1R", poseNumber);
					LoadRotation(male_HandRing2_R_transform, "MalePoseHandRing2R", poseNumber);
					LoadRotation(male_HandRing3_R_transform, "MalePoseHandRing3R", poseNumber);
					LoadRotation(male_HandPinky1_R_transform, "MalePoseHandPinky1R", poseNumber);
					LoadRotation(male_HandPinky2_R_transform, "MalePoseHandPinky2R", poseNumber);
					LoadRotation(male_HandPinky3_R_transform, "MalePoseHandPinky3R", poseNumber);
					LoadRotation(male_HandThumb1_R_transform, "MalePoseHandThumb1R", poseNumber);
					LoadRotation(male_HandThumb2_R_transform, "MalePoseHandThumb2R", poseNumber);
					LoadRotation(male_HandThumb3_R_transform, "MalePoseHandThumb3R", poseNumber);
				}
				LoadRotation(male_UpperLeg_L_transform, "MalePoseUpperLegL", poseNumber);
				LoadRotation(male_UpperLeg_R_transform, "MalePoseUpperLegR", poseNumber);
				LoadRotation(male_LowerLeg_L_transform, "MalePoseLowerLegL", poseNumber);
				LoadRotation(male_LowerLeg_R_transform, "MalePoseLowerLegR", poseNumber);
				LoadRotation(male_Foot_L_transform, "MalePoseFootL", poseNumber);
				LoadRotation(male_Foot_R_transform, "MalePoseFootR", poseNumber);
				// The foot-ball bones are optional, like the fingers; without the flag they are
				// left unchanged.
				if (PlayerPrefs.GetString("MalePoseSavedFootBall" + poseNumber) == "TRUE")
				{
					LoadRotation(male_FootBall_R_transform, "MalePoseFootBallR", poseNumber);
					LoadRotation(male_FootBall_L_transform, "MalePoseFootBallL", poseNumber);
				}
				// The body type is nested inside the male pose block, so it is only applied when
				// the pose itself was saved.
				if (PlayerPrefs.GetString("MaleBodyTypeSaved" + poseNumber) == "TRUE")
				{
					// The five shape checks are separate ifs, not else-ifs: each one that matches
					// enables its mesh, disables the other four and sets the matching guide icon
					// on. If several flags are "TRUE" the last match wins, and if none is, meshes
					// and icons are left as they were.
					if (PlayerPrefs.GetString("MaleBodyDefault" + poseNumber) == "TRUE")
					{
						SkinnedMeshMaleObjectDefault.enabled = true;
						SkinnedMeshMaleObjectFat.enabled = false;
						SkinnedMeshMaleObjectOld.enabled = false;
						SkinnedMeshMaleObjectSkinny.enabled = false;
						SkinnedMeshMaleObjectMuscles.enabled = false;
						cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
						cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
						cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
						cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
						cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					}
					if (PlayerPrefs.GetString("MaleBodyFat" + poseNumber) == "TRUE")
					{
						SkinnedMeshMaleObjectDefault.enabled = false;
						SkinnedMeshMaleObjectFat.enabled = true;
						SkinnedMeshMaleObjectOld.enabled = false;
						SkinnedMeshMaleObjectSkinny.enabled = false;
						SkinnedMeshMaleObjectMuscles.enabled = false;
						cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
						cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
						cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
						cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
						cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					}
					if (PlayerPrefs.GetString("MaleBodyOld" + poseNumber) == "TRUE")
					{
						SkinnedMeshMaleObjectDefault.enabled = false;
						SkinnedMeshMaleObjectFat.enabled = false;
						SkinnedMeshMaleObjectOld.enabled = true;
						SkinnedMeshMaleObjectSkinny.enabled = false;
						SkinnedMeshMaleObjectMuscles.enabled = false;
						cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
						cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
						cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
						cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
						cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					}
					if (PlayerPrefs.GetString("MaleBodySkinny" + poseNumber) == "TRUE")
					{
						SkinnedMeshMaleObjectDefault.enabled = false;
						SkinnedMeshMaleObjectFat.enabled = false;
						SkinnedMeshMaleObjectOld.enabled = false;
						SkinnedMeshMaleObjectSkinny.enabled = true;
						SkinnedMeshMaleObjectMuscles.enabled = false;
						cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
						cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
						cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
						cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
						cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
					}
					// Being last, the muscle check overrides any earlier match.
					if (PlayerPrefs.GetString("MaleBodyMuscle" + poseNumber) == "TRUE")
					{
						SkinnedMeshMaleObjectDefault.enabled = false;
						SkinnedMeshMaleObjectFat.enabled = false;
						SkinnedMeshMaleObjectOld.enabled = false;
						SkinnedMeshMaleObjectSkinny.enabled = false;
						SkinnedMeshMaleObjectMuscles.enabled = true;
						cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
						cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
						cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
						cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
						cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
					}
				}
			}
		}
	}

	/// <summary>
	/// Every saved number is stored as a string and parsed here, so each helper goes through this
	/// one conversion.
	/// </summary>
	private static float LoadFloat( string key ){
		return UnityBuiltins.parseFloat(PlayerPrefs.GetString(key));
	}

	/// <summary>
	/// A divisor of 1 reads the stored rotation as is.
	/// </summary>
	private void LoadRotation( Transform target, string name, string poseNumber ){
		LoadRotation(target, name, poseNumber, 1f);
	}

	/// <summary>
	/// Builds the four keys as name, component letter, pose number; for name "MalePoseHandL" and
	/// pose "3" the X key is "MalePoseHandLX3".
	/// </summary>
	private void LoadRotation( Transform target, string name, string poseNumber, float divisor ){
		SetRotation(target,
			name + "X" + poseNumber,
			name + "Y" + poseNumber,
			name + "Z" + poseNumber,
			name + "W" + poseNumber,
			divisor);
	}

	/// <summary>
	/// Sets all four components in one write, so the transform's normalisation sees the whole saved
	/// rotation. All four values are divided by the same divisor.
	/// </summary>
	private void SetRotation( Transform target, string keyX, string keyY, string keyZ, string keyW, float divisor ){
		target.rotation = new Quaternion(LoadFloat(keyX) / divisor, LoadFloat(keyY) / divisor, LoadFloat(keyZ) / divisor, LoadFloat(keyW) / divisor);
	}

	/// <summary>
	/// Keys use "PX", "PY", "PZ" after the name. Vector3 is a value type, so each component is
	/// changed on a copy and assigned back to take effect.
	/// </summary>
	private void LoadPosition( Transform target, string name, string poseNumber ){
		Vector3 position = target.position;
		position.x = LoadFloat(name + "PX" + poseNumber);
		target.position = position;
		// The position is read again after each write, so the next axis starts from what the
		// transform now reports.
		position = target.position;
		position.y = LoadFloat(name + "PY" + poseNumber);
		target.position = position;
		position = target.position;
		position.z = LoadFloat(name + "PZ" + poseNumber);
		target.position = position;
	}

	/// <summary>
	/// Only red, green and blue are loaded; alpha keeps the light's current value. Color is a value
	/// type, so each change is written back to the light before the next channel is read.
	/// </summary>
	private void LoadColor( Light target, string name, string poseNumber ){
		Color color = target.color;
		color.r = LoadFloat(name + "R" + poseNumber);
		target.color = color;
		color = target.color;
		color.g = LoadFloat(name + "G" + poseNumber);
		target.color = color;
		color = target.color;
		color.b = LoadFloat(name + "B" + poseNumber);
		target.color = color;
	}
}
