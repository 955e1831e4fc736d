/*
 * Restores a saved female figure pose, with a camera rotation, three lights and a body-type
 * choice, from PlayerPrefs strings whose keys are a fixed prefix followed by the pose number.
 * LoadFemale reads each stored component as text, converts it with parseFloat and writes it into
 * the class's fields: scene transforms, light settings, mesh enabled flags and guide icon
 * textures. Lights, light colours, hip, newer arm bones, fingers, foot balls and body type each
 * check their own "TRUE" flag. Spine, head, collar, arm, hand, leg and foot bones are read
 * whenever the pose itself is marked saved. PlayerPrefs is only read, never written.
 */
using UnityEngine;
using static UnityScript.Lang.UnityBuiltins;

public partial class loadpose : MonoBehaviour
{
	
	/// <summary>
	/// Applies pose slot poseNumber to the scene. The slot text is appended verbatim to each key
	/// prefix, so poseNumber "3" reads "FemalePoseSaved3", "FemalePoseHipX3" and so on, and "03"
	/// names a different slot. Being virtual, the whole load can be overridden. It returns nothing
	/// and reports no failure: an unsaved slot simply leaves the scene as it was.
	/// </summary>
	public virtual void LoadFemale(string poseNumber)
	{
		// Two conditions guard the whole load. The figure object must be active in its own right,
		// since activeSelf ignores inactive parents, and the slot's master flag must equal "TRUE"
		// exactly, case included. An absent key comes back as GetString's default, which fails the
		// comparison, so calling this for an unused slot such as "9" changes no camera, light,
		// bone or mesh.
		if (objectToMoveFemale.activeSelf == true && PlayerPrefs.GetString("FemalePoseSaved" + poseNumber) == "TRUE") {
			//Lights Pose
			if (PlayerPrefs.GetString("LightsPoseSavedF" + poseNumber) == "TRUE") {
				// The camera rotation is restored one quaternion component at a time. Quaternion
				// is a struct, so each step copies the rotation, changes one field and
				// writes the whole value back. Editing camera_transform.rotation.x in place would
				// only change a temporary copy.
				float CPX = parseFloat(PlayerPrefs.GetString("CameraPoseSavedXF" + poseNumber));
				// Each later component starts from the previous step's copy, not from the transform,
				// which normalises every write-back. That way x, y, z and w all end up on the same
				// quaternion.
				Quaternion T_CPX = camera_transform.rotation;
				T_CPX.x = CPX;
				// Now assign the rotation
				camera_transform.rotation = T_CPX;
				// Each component has its own key, with the axis letter before the F suffix, e.g.
				// "CameraPoseSavedYF2" for slot "2". No key is checked on its own. If one is
				// absent while LightsPoseSavedF is "TRUE", parseFloat is handed GetString's
				// default and the component takes whatever that parses to.
				float CPY = parseFloat(PlayerPrefs.GetString("CameraPoseSavedYF" + poseNumber));
				Quaternion T_CPY = T_CPX;
				T_CPY.y = CPY;
				// Now assign the rotation
				camera_transform.rotation = T_CPY;
				// z is set on the copy that already carries the new x and y, so after this write
				// only w still holds the camera's pre-load value.
				float CPZ = parseFloat(PlayerPrefs.GetString("CameraPoseSavedZF" + poseNumber));
				Quaternion T_CPZ = T_CPY;
				T_CPZ.z = CPZ;
				// Now assign the rotation
				camera_transform.rotation = T_CPZ;
				// Worked example: stored x "0", y "0.7071", z "0" and w "0.7071" give T_CPW = (0,
				// 0.7071, 0, 0.7071), a quarter turn about the world y axis. Between the four
				// writes the camera briefly holds a mix of old and new components, but nothing in
				// this method reads its rotation in that window. Only the camera's rotation is
				// restored; its position is never read from PlayerPrefs.
				float CPW = parseFloat(PlayerPrefs.GetString("CameraPoseSavedWF" + poseNumber));
				Quaternion T_CPW = T_CPZ;
				T_CPW.w = CPW;
				// Now assign the rotation
				camera_transform.rotation = T_CPW;
				// Light positions are world-space Transform.position values, restored one axis at
				// a time. Unlike the quaternion chains, each axis step reads the transform again.
				// The transform already holds the axis written just before, so x, y and z still
				// build up one vector.
				float L1PX = parseFloat(PlayerPrefs.GetString("Lights1PoseSavedPXF" + poseNumber));
				Vector3 T_L1PX = light_one_transform.position;
				T_L1PX.x = L1PX;
				// Now assign the position
				light_one_transform.position = T_L1PX;
				// The y step starts from a position whose x was replaced one step earlier, so that
				// x survives. A stored y of "5" changes only the second coordinate.
				float L1PY = parseFloat(PlayerPrefs.GetString("Lights1PoseSavedPYF" + poseNumber));
				Vector3 T_L1PY = light_one_transform.position;
				T_L1PY.y = L1PY;
				// Now assign the position
				light_one_transform.position = T_L1PY;
				// Example: stored PX "2", PY "5" and PZ "-1" leave light one at world position (2,
				// 5, -1). Because all three axes are replaced, where the light sat before the load
				// has no effect on the result.
				float L1PZ = parseFloat(PlayerPrefs.GetString("Lights1PoseSavedPZF" + poseNumber));
				Vector3 T_L1PZ = light_one_transform.position;
				T_L1PZ.z = L1PZ;
				// Now assign the position
				light_one_transform.position = T_L1PZ;
				// Light two uses the same three-step pattern under the Lights2 prefix. Each key
				// must name the right light: a key pointing at another light's entry would place
				// two lights on the same stored spot without any error.
				float L2PX = parseFloat(PlayerPrefs.GetString("Lights2PoseSavedPXF" + poseNumber));
				Vector3 T_L2PX = light_two_transform.position;
				T_L2PX.x = L2PX;
				// Now assign the position
				light_two_transform.position = T_L2PX;
				// Light two's y, key "Lights2PoseSavedPYF" plus the slot text, read after its x
				// has been written.
				float L2PY = parseFloat(PlayerPrefs.GetString("Lights2PoseSavedPYF" + poseNumber));
				Vector3 T_L2PY = light_two_transform.position;
				T_L2PY.y = L2PY;
				// Now assign the position
				light_two_transform.position = T_L2PY;
				// Light two's z completes its position. From here on light two no longer depends
				// on where it stood before the load.
				float L2PZ = parseFloat(PlayerPrefs.GetString("Lights2PoseSavedPZF" + poseNumber));
				Vector3 T_L2PZ = light_two_transform.position;
				T_L2PZ.z = L2PZ;
				// Now assign the position
				light_two_transform.position = T_L2PZ;
				// Light three repeats the pattern under the Lights3 prefix. After its z write, all
				// nine position axes of the three lights have been replaced.
				float L3PX = parseFloat(PlayerPrefs.GetString("Lights3PoseSavedPXF" + poseNumber));
				Vector3 T_L3PX = light_three_transform.position;
				T_L3PX.x = L3PX;
				// Now assign the position
				light_three_transform.position = T_L3PX;
				// Light three's y, taken from a fresh read of the position so the x just written
				// is kept.
				float L3PY = parseFloat(PlayerPrefs.GetString("Lights3PoseSavedPYF" + poseNumber));
				Vector3 T_L3PY = light_three_transform.position;
				T_L3PY.y = L3PY;
				// Now assign the position
				light_three_transform.position = T_L3PY;
				// Light three's z. The lights are handled in order one, two, three, each from its
				// own transform, so no light's values feed into another's.
				float L3PZ = parseFloat(PlayerPrefs.GetString("Lights3PoseSavedPZF" + poseNumber));
				Vector3 T_L3PZ = light_three_transform.position;
				T_L3PZ.z = L3PZ;
				// Now assign the position
				light_three_transform.position = T_L3PZ;
				// Intensity is a plain float property, so it is assigned straight from the parsed
				// value with no copy step. These keys use the singular Light1, Light2 and Light3
				// prefix, while the position keys above use Lights1, Lights2 and Lights3. Both
				// spellings must match the stored entry names character for character.
				light_one_Intensity.intensity = parseFloat(PlayerPrefs.GetString("Light1PoseIntensityF" + poseNumber));
				light_two_Intensity.intensity = parseFloat(PlayerPrefs.GetString("Light2PoseIntensityF" + poseNumber));
				light_three_Intensity.intensity = parseFloat(PlayerPrefs.GetString("Light3PoseIntensityF" + poseNumber));
			}

			//Lights Pose Color
			if (PlayerPrefs.GetString("LightsPoseColorSavedF" + poseNumber) == "TRUE") {
				// Light colour has its own flag, LightsPoseColorSavedF, independent of the
				// position flag. A slot can therefore restore colours without moving the lights,
				// or move them and keep their colours. Color is a struct, so each channel is
				// changed on a copy of the light's current colour and the whole value is assigned
				// back.
				float L1R = parseFloat(PlayerPrefs.GetString("Light1PoseColorRF" + poseNumber));
				Color TL1R = light_one_Intensity.color;
				TL1R.r = L1R;
				// Now assign the color
				light_one_Intensity.color = TL1R;
				// Only r, g and b are read. Alpha never has a key here, so each light keeps the
				// alpha it already has. Example: stored R "1", G "0.5" and B "0" over a colour
				// with alpha 1 leave (1, 0.5, 0, 1).
				float L1G = parseFloat(PlayerPrefs.GetString("Light1PoseColorGF" + poseNumber));
				Color TL1G = light_one_Intensity.color;
				TL1G.g = L1G;
				// Now assign the color
				light_one_Intensity.color = TL1G;
				// Blue is the last channel for light one. Its copy starts from a colour already
				// holding the new red and green, so all three stored channels end up together.
				float L1B = parseFloat(PlayerPrefs.GetString("Light1PoseColorBF" + poseNumber));
				Color TL1B = light_one_Intensity.color;
				TL1B.b = L1B;
				// Now assign the color
				light_one_Intensity.color = TL1B;
				// Light two's colour uses keys Light2PoseColorRF, GF and BF plus the slot, read in
				// the same r, g, b order as light one.
				float L2R = parseFloat(PlayerPrefs.GetString("Light2PoseColorRF" + poseNumber));
				Color TL2R = light_two_Intensity.color;
				TL2R.r = L2R;
				// Now assign the color
				light_two_Intensity.color = TL2R;
				// Light two's green step re-reads the colour, keeping the red written just before.
				float L2G = parseFloat(PlayerPrefs.GetString("Light2PoseColorGF" + poseNumber));
				Color TL2G = light_two_Intensity.color;
				TL2G.g = L2G;
				// Now assign the color
				light_two_Intensity.color = TL2G;
				// Light two's blue finishes its colour; alpha is again left as it was.
				float L2B = parseFloat(PlayerPrefs.GetString("Light2PoseColorBF" + poseNumber));
				Color TL2B = light_two_Intensity.color;
				TL2B.b = L2B;
				// Now assign the color
				light_two_Intensity.color = TL2B;
				// Light three's colour ends the colour group. Each channel step re-reads the
				// light's colour, so the r and g written before are kept when b is set.
				float L3R = parseFloat(PlayerPrefs.GetString("Light3PoseColorRF" + poseNumber));
				Color TL3R = light_three_Intensity.color;
				TL3R.r = L3R;
				// Now assign the color
				light_three_Intensity.color = TL3R;
				float L3G = parseFloat(PlayerPrefs.GetString("Light3PoseColorGF" + poseNumber));
				Color TL3G = light_three_Intensity.color;
				TL3G.g = L3G;
				// Now assign the color
				light_three_Intensity.color = TL3G;
				float L3B = parseFloat(PlayerPrefs.GetString("Light3PoseColorBF" + poseNumber));
				Color TL3B = light_three_Intensity.color;
				TL3B.b = L3B;
				// Now assign the color
				light_three_Intensity.color = TL3B;
			}
			//Hip
			if (PlayerPrefs.GetString("FemalePoseHipSaved" + poseNumber) == "TRUE") {
				// The hip is the only torso bone with its own flag, FemalePoseHipSaved. When that
				// flag is not "TRUE" the hip keeps its present rotation, and loading goes on with
				// the abdomen, whose keys are read without any flag.
				float HX = parseFloat(PlayerPrefs.GetString("FemalePoseHipX" + poseNumber));
				// Bones are set through Transform.rotation, which is world space, not
				// localRotation, so the stored quaternions have to be world-space values too.
				// Setting a bone's world rotation also turns its child transforms, until a later
				// write here replaces their own world rotation.
				Quaternion T_HX = female_Hip_transform.rotation;
				T_HX.x = HX;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HX;
				float HY = parseFloat(PlayerPrefs.GetString("FemalePoseHipY" + poseNumber));
				Quaternion T_HY = T_HX;
				T_HY.y = HY;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HY;
				// The hip's z joins the copy that already holds the stored x and y, so the chain
				// never returns to the transform between components.
				float HZ = parseFloat(PlayerPrefs.GetString("FemalePoseHipZ" + poseNumber));
				Quaternion T_HZ = T_HY;
				T_HZ.z = HZ;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HZ;
				// Worked example: stored X "0", Y "0", Z "0" and W "1" form the identity
				// quaternion, which turns the hip to line up with the world axes.
				float HW = parseFloat(PlayerPrefs.GetString("FemalePoseHipW" + poseNumber));
				Quaternion T_HW = T_HZ;
				T_HW.w = HW;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HW;
			}

			//Abs
			float ABSX = parseFloat(PlayerPrefs.GetString("FemalePoseAbsX" + poseNumber));
			// From the abdomen on, bones are applied whenever the outer guard passed, with no
			// per-bone flag. Each of the four components has a key ending in its axis letter and
			// then the slot, e.g. "FemalePoseAbsW5" for slot "5".
			Quaternion T_ABSX = female_Abs_transform.rotation;
			T_ABSX.x = ABSX;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSX;
			float ABSY = parseFloat(PlayerPrefs.GetString("FemalePoseAbsY" + poseNumber));
			Quaternion T_ABSY = T_ABSX;
			T_ABSY.y = ABSY;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSY;
			// The abdomen's z, taken into the same running copy. Its w is still the pre-load value
			// until the next step.
			float ABSZ = parseFloat(PlayerPrefs.GetString("FemalePoseAbsZ" + poseNumber));
			Quaternion T_ABSZ = T_ABSY;
			T_ABSZ.z = ABSZ;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSZ;
			// w completes the abdomen. If this key were missing under a saved slot, x, y and z
			// would already be applied while w came from parsing GetString's default.
			float ABSW = parseFloat(PlayerPrefs.GetString("FemalePoseAbsW" + poseNumber));
			Quaternion T_ABSW = T_ABSZ;
			T_ABSW.w = ABSW;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSW;

			//AbsUpper
			float ABSUPPERX = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperX" + poseNumber));
			// The upper abdomen is written after the abdomen. With world-space writes, the last
			// assignment to a transform decides its orientation. If a bone is a parent of one set
			// earlier, writing the parent later turns that child again. The sequence is hip, abs,
			// upper abs, neck, head, collars, arms, hands, fingers, legs, feet; a new bone belongs
			// after its parent in it.
			Quaternion T_ABSUPPERX = female_AbsUpper_transform.rotation;
			T_ABSUPPERX.x = ABSUPPERX;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERX;
			float ABSUPPERY = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperY" + poseNumber));
			Quaternion T_ABSUPPERY = T_ABSUPPERX;
			T_ABSUPPERY.y = ABSUPPERY;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERY;
			float ABSUPPERZ = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperZ" + poseNumber));
			Quaternion T_ABSUPPERZ = T_ABSUPPERY;
			T_ABSUPPERZ.z = ABSUPPERZ;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERZ;
			float ABSUPPERW = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperW" + poseNumber));
			Quaternion T_ABSUPPERW = T_ABSUPPERZ;
			T_ABSUPPERW.w = ABSUPPERW;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERW;

			//Neck
			float NECKX = parseFloat(PlayerPrefs.GetString("FemalePoseNeckX" + poseNumber));
			// The neck uses the same four-key chain, with keys FemalePoseNeckX, Y, Z and W
			// followed by the slot text.
			Quaternion T_NECKX = female_Neck_transform.rotation;
			T_NECKX.x = NECKX;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKX;
			// Neck y goes onto the copy carrying the new x. Starting again from the transform here
			// would mix in whatever the transform reports back.
			float NECKY = parseFloat(PlayerPrefs.GetString("FemalePoseNeckY" + poseNumber));
			Quaternion T_NECKY = T_NECKX;
			T_NECKY.y = NECKY;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKY;
			float NECKZ = parseFloat(PlayerPrefs.GetString("FemalePoseNeckZ" + poseNumber));
			Quaternion T_NECKZ = T_NECKY;
			T_NECKZ.z = NECKZ;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKZ;
			float NECKW = parseFloat(PlayerPrefs.GetString("FemalePoseNeckW" + poseNumber));
			Quaternion T_NECKW = T_NECKZ;
			T_NECKW.w = NECKW;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKW;

			//Head
			float HEADX = parseFloat(PlayerPrefs.GetString("FemalePoseHeadX" + poseNumber));
			// The head follows the neck. As with every bone that has no flag, a missing head key
			// under a saved slot is not detected, and that component gets parseFloat of
			// GetString's default.
			Quaternion T_HEADX = female_Head_transform.rotation;
			T_HEADX.x = HEADX;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADX;
			float HEADY = parseFloat(PlayerPrefs.GetString("FemalePoseHeadY" + poseNumber));
			Quaternion T_HEADY = T_HEADX;
			T_HEADY.y = HEADY;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADY;
			float HEADZ = parseFloat(PlayerPrefs.GetString("FemalePoseHeadZ" + poseNumber));
			Quaternion T_HEADZ = T_HEADY;
			T_HEADZ.z = HEADZ;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADZ;
			float HEADW = parseFloat(PlayerPrefs.GetString("FemalePoseHeadW" + poseNumber));
			Quaternion T_HEADW = T_HEADZ;
			T_HEADW.w = HEADW;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADW;

			//CollarL
			float COLLARLX = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLX" + poseNumber));
			// Left collar. The side is written as L or R just before the axis letter, so
			// "FemalePoseCollarLX" is the left collar's x and "FemalePoseCollarRX" the right
			// collar's.
			Quaternion T_COLLARLX = female_Collar_L_transform.rotation;
			T_COLLARLX.x = COLLARLX;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLX;
			float COLLARLY = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLY" + poseNumber));
			Quaternion T_COLLARLY = T_COLLARLX;
			T_COLLARLY.y = COLLARLY;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLY;
			float COLLARLZ = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLZ" + poseNumber));
			Quaternion T_COLLARLZ = T_COLLARLY;
			T_COLLARLZ.z = COLLARLZ;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLZ;
			float COLLARLW = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLW" + poseNumber));
			Quaternion T_COLLARLW = T_COLLARLZ;
			T_COLLARLW.w = COLLARLW;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLW;

			//CollarR
			float COLLARRX = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRX" + poseNumber));
			// The right collar has the same layout and is written after the left. The two sides
			// share no variables, so each chain starts from its own transform's current rotation.
			Quaternion T_COLLARRX = female_Collar_R_transform.rotation;
			T_COLLARRX.x = COLLARRX;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRX;
			float COLLARRY = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRY" + poseNumber));
			Quaternion T_COLLARRY = T_COLLARRX;
			T_COLLARRY.y = COLLARRY;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRY;
			float COLLARRZ = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRZ" + poseNumber));
			Quaternion T_COLLARRZ = T_COLLARRY;
			T_COLLARRZ.z = COLLARRZ;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRZ;
			float COLLARRW = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRW" + poseNumber));
			Quaternion T_COLLARRW = T_COLLARRZ;
			T_COLLARRW.w = COLLARRW;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRW;
			//Upper Arm and Lower Arm
			if (PlayerPrefs.GetString("FemalePoseSavedNewUpperLowerArm" + poseNumber) == "TRUE") {
				// FemalePoseSavedNewUpperLowerArm chooses between two stored arm layouts. When it
				// is "TRUE", the upper arm and UpperArmLower bones each have their own keys, and
				// the parsed values are used unchanged.
				float UPPERARMLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLX" + poseNumber));
				Quaternion T_UPPERARMLX = female_UpperArm_L_transform.rotation;
				T_UPPERARMLX.x = UPPERARMLX;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLX;
				float UPPERARMLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLY" + poseNumber));
				Quaternion T_UPPERARMLY = T_UPPERARMLX;
				T_UPPERARMLY.y = UPPERARMLY;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLY;
				float UPPERARMLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLZ" + poseNumber));
				Quaternion T_UPPERARMLZ = T_UPPERARMLY;
				T_UPPERARMLZ.z = UPPERARMLZ;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLZ;
				float UPPERARMLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLW" + poseNumber));
				Quaternion T_UPPERARMLW = T_UPPERARMLZ;
				T_UPPERARMLW.w = UPPERARMLW;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLW;
				// Right upper arm in the newer layout. Its chain starts from
				// female_UpperArm_R_transform's own rotation, not from the left arm's result.
				float UPPERARMRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRX" + poseNumber));
				Quaternion T_UPPERARMRX = female_UpperArm_R_transform.rotation;
				T_UPPERARMRX.x = UPPERARMRX;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRX;
				float UPPERARMRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRY" + poseNumber));
				Quaternion T_UPPERARMRY = T_UPPERARMRX;
				T_UPPERARMRY.y = UPPERARMRY;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRY;
				float UPPERARMRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRZ" + poseNumber));
				Quaternion T_UPPERARMRZ = T_UPPERARMRY;
				T_UPPERARMRZ.z = UPPERARMRZ;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRZ;
				float UPPERARMRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRW" + poseNumber));
				Quaternion T_UPPERARMRW = T_UPPERARMRZ;
				T_UPPERARMRW.w = UPPERARMRW;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRW;
				//Lower Arm
				float UPPERARMLOWERLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLX" + poseNumber));
				// In this layout the UpperArmLower bones read their own FemalePoseUpperArmLower
				// keys, e.g. "FemalePoseUpperArmLowerLX2" for slot "2".
				Quaternion T_UPPERARMLOWERLX = female_UpperArmLower_L_transform.rotation;
				T_UPPERARMLOWERLX.x = UPPERARMLOWERLX;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLX;
				float UPPERARMLOWERLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLY" + poseNumber));
				Quaternion T_UPPERARMLOWERLY = T_UPPERARMLOWERLX;
				T_UPPERARMLOWERLY.y = UPPERARMLOWERLY;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLY;
				float UPPERARMLOWERLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLZ" + poseNumber));
				Quaternion T_UPPERARMLOWERLZ = T_UPPERARMLOWERLY;
				T_UPPERARMLOWERLZ.z = UPPERARMLOWERLZ;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLZ;
				float UPPERARMLOWERLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLW" + poseNumber));
				Quaternion T_UPPERARMLOWERLW = T_UPPERARMLOWERLZ;
				T_UPPERARMLOWERLW.w = UPPERARMLOWERLW;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLW;
				// The right UpperArmLower completes the newer layout. After it, all four upper-arm
				// bones carry values stored for this slot.
				float UPPERARMLOWERRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRX" + poseNumber));
				Quaternion T_UPPERARMLOWERRX = female_UpperArmLower_R_transform.rotation;
				T_UPPERARMLOWERRX.x = UPPERARMLOWERRX;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRX;
				float UPPERARMLOWERRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRY" + poseNumber));
				Quaternion T_UPPERARMLOWERRY = T_UPPERARMLOWERRX;
				T_UPPERARMLOWERRY.y = UPPERARMLOWERRY;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRY;
				float UPPERARMLOWERRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRZ" + poseNumber));
				Quaternion T_UPPERARMLOWERRZ = T_UPPERARMLOWERRY;
				T_UPPERARMLOWERRZ.z = UPPERARMLOWERRZ;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRZ;
				float UPPERARMLOWERRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRW" + poseNumber));
				Quaternion T_UPPERARMLOWERRW = T_UPPERARMLOWERRZ;
				T_UPPERARMLOWERRW.w = UPPERARMLOWERRW;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRW;
			} else {
				//Add for old poses for UpperArm and UpperArmLower
				//Upper Arm 
				float UPPERARMLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLX" + poseNumber)) / 10;
				// Otherwise the older layout is used, where only UpperArm keys exist. Every
				// component read for the upper arms is divided by 10, so a stored x of "0.5" is
				// applied as 0.05. All four components are scaled alike, so the quaternion keeps
				// its direction while its length becomes one tenth.
				Quaternion T_UPPERARMLX = female_UpperArm_L_transform.rotation;
				T_UPPERARMLX.x = UPPERARMLX;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLX;
				float UPPERARMLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLY" + poseNumber)) / 10;
				Quaternion T_UPPERARMLY = T_UPPERARMLX;
				T_UPPERARMLY.y = UPPERARMLY;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLY;
				float UPPERARMLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLZ" + poseNumber)) / 10;
				Quaternion T_UPPERARMLZ = T_UPPERARMLY;
				T_UPPERARMLZ.z = UPPERARMLZ;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLZ;
				float UPPERARMLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLW" + poseNumber)) / 10;
				Quaternion T_UPPERARMLW = T_UPPERARMLZ;
				T_UPPERARMLW.w = UPPERARMLW;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLW;
				// Right upper arm in the older layout, with the same division by 10 on each of x,
				// y, z and w.
				float UPPERARMRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRX" + poseNumber)) / 10;
				Quaternion T_UPPERARMRX = female_UpperArm_R_transform.rotation;
				T_UPPERARMRX.x = UPPERARMRX;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRX;
				float UPPERARMRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRY" + poseNumber)) / 10;
				Quaternion T_UPPERARMRY = T_UPPERARMRX;
				T_UPPERARMRY.y = UPPERARMRY;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRY;
				float UPPERARMRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRZ" + poseNumber)) / 10;
				Quaternion T_UPPERARMRZ = T_UPPERARMRY;
				T_UPPERARMRZ.z = UPPERARMRZ;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRZ;
				float UPPERARMRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRW" + poseNumber)) / 10;
				Quaternion T_UPPERARMRW = T_UPPERARMRZ;
				T_UPPERARMRW.w = UPPERARMRW;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRW;
				//Lower Arm
				float UPPERARMLOWERLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLX" + poseNumber));
				// This layout has no UpperArmLower keys, so the left UpperArmLower bone is filled
				// from the left UpperArm keys, this time without the division. With a stored x of
				// "0.5", the upper arm above gets 0.05 and this bone gets 0.5.
				Quaternion T_UPPERARMLOWERLX = female_UpperArmLower_L_transform.rotation;
				T_UPPERARMLOWERLX.x = UPPERARMLOWERLX;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLX;
				float UPPERARMLOWERLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLY" + poseNumber));
				Quaternion T_UPPERARMLOWERLY = T_UPPERARMLOWERLX;
				T_UPPERARMLOWERLY.y = UPPERARMLOWERLY;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLY;
				float UPPERARMLOWERLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLZ" + poseNumber));
				Quaternion T_UPPERARMLOWERLZ = T_UPPERARMLOWERLY;
				T_UPPERARMLOWERLZ.z = UPPERARMLOWERLZ;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLZ;
				float UPPERARMLOWERLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLW" + poseNumber));
				Quaternion T_UPPERARMLOWERLW = T_UPPERARMLOWERLZ;
				T_UPPERARMLOWERLW.w = UPPERARMLOWERLW;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLW;
				// The right UpperArmLower likewise reads the right UpperArm keys undivided. Both
				// arms' inner bones therefore receive the full stored values, while their upper
				// arms receive a tenth of them.
				float UPPERARMLOWERRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRX" + poseNumber));
				Quaternion T_UPPERARMLOWERRX = female_UpperArmLower_R_transform.rotation;
				T_UPPERARMLOWERRX.x = UPPERARMLOWERRX;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRX;
				float UPPERARMLOWERRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRY" + poseNumber));
				Quaternion T_UPPERARMLOWERRY = T_UPPERARMLOWERRX;
				T_UPPERARMLOWERRY.y = UPPERARMLOWERRY;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRY;
				float UPPERARMLOWERRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRZ" + poseNumber));
				Quaternion T_UPPERARMLOWERRZ = T_UPPERARMLOWERRY;
				T_UPPERARMLOWERRZ.z = UPPERARMLOWERRZ;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRZ;
				float UPPERARMLOWERRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRW" + poseNumber));
				Quaternion T_UPPERARMLOWERRW = T_UPPERARMLOWERRZ;
				T_UPPERARMLOWERRW.w = UPPERARMLOWERRW;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRW;
			}

			//Lower arm
			float LOWERARMLX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLX" + poseNumber));
			// Lower arms are read for every saved slot, whichever arm layout was chosen above, and
			// come after all upper-arm bones in the sequence.
			Quaternion T_LOWERARMLX = female_LowerArm_L_transform.rotation;
			T_LOWERARMLX.x = LOWERARMLX;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLX;
			float LOWERARMLY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLY" + poseNumber));
			Quaternion T_LOWERARMLY = T_LOWERARMLX;
			T_LOWERARMLY.y = LOWERARMLY;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLY;
			float LOWERARMLZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLZ" + poseNumber));
			Quaternion T_LOWERARMLZ = T_LOWERARMLY;
			T_LOWERARMLZ.z = LOWERARMLZ;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLZ;
			float LOWERARMLW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLW" + poseNumber));
			Quaternion T_LOWERARMLW = T_LOWERARMLZ;
			T_LOWERARMLW.w = LOWERARMLW;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLW;
			// Right lower arm, with keys FemalePoseLowerArmRX, RY, RZ and RW plus the slot.
			float LOWERARMRX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRX" + poseNumber));
			Quaternion T_LOWERARMRX = female_LowerArm_R_transform.rotation;
			T_LOWERARMRX.x = LOWERARMRX;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRX;
			float LOWERARMRY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRY" + poseNumber));
			Quaternion T_LOWERARMRY = T_LOWERARMRX;
			T_LOWERARMRY.y = LOWERARMRY;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRY;
			float LOWERARMRZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRZ" + poseNumber));
			Quaternion T_LOWERARMRZ = T_LOWERARMRY;
			T_LOWERARMRZ.z = LOWERARMRZ;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRZ;
			float LOWERARMRW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRW" + poseNumber));
			Quaternion T_LOWERARMRW = T_LOWERARMRZ;
			T_LOWERARMRW.w = LOWERARMRW;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRW;

			//Add extra bone for arms
			if (PlayerPrefs.GetString("FemalePoseSavedNewLowerArm" + poseNumber) == "TRUE") {
				//Lower Arm
				float LOWERARMLOWERLX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLX" + poseNumber));
				// Extra forearm bones, gated by FemalePoseSavedNewLowerArm. When that flag is not
				// "TRUE", the LowerArmLower bones keep their current rotation. The older upper-arm
				// layout above behaves differently: it fills its missing bones from other keys.
				Quaternion T_LOWERARMLOWERLX = female_LowerArmLower_L_transform.rotation;
				T_LOWERARMLOWERLX.x = LOWERARMLOWERLX;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLX;
				float LOWERARMLOWERLY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLY" + poseNumber));
				Quaternion T_LOWERARMLOWERLY = T_LOWERARMLOWERLX;
				T_LOWERARMLOWERLY.y = LOWERARMLOWERLY;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLY;
				float LOWERARMLOWERLZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLZ" + poseNumber));
				Quaternion T_LOWERARMLOWERLZ = T_LOWERARMLOWERLY;
				T_LOWERARMLOWERLZ.z = LOWERARMLOWERLZ;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLZ;
				float LOWERARMLOWERLW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLW" + poseNumber));
				Quaternion T_LOWERARMLOWERLW = T_LOWERARMLOWERLZ;
				T_LOWERARMLOWERLW.w = LOWERARMLOWERLW;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLW;
				// Right LowerArmLower uses the same chain, with keys FemalePoseLowerArmLowerRX,
				// RY, RZ and RW.
				float LOWERARMLOWERRX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRX" + poseNumber));
				Quaternion T_LOWERARMLOWERRX = female_LowerArmLower_R_transform.rotation;
				T_LOWERARMLOWERRX.x = LOWERARMLOWERRX;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRX;
				float LOWERARMLOWERRY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRY" + poseNumber));
				Quaternion T_LOWERARMLOWERRY = T_LOWERARMLOWERRX;
				T_LOWERARMLOWERRY.y = LOWERARMLOWERRY;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRY;
				float LOWERARMLOWERRZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRZ" + poseNumber));
				Quaternion T_LOWERARMLOWERRZ = T_LOWERARMLOWERRY;
				T_LOWERARMLOWERRZ.z = LOWERARMLOWERRZ;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRZ;
				float LOWERARMLOWERRW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRW" + poseNumber));
				Quaternion T_LOWERARMLOWERRW = T_LOWERARMLOWERRZ;
				T_LOWERARMLOWERRW.w = LOWERARMLOWERRW;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRW;
			}
			//Hands
			float HANDLX = parseFloat(PlayerPrefs.GetString("FemalePoseHandLX" + poseNumber));
			// Hands have no flag and come after the forearm bones. If they are children of those
			// bones, writing them later means the stored hand rotation is the one that remains.
			Quaternion T_HANDLX = female_Hand_L_transform.rotation;
			T_HANDLX.x = HANDLX;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLX;
			float HANDLY = parseFloat(PlayerPrefs.GetString("FemalePoseHandLY" + poseNumber));
			Quaternion T_HANDLY = T_HANDLX;
			T_HANDLY.y = HANDLY;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLY;
			float HANDLZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandLZ" + poseNumber));
			Quaternion T_HANDLZ = T_HANDLY;
			T_HANDLZ.z = HANDLZ;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLZ;
			float HANDLW = parseFloat(PlayerPrefs.GetString("FemalePoseHandLW" + poseNumber));
			Quaternion T_HANDLW = T_HANDLZ;
			T_HANDLW.w = HANDLW;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLW;
			// Right hand, with the same four keys using R. After both hands, finger data is
			// optional.
			float HANDRX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRX" + poseNumber));
			Quaternion T_HANDRX = female_Hand_R_transform.rotation;
			T_HANDRX.x = HANDRX;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRX;
			float HANDRY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRY" + poseNumber));
			Quaternion T_HANDRY = T_HANDRX;
			T_HANDRY.y = HANDRY;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRY;
			float HANDRZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRZ" + poseNumber));
			Quaternion T_HANDRZ = T_HANDRY;
			T_HANDRZ.z = HANDRZ;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRZ;
			float HANDRW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRW" + poseNumber));
			Quaternion T_HANDRW = T_HANDRZ;
			T_HANDRW.w = HANDRW;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRW;

			//Fingers
			if (PlayerPrefs.GetString("FemalePoseSavedFingers" + poseNumber) == "TRUE") {
				//Left index
				float INDEX1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LX" + poseNumber));
				// Thirty finger bones are restored only when FemalePoseSavedFingers is "TRUE":
				// three joints each of index, middle, ring, pinky and thumb on both hands, which
				// reads 120 keys. Without the flag, every finger keeps its current rotation. Keys
				// put the joint number before the side, as in "FemalePoseHandIndex1LX" plus the
				// slot.
				Quaternion T_INDEX1LX = female_HandIndex1_L_transform.rotation;
				T_INDEX1LX.x = INDEX1LX;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LX;
				float INDEX1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LY" + poseNumber));
				Quaternion T_INDEX1LY = T_INDEX1LX;
				T_INDEX1LY.y = INDEX1LY;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LY;
				float INDEX1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LZ" + poseNumber));
				Quaternion T_INDEX1LZ = T_INDEX1LY;
				T_INDEX1LZ.z = INDEX1LZ;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LZ;
				float INDEX1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LW" + poseNumber));
				Quaternion T_INDEX1LW = T_INDEX1LZ;
				T_INDEX1LW.w = INDEX1LW;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LW;
				// Second index joint, written after the first. Within each finger the joints go 1,
				// 2, 3.
				float INDEX2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LX" + poseNumber));
				Quaternion T_INDEX2LX = female_HandIndex2_L_transform.rotation;
				T_INDEX2LX.x = INDEX2LX;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LX;
				float INDEX2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LY" + poseNumber));
				Quaternion T_INDEX2LY = T_INDEX2LX;
				T_INDEX2LY.y = INDEX2LY;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LY;
				float INDEX2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LZ" + poseNumber));
				Quaternion T_INDEX2LZ = T_INDEX2LY;
				T_INDEX2LZ.z = INDEX2LZ;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LZ;
				float INDEX2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LW" + poseNumber));
				Quaternion T_INDEX2LW = T_INDEX2LZ;
				T_INDEX2LW.w = INDEX2LW;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LW;
				// Third index joint. For slot "4" its x key is "FemalePoseHandIndex3LX4".
				float INDEX3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LX" + poseNumber));
				Quaternion T_INDEX3LX = female_HandIndex3_L_transform.rotation;
				T_INDEX3LX.x = INDEX3LX;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LX;
				float INDEX3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LY" + poseNumber));
				Quaternion T_INDEX3LY = T_INDEX3LX;
				T_INDEX3LY.y = INDEX3LY;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LY;
				float INDEX3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LZ" + poseNumber));
				Quaternion T_INDEX3LZ = T_INDEX3LY;
				T_INDEX3LZ.z = INDEX3LZ;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LZ;
				float INDEX3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LW" + poseNumber));
				Quaternion T_INDEX3LW = T_INDEX3LZ;
				T_INDEX3LW.w = INDEX3LW;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LW;

				//Left middle
				float MIDDLE1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LX" + poseNumber));
				// Left middle finger, with the same three-joint sequence and the Middle prefix in
				// its keys.
				Quaternion T_MIDDLE1LX = female_HandMiddle1_L_transform.rotation;
				T_MIDDLE1LX.x = MIDDLE1LX;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LX;
				float MIDDLE1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LY" + poseNumber));
				Quaternion T_MIDDLE1LY = T_MIDDLE1LX;
				T_MIDDLE1LY.y = MIDDLE1LY;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LY;
				float MIDDLE1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LZ" + poseNumber));
				Quaternion T_MIDDLE1LZ = T_MIDDLE1LY;
				T_MIDDLE1LZ.z = MIDDLE1LZ;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LZ;
				float MIDDLE1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LW" + poseNumber));
				Quaternion T_MIDDLE1LW = T_MIDDLE1LZ;
				T_MIDDLE1LW.w = MIDDLE1LW;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LW;
				float MIDDLE2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LX" + poseNumber));
				Quaternion T_MIDDLE2LX = female_HandMiddle2_L_transform.rotation;
				T_MIDDLE2LX.x = MIDDLE2LX;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LX;
				float MIDDLE2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LY" + poseNumber));
				Quaternion T_MIDDLE2LY = T_MIDDLE2LX;
				T_MIDDLE2LY.y = MIDDLE2LY;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LY;
				float MIDDLE2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LZ" + poseNumber));
				Quaternion T_MIDDLE2LZ = T_MIDDLE2LY;
				T_MIDDLE2LZ.z = MIDDLE2LZ;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LZ;
				float MIDDLE2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LW" + poseNumber));
				Quaternion T_MIDDLE2LW = T_MIDDLE2LZ;
				T_MIDDLE2LW.w = MIDDLE2LW;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LW;
				float MIDDLE3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LX" + poseNumber));
				Quaternion T_MIDDLE3LX = female_HandMiddle3_L_transform.rotation;
				T_MIDDLE3LX.x = MIDDLE3LX;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LX;
				float MIDDLE3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LY" + poseNumber));
				Quaternion T_MIDDLE3LY = T_MIDDLE3LX;
				T_MIDDLE3LY.y = MIDDLE3LY;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LY;
				float MIDDLE3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LZ" + poseNumber));
				Quaternion T_MIDDLE3LZ = T_MIDDLE3LY;
				T_MIDDLE3LZ.z = MIDDLE3LZ;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LZ;
				float MIDDLE3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LW" + poseNumber));
				Quaternion T_MIDDLE3LW = T_MIDDLE3LZ;
				T_MIDDLE3LW.w = MIDDLE3LW;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LW;

				//Left ring
				float RING1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LX" + poseNumber));
				// Left ring finger. Each joint's components start from that joint's own current
				// rotation, never from a neighbouring joint's result.
				Quaternion T_RING1LX = female_HandRing1_L_transform.rotation;
				T_RING1LX.x = RING1LX;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LX;
				float RING1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LY" + poseNumber));
				Quaternion T_RING1LY = T_RING1LX;
				T_RING1LY.y = RING1LY;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LY;
				float RING1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LZ" + poseNumber));
				Quaternion T_RING1LZ = T_RING1LY;
				T_RING1LZ.z = RING1LZ;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LZ;
				float RING1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LW" + poseNumber));
				Quaternion T_RING1LW = T_RING1LZ;
				T_RING1LW.w = RING1LW;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LW;
				float RING2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LX" + poseNumber));
				Quaternion T_RING2LX = female_HandRing2_L_transform.rotation;
				T_RING2LX.x = RING2LX;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LX;
				float RING2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LY" + poseNumber));
				Quaternion T_RING2LY = T_RING2LX;
				T_RING2LY.y = RING2LY;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LY;
				float RING2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LZ" + poseNumber));
				Quaternion T_RING2LZ = T_RING2LY;
				T_RING2LZ.z = RING2LZ;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LZ;
				float RING2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LW" + poseNumber));
				Quaternion T_RING2LW = T_RING2LZ;
				T_RING2LW.w = RING2LW;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LW;
				float RING3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LX" + poseNumber));
				Quaternion T_RING3LX = female_HandRing3_L_transform.rotation;
				T_RING3LX.x = RING3LX;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LX;
				float RING3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LY" + poseNumber));
				Quaternion T_RING3LY = T_RING3LX;
				T_RING3LY.y = RING3LY;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LY;
				float RING3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LZ" + poseNumber));
				Quaternion T_RING3LZ = T_RING3LY;
				T_RING3LZ.z = RING3LZ;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LZ;
				float RING3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LW" + poseNumber));
				Quaternion T_RING3LW = T_RING3LZ;
				T_RING3LW.w = RING3LW;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LW;

				//Left Pinky
				float PINKY1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LX" + poseNumber));
				// Left pinky, with keys FemalePoseHandPinky1L through Pinky3L and the axis letter
				// and slot appended.
				Quaternion T_PINKY1LX = female_HandPinky1_L_transform.rotation;
				T_PINKY1LX.x = PINKY1LX;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LX;
				float PINKY1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LY" + poseNumber));
				Quaternion T_PINKY1LY = T_PINKY1LX;
				T_PINKY1LY.y = PINKY1LY;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LY;
				float PINKY1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LZ" + poseNumber));
				Quaternion T_PINKY1LZ = T_PINKY1LY;
				T_PINKY1LZ.z = PINKY1LZ;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LZ;
				float PINKY1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LW" + poseNumber));
				Quaternion T_PINKY1LW = T_PINKY1LZ;
				T_PINKY1LW.w = PINKY1LW;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LW;
				float PINKY2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LX" + poseNumber));
				Quaternion T_PINKY2LX = female_HandPinky2_L_transform.rotation;
				T_PINKY2LX.x = PINKY2LX;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LX;
				float PINKY2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LY" + poseNumber));
				Quaternion T_PINKY2LY = T_PINKY2LX;
				T_PINKY2LY.y = PINKY2LY;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LY;
				float PINKY2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LZ" + poseNumber));
				Quaternion T_PINKY2LZ = T_PINKY2LY;
				T_PINKY2LZ.z = PINKY2LZ;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LZ;
				float PINKY2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LW" + poseNumber));
				Quaternion T_PINKY2LW = T_PINKY2LZ;
				T_PINKY2LW.w = PINKY2LW;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LW;
				float PINKY3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LX" + poseNumber));
				Quaternion T_PINKY3LX = female_HandPinky3_L_transform.rotation;
				T_PINKY3LX.x = PINKY3LX;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LX;
				float PINKY3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LY" + poseNumber));
				Quaternion T_PINKY3LY = T_PINKY3LX;
				T_PINKY3LY.y = PINKY3LY;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LY;
				float PINKY3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LZ" + poseNumber));
				Quaternion T_PINKY3LZ = T_PINKY3LY;
				T_PINKY3LZ.z = PINKY3LZ;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LZ;
				float PINKY3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LW" + poseNumber));
				Quaternion T_PINKY3LW = T_PINKY3LZ;
				T_PINKY3LW.w = PINKY3LW;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LW;

				//Left Thumb
				float THUMB1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LX" + poseNumber));
				// The left thumb closes the left hand. The right hand then repeats the same five
				// fingers in the same order.
				Quaternion T_THUMB1LX = female_HandThumb1_L_transform.rotation;
				T_THUMB1LX.x = THUMB1LX;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LX;
				float THUMB1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LY" + poseNumber));
				Quaternion T_THUMB1LY = T_THUMB1LX;
				T_THUMB1LY.y = THUMB1LY;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LY;
				float THUMB1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LZ" + poseNumber));
				Quaternion T_THUMB1LZ = T_THUMB1LY;
				T_THUMB1LZ.z = THUMB1LZ;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LZ;
				float THUMB1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LW" + poseNumber));
				Quaternion T_THUMB1LW = T_THUMB1LZ;
				T_THUMB1LW.w = THUMB1LW;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LW;
				float THUMB2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LX" + poseNumber));
				Quaternion T_THUMB2LX = female_HandThumb2_L_transform.rotation;
				T_THUMB2LX.x = THUMB2LX;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LX;
				float THUMB2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LY" + poseNumber));
				Quaternion T_THUMB2LY = T_THUMB2LX;
				T_THUMB2LY.y = THUMB2LY;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LY;
				float THUMB2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LZ" + poseNumber));
				Quaternion T_THUMB2LZ = T_THUMB2LY;
				T_THUMB2LZ.z = THUMB2LZ;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LZ;
				float THUMB2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LW" + poseNumber));
				Quaternion T_THUMB2LW = T_THUMB2LZ;
				T_THUMB2LW.w = THUMB2LW;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LW;
				float THUMB3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LX" + poseNumber));
				Quaternion T_THUMB3LX = female_HandThumb3_L_transform.rotation;
				T_THUMB3LX.x = THUMB3LX;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LX;
				float THUMB3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LY" + poseNumber));
				Quaternion T_THUMB3LY = T_THUMB3LX;
				T_THUMB3LY.y = THUMB3LY;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LY;
				float THUMB3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LZ" + poseNumber));
				Quaternion T_THUMB3LZ = T_THUMB3LY;
				T_THUMB3LZ.z = THUMB3LZ;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LZ;
				float THUMB3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LW" + poseNumber));
				Quaternion T_THUMB3LW = T_THUMB3LZ;
				T_THUMB3LW.w = THUMB3LW;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LW;
				
				//Right index
				float INDEX1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RX" + poseNumber));
				// Right index. Its keys differ from the left hand's only by R in place of L before
				// the axis letter.
				Quaternion T_INDEX1RX = female_HandIndex1_R_transform.rotation;
				T_INDEX1RX.x = INDEX1RX;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RX;
				float INDEX1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RY" + poseNumber));
				Quaternion T_INDEX1RY = T_INDEX1RX;
				T_INDEX1RY.y = INDEX1RY;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RY;
				float INDEX1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RZ" + poseNumber));
				Quaternion T_INDEX1RZ = T_INDEX1RY;
				T_INDEX1RZ.z = INDEX1RZ;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RZ;
				float INDEX1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RW" + poseNumber));
				Quaternion T_INDEX1RW = T_INDEX1RZ;
				T_INDEX1RW.w = INDEX1RW;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RW;
				float INDEX2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RX" + poseNumber));
				Quaternion T_INDEX2RX = female_HandIndex2_R_transform.rotation;
				T_INDEX2RX.x = INDEX2RX;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RX;
				float INDEX2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RY" + poseNumber));
				Quaternion T_INDEX2RY = T_INDEX2RX;
				T_INDEX2RY.y = INDEX2RY;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RY;
				float INDEX2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RZ" + poseNumber));
				Quaternion T_INDEX2RZ = T_INDEX2RY;
				T_INDEX2RZ.z = INDEX2RZ;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RZ;
				float INDEX2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RW" + poseNumber));
				Quaternion T_INDEX2RW = T_INDEX2RZ;
				T_INDEX2RW.w = INDEX2RW;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RW;
				float INDEX3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RX" + poseNumber));
				Quaternion T_INDEX3RX = female_HandIndex3_R_transform.rotation;
				T_INDEX3RX.x = INDEX3RX;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RX;
				float INDEX3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RY" + poseNumber));
				Quaternion T_INDEX3RY = T_INDEX3RX;
				T_INDEX3RY.y = INDEX3RY;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RY;
				float INDEX3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RZ" + poseNumber));
				Quaternion T_INDEX3RZ = T_INDEX3RY;
				T_INDEX3RZ.z = INDEX3RZ;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RZ;
				float INDEX3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RW" + poseNumber));
				Quaternion T_INDEX3RW = T_INDEX3RZ;
				T_INDEX3RW.w = INDEX3RW;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RW;
				
				//Right middle
				float MIDDLE1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RX" + poseNumber));
				// Right middle finger, joints 1 to 3, following the right index.
				Quaternion T_MIDDLE1RX = female_HandMiddle1_R_transform.rotation;
				T_MIDDLE1RX.x = MIDDLE1RX;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RX;
				float MIDDLE1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RY" + poseNumber));
				Quaternion T_MIDDLE1RY = T_MIDDLE1RX;
				T_MIDDLE1RY.y = MIDDLE1RY;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RY;
				float MIDDLE1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RZ" + poseNumber));
				Quaternion T_MIDDLE1RZ = T_MIDDLE1RY;
				T_MIDDLE1RZ.z = MIDDLE1RZ;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RZ;
				float MIDDLE1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RW" + poseNumber));
				Quaternion T_MIDDLE1RW = T_MIDDLE1RZ;
				T_MIDDLE1RW.w = MIDDLE1RW;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RW;
				float MIDDLE2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RX" + poseNumber));
				Quaternion T_MIDDLE2RX = female_HandMiddle2_R_transform.rotation;
				T_MIDDLE2RX.x = MIDDLE2RX;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RX;
				float MIDDLE2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RY" + poseNumber));
				Quaternion T_MIDDLE2RY = T_MIDDLE2RX;
				T_MIDDLE2RY.y = MIDDLE2RY;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RY;
				float MIDDLE2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RZ" + poseNumber));
				Quaternion T_MIDDLE2RZ = T_MIDDLE2RY;
				T_MIDDLE2RZ.z = MIDDLE2RZ;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RZ;
				float MIDDLE2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RW" + poseNumber));
				Quaternion T_MIDDLE2RW = T_MIDDLE2RZ;
				T_MIDDLE2RW.w = MIDDLE2RW;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RW;
				float MIDDLE3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RX" + poseNumber));
				Quaternion T_MIDDLE3RX = female_HandMiddle3_R_transform.rotation;
				T_MIDDLE3RX.x = MIDDLE3RX;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RX;
				float MIDDLE3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RY" + poseNumber));
				Quaternion T_MIDDLE3RY = T_MIDDLE3RX;
				T_MIDDLE3RY.y = MIDDLE3RY;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RY;
				float MIDDLE3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RZ" + poseNumber));
				Quaternion T_MIDDLE3RZ = T_MIDDLE3RY;
				T_MIDDLE3RZ.z = MIDDLE3RZ;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RZ;
				float MIDDLE3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RW" + poseNumber));
				Quaternion T_MIDDLE3RW = T_MIDDLE3RZ;
				T_MIDDLE3RW.w = MIDDLE3RW;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RW;
				
				//Right ring
				float RING1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RX" + poseNumber));
				// Right ring finger, keys FemalePoseHandRing1R to Ring3R with axis and slot.
				Quaternion T_RING1RX = female_HandRing1_R_transform.rotation;
				T_RING1RX.x = RING1RX;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RX;
				float RING1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RY" + poseNumber));
				Quaternion T_RING1RY = T_RING1RX;
				T_RING1RY.y = RING1RY;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RY;
				float RING1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RZ" + poseNumber));
				Quaternion T_RING1RZ = T_RING1RY;
				T_RING1RZ.z = RING1RZ;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RZ;
				float RING1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RW" + poseNumber));
				Quaternion T_RING1RW = T_RING1RZ;
				T_RING1RW.w = RING1RW;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RW;
				float RING2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RX" + poseNumber));
				Quaternion T_RING2RX = female_HandRing2_R_transform.rotation;
				T_RING2RX.x = RING2RX;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RX;
				float RING2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RY" + poseNumber));
				Quaternion T_RING2RY = T_RING2RX;
				T_RING2RY.y = RING2RY;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RY;
				float RING2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RZ" + poseNumber));
				Quaternion T_RING2RZ = T_RING2RY;
				T_RING2RZ.z = RING2RZ;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RZ;
				float RING2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RW" + poseNumber));
				Quaternion T_RING2RW = T_RING2RZ;
				T_RING2RW.w = RING2RW;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RW;
				float RING3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RX" + poseNumber));
				Quaternion T_RING3RX = female_HandRing3_R_transform.rotation;
				T_RING3RX.x = RING3RX;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RX;
				float RING3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RY" + poseNumber));
				Quaternion T_RING3RY = T_RING3RX;
				T_RING3RY.y = RING3RY;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RY;
				float RING3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RZ" + poseNumber));
				Quaternion T_RING3RZ = T_RING3RY;
				T_RING3RZ.z = RING3RZ;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RZ;
				float RING3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RW" + poseNumber));
				Quaternion T_RING3RW = T_RING3RZ;
				T_RING3RW.w = RING3RW;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RW;
				
				//Right Pinky
				float PINKY1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RX" + poseNumber));
				// Right pinky, the same twelve-key pattern as every other finger.
				Quaternion T_PINKY1RX = female_HandPinky1_R_transform.rotation;
				T_PINKY1RX.x = PINKY1RX;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RX;
				float PINKY1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RY" + poseNumber));
				Quaternion T_PINKY1RY = T_PINKY1RX;
				T_PINKY1RY.y = PINKY1RY;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RY;
				float PINKY1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RZ" + poseNumber));
				Quaternion T_PINKY1RZ = T_PINKY1RY;
				T_PINKY1RZ.z = PINKY1RZ;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RZ;
				float PINKY1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RW" + poseNumber));
				Quaternion T_PINKY1RW = T_PINKY1RZ;
				T_PINKY1RW.w = PINKY1RW;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RW;
				float PINKY2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RX" + poseNumber));
				Quaternion T_PINKY2RX = female_HandPinky2_R_transform.rotation;
				T_PINKY2RX.x = PINKY2RX;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RX;
				float PINKY2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RY" + poseNumber));
				Quaternion T_PINKY2RY = T_PINKY2RX;
				T_PINKY2RY.y = PINKY2RY;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RY;
				float PINKY2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RZ" + poseNumber));
				Quaternion T_PINKY2RZ = T_PINKY2RY;
				T_PINKY2RZ.z = PINKY2RZ;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RZ;
				float PINKY2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RW" + poseNumber));
				Quaternion T_PINKY2RW = T_PINKY2RZ;
				T_PINKY2RW.w = PINKY2RW;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RW;
				float PINKY3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RX" + poseNumber));
				Quaternion T_PINKY3RX = female_HandPinky3_R_transform.rotation;
				T_PINKY3RX.x = PINKY3RX;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RX;
				float PINKY3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RY" + poseNumber));
				Quaternion T_PINKY3RY = T_PINKY3RX;
				T_PINKY3RY.y = PINKY3RY;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RY;
				float PINKY3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RZ" + poseNumber));
				Quaternion T_PINKY3RZ = T_PINKY3RY;
				T_PINKY3RZ.z = PINKY3RZ;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RZ;
				float PINKY3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RW" + poseNumber));
				Quaternion T_PINKY3RW = T_PINKY3RZ;
				T_PINKY3RW.w = PINKY3RW;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RW;
				
				//Right Thumb
				float THUMB1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RX" + poseNumber));
				// The right thumb is the last finger group. Its third joint's w is the final key
				// read under the fingers flag.
				Quaternion T_THUMB1RX = female_HandThumb1_R_transform.rotation;
				T_THUMB1RX.x = THUMB1RX;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RX;
				float THUMB1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RY" + poseNumber));
				Quaternion T_THUMB1RY = T_THUMB1RX;
				T_THUMB1RY.y = THUMB1RY;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RY;
				float THUMB1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RZ" + poseNumber));
				Quaternion T_THUMB1RZ = T_THUMB1RY;
				T_THUMB1RZ.z = THUMB1RZ;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RZ;
				float THUMB1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RW" + poseNumber));
				Quaternion T_THUMB1RW = T_THUMB1RZ;
				T_THUMB1RW.w = THUMB1RW;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RW;
				float THUMB2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RX" + poseNumber));
				Quaternion T_THUMB2RX = female_HandThumb2_R_transform.rotation;
				T_THUMB2RX.x = THUMB2RX;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RX;
				float THUMB2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RY" + poseNumber));
				Quaternion T_THUMB2RY = T_THUMB2RX;
				T_THUMB2RY.y = THUMB2RY;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RY;
				float THUMB2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RZ" + poseNumber));
				Quaternion T_THUMB2RZ = T_THUMB2RY;
				T_THUMB2RZ.z = THUMB2RZ;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RZ;
				float THUMB2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RW" + poseNumber));
				Quaternion T_THUMB2RW = T_THUMB2RZ;
				T_THUMB2RW.w = THUMB2RW;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RW;
				float THUMB3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RX" + poseNumber));
				Quaternion T_THUMB3RX = female_HandThumb3_R_transform.rotation;
				T_THUMB3RX.x = THUMB3RX;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RX;
				float THUMB3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RY" + poseNumber));
				Quaternion T_THUMB3RY = T_THUMB3RX;
				T_THUMB3RY.y = THUMB3RY;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RY;
				float THUMB3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RZ" + poseNumber));
				Quaternion T_THUMB3RZ = T_THUMB3RY;
				T_THUMB3RZ.z = THUMB3RZ;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RZ;
				float THUMB3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RW" + poseNumber));
				Quaternion T_THUMB3RW = T_THUMB3RZ;
				T_THUMB3RW.w = THUMB3RW;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RW;
			}

			//UpperLeg
			float UPPERLEGLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLX" + poseNumber));
			// Legs have no flag again and are read after the fingers, whether or not the finger
			// block ran.
			Quaternion T_UPPERLEGLX = female_UpperLeg_L_transform.rotation;
			T_UPPERLEGLX.x = UPPERLEGLX;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLX;
			float UPPERLEGLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLY" + poseNumber));
			Quaternion T_UPPERLEGLY = T_UPPERLEGLX;
			T_UPPERLEGLY.y = UPPERLEGLY;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLY;
			float UPPERLEGLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLZ" + poseNumber));
			Quaternion T_UPPERLEGLZ = T_UPPERLEGLY;
			T_UPPERLEGLZ.z = UPPERLEGLZ;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLZ;
			float UPPERLEGLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLW" + poseNumber));
			Quaternion T_UPPERLEGLW = T_UPPERLEGLZ;
			T_UPPERLEGLW.w = UPPERLEGLW;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLW;
			// Right upper leg, with keys FemalePoseUpperLegRX, RY, RZ and RW plus the slot.
			float UPPERLEGRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRX" + poseNumber));
			Quaternion T_UPPERLEGRX = female_UpperLeg_R_transform.rotation;
			T_UPPERLEGRX.x = UPPERLEGRX;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRX;
			float UPPERLEGRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRY" + poseNumber));
			Quaternion T_UPPERLEGRY = T_UPPERLEGRX;
			T_UPPERLEGRY.y = UPPERLEGRY;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRY;
			float UPPERLEGRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRZ" + poseNumber));
			Quaternion T_UPPERLEGRZ = T_UPPERLEGRY;
			T_UPPERLEGRZ.z = UPPERLEGRZ;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRZ;
			float UPPERLEGRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRW" + poseNumber));
			Quaternion T_UPPERLEGRW = T_UPPERLEGRZ;
			T_UPPERLEGRW.w = UPPERLEGRW;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRW;

			//Lower Leg
			float LOWERLEGLX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLX" + poseNumber));
			// Lower legs follow the upper legs, left side first.
			Quaternion T_LOWERLEGLX = female_LowerLeg_L_transform.rotation;
			T_LOWERLEGLX.x = LOWERLEGLX;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLX;
			float LOWERLEGLY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLY" + poseNumber));
			Quaternion T_LOWERLEGLY = T_LOWERLEGLX;
			T_LOWERLEGLY.y = LOWERLEGLY;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLY;
			float LOWERLEGLZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLZ" + poseNumber));
			Quaternion T_LOWERLEGLZ = T_LOWERLEGLY;
			T_LOWERLEGLZ.z = LOWERLEGLZ;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLZ;
			float LOWERLEGLW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLW" + poseNumber));
			Quaternion T_LOWERLEGLW = T_LOWERLEGLZ;
			T_LOWERLEGLW.w = LOWERLEGLW;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLW;
			// Right lower leg. Its chain begins from its own transform's present rotation.
			float LOWERLEGRX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRX" + poseNumber));
			Quaternion T_LOWERLEGRX = female_LowerLeg_R_transform.rotation;
			T_LOWERLEGRX.x = LOWERLEGRX;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRX;
			float LOWERLEGRY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRY" + poseNumber));
			Quaternion T_LOWERLEGRY = T_LOWERLEGRX;
			T_LOWERLEGRY.y = LOWERLEGRY;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRY;
			float LOWERLEGRZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRZ" + poseNumber));
			Quaternion T_LOWERLEGRZ = T_LOWERLEGRY;
			T_LOWERLEGRZ.z = LOWERLEGRZ;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRZ;
			float LOWERLEGRW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRW" + poseNumber));
			Quaternion T_LOWERLEGRW = T_LOWERLEGRZ;
			T_LOWERLEGRW.w = LOWERLEGRW;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRW;

			//Feet
			float FOOTLX = parseFloat(PlayerPrefs.GetString("FemalePoseFootLX" + poseNumber));
			// Feet have no flag and come after the lower legs, so if a foot is a child of its
			// lower leg, the stored foot rotation is the last one applied to it.
			Quaternion T_FOOTLX = female_Foot_L_transform.rotation;
			T_FOOTLX.x = FOOTLX;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLX;
			float FOOTLY = parseFloat(PlayerPrefs.GetString("FemalePoseFootLY" + poseNumber));
			Quaternion T_FOOTLY = T_FOOTLX;
			T_FOOTLY.y = FOOTLY;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLY;
			float FOOTLZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootLZ" + poseNumber));
			Quaternion T_FOOTLZ = T_FOOTLY;
			T_FOOTLZ.z = FOOTLZ;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLZ;
			float FOOTLW = parseFloat(PlayerPrefs.GetString("FemalePoseFootLW" + poseNumber));
			Quaternion T_FOOTLW = T_FOOTLZ;
			T_FOOTLW.w = FOOTLW;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLW;
			// Right foot, with keys FemalePoseFootRX, RY, RZ and RW plus the slot.
			float FOOTRX = parseFloat(PlayerPrefs.GetString("FemalePoseFootRX" + poseNumber));
			Quaternion T_FOOTRX = female_Foot_R_transform.rotation;
			T_FOOTRX.x = FOOTRX;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRX;
			float FOOTRY = parseFloat(PlayerPrefs.GetString("FemalePoseFootRY" + poseNumber));
			Quaternion T_FOOTRY = T_FOOTRX;
			T_FOOTRY.y = FOOTRY;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRY;
			float FOOTRZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootRZ" + poseNumber));
			Quaternion T_FOOTRZ = T_FOOTRY;
			T_FOOTRZ.z = FOOTRZ;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRZ;
			float FOOTRW = parseFloat(PlayerPrefs.GetString("FemalePoseFootRW" + poseNumber));
			Quaternion T_FOOTRW = T_FOOTRZ;
			T_FOOTRW.w = FOOTRW;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRW;

			//FootBall
			if (PlayerPrefs.GetString("FemalePoseSavedFootBall" + poseNumber) == "TRUE") {
				// Foot-ball bones are gated by FemalePoseSavedFootBall and keep their current
				// rotation without it. In this group the right side is written before the left,
				// the reverse of the left-then-right order used for every other pair.
				float FOOTBALLRX = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRX" + poseNumber));
				Quaternion T_FOOTBALLRX = female_FootBall_R_transform.rotation;
				T_FOOTBALLRX.x = FOOTBALLRX;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRX;
				float FOOTBALLRY = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRY" + poseNumber));
				Quaternion T_FOOTBALLRY = T_FOOTBALLRX;
				T_FOOTBALLRY.y = FOOTBALLRY;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRY;
				float FOOTBALLRZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRZ" + poseNumber));
				Quaternion T_FOOTBALLRZ = T_FOOTBALLRY;
				T_FOOTBALLRZ.z = FOOTBALLRZ;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRZ;
				float FOOTBALLRW = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRW" + poseNumber));
				Quaternion T_FOOTBALLRW = T_FOOTBALLRZ;
				T_FOOTBALLRW.w = FOOTBALLRW;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRW;
				// Left foot ball, written last among the bones, with keys FemalePoseFootBallLX,
				// LY, LZ and LW.
				float FOOTBALLLX = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLX" + poseNumber));
				Quaternion T_FOOTBALLLX = female_FootBall_L_transform.rotation;
				T_FOOTBALLLX.x = FOOTBALLLX;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLX;
				float FOOTBALLLY = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLY" + poseNumber));
				Quaternion T_FOOTBALLLY = T_FOOTBALLLX;
				T_FOOTBALLLY.y = FOOTBALLLY;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLY;
				float FOOTBALLLZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLZ" + poseNumber));
				Quaternion T_FOOTBALLLZ = T_FOOTBALLLY;
				T_FOOTBALLLZ.z = FOOTBALLLZ;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLZ;
				float FOOTBALLLW = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLW" + poseNumber));
				Quaternion T_FOOTBALLLW = T_FOOTBALLLZ;
				T_FOOTBALLLW.w = FOOTBALLLW;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLW;
			}

			//Body type general
			if (PlayerPrefs.GetString("FemaleBodyTypeSaved" + poseNumber) == "TRUE") {
				// Body type is applied only when FemaleBodyTypeSaved is "TRUE". The five variant
				// flags are tested with separate ifs, not else-if, so when more than one is "TRUE"
				// each matching block runs and the last one wins. The test order is Default, Fat,
				// Old, Skinny, Muscle. If none of the five is "TRUE", meshes and icons stay as
				// they are.
				if (PlayerPrefs.GetString("FemaleBodyDefault" + poseNumber) == "TRUE") {
					// Each block enables one of the five meshes and disables the other four, so
					// afterwards the figure shows exactly one body variant.
					SkinnedMeshFemaleObjectDefault.enabled = true;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					// The five guide icons mirror the mesh choice: the chosen variant's icon gets
					// its On texture and the other four get their Off textures, keeping icons and
					// meshes in step.
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				}
				// Fat block. If Default was also "TRUE", this block runs after it and overrides
				// every mesh flag and icon that Default set.
				if (PlayerPrefs.GetString("FemaleBodyFat" + poseNumber) == "TRUE") {
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = true;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOnTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				}
				// Old block, chosen when FemaleBodyOld plus the slot equals "TRUE" and neither
				// Skinny nor Muscle, which are tested later, also matches.
				if (PlayerPrefs.GetString("FemaleBodyOld" + poseNumber) == "TRUE") {
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = true;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOnTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				}
				// Skinny block. Example: with Fat and Skinny both "TRUE", only the Skinny mesh
				// ends up enabled and only the Skinny icon shows its On texture.
				if (PlayerPrefs.GetString("FemaleBodySkinny" + poseNumber) == "TRUE") {
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = true;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOnTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				}
				// Muscle is tested last, so a "TRUE" FemaleBodyMuscle wins over every other body
				// flag in the same slot.
				if (PlayerPrefs.GetString("FemaleBodyMuscle" + poseNumber) == "TRUE") {
					SkinnedMeshFemaleObjectDefault.enabled = false;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = true;
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOffTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					// The icon field is cubeGuideMusclesIcon, while its textures are named
					// cubeGuideMuscleOnTexture and cubeGuideMuscleOffTexture without the s. The
					// keys use FemaleBodyMuscle, so these differing spellings have to stay paired
					// exactly as written.
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
				}
			}

		}
	}
}
