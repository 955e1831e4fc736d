using UnityEngine;
using static UnityScript.Lang.UnityBuiltins;

public partial class loadpose : MonoBehaviour
{
	
	/// <summary>
	/// Applies saved pose slot poseNumber to the female figure: camera, lights, every bone rotation
	/// and the body type. Every flag check compares against the exact, case-sensitive string
	/// "TRUE", so any other stored value counts as not saved.
	/// </summary>
	public virtual void LoadFemale(string poseNumber)
	{
		// Does nothing while the female object is inactive or the slot was never saved, so loading
		// never touches a hidden figure.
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
				float CPY = parseFloat(PlayerPrefs.GetString("CameraPoseSavedYF" + poseNumber));
				Quaternion T_CPY = T_CPX;
				T_CPY.y = CPY;
				// Now assign the rotation
				camera_transform.rotation = T_CPY;
				float CPZ = parseFloat(PlayerPrefs.GetString("CameraPoseSavedZF" + poseNumber));
				Quaternion T_CPZ = T_CPY;
				T_CPZ.z = CPZ;
				// Now assign the rotation
				camera_transform.rotation = T_CPZ;
				float CPW = parseFloat(PlayerPrefs.GetString("CameraPoseSavedWF" + poseNumber));
				Quaternion T_CPW = T_CPZ;
				T_CPW.w = CPW;
				// Now assign the rotation
				camera_transform.rotation = T_CPW;
				// Light positions follow the same copy, modify and assign rule, because Vector3 is
				// also a struct.
				float L1PX = parseFloat(PlayerPrefs.GetString("Lights1PoseSavedPXF" + poseNumber));
				Vector3 T_L1PX = light_one_transform.position;
				T_L1PX.x = L1PX;
				// Now assign the position
				light_one_transform.position = T_L1PX;
				float L1PY = parseFloat(PlayerPrefs.GetString("Lights1PoseSavedPYF" + poseNumber));
				Vector3 T_L1PY = light_one_transform.position;
				T_L1PY.y = L1PY;
				// Now assign the position
				light_one_transform.position = T_L1PY;
				float L1PZ = parseFloat(PlayerPrefs.GetString("Lights1PoseSavedPZF" + poseNumber));
				Vector3 T_L1PZ = light_one_transform.position;
				T_L1PZ.z = L1PZ;
				// Now assign the position
				light_one_transform.position = T_L1PZ;
				float L2PX = parseFloat(PlayerPrefs.GetString("Lights2PoseSavedPXF" + poseNumber));
				Vector3 T_L2PX = light_two_transform.position;
				T_L2PX.x = L2PX;
				// Now assign the position
				light_two_transform.position = T_L2PX;
				float L2PY = parseFloat(PlayerPrefs.GetString("Lights2PoseSavedPYF" + poseNumber));
				Vector3 T_L2PY = light_two_transform.position;
				T_L2PY.y = L2PY;
				// Now assign the position
				light_two_transform.position = T_L2PY;
				float L2PZ = parseFloat(PlayerPrefs.GetString("Lights2PoseSavedPZF" + poseNumber));
				Vector3 T_L2PZ = light_two_transform.position;
				T_L2PZ.z = L2PZ;
				// Now assign the position
				light_two_transform.position = T_L2PZ;
				float L3PX = parseFloat(PlayerPrefs.GetString("Lights3PoseSavedPXF" + poseNumber));
				Vector3 T_L3PX = light_three_transform.position;
				T_L3PX.x = L3PX;
				// Now assign the position
				light_three_transform.position = T_L3PX;
				float L3PY = parseFloat(PlayerPrefs.GetString("Lights3PoseSavedPYF" + poseNumber));
				Vector3 T_L3PY = light_three_transform.position;
				T_L3PY.y = L3PY;
				// Now assign the position
				light_three_transform.position = T_L3PY;
				float L3PZ = parseFloat(PlayerPrefs.GetString("Lights3PoseSavedPZF" + poseNumber));
				Vector3 T_L3PZ = light_three_transform.position;
				T_L3PZ.z = L3PZ;
				// Now assign the position
				light_three_transform.position = T_L3PZ;
				// Intensity is a plain float property, so it can be assigned directly without a
				// copy.
				light_one_Intensity.intensity = parseFloat(PlayerPrefs.GetString("Light1PoseIntensityF" + poseNumber));
				light_two_Intensity.intensity = parseFloat(PlayerPrefs.GetString("Light2PoseIntensityF" + poseNumber));
				light_three_Intensity.intensity = parseFloat(PlayerPrefs.GetString("Light3PoseIntensityF" + poseNumber));
			}

			//Lights Pose Color
			if (PlayerPrefs.GetString("LightsPoseColorSavedF" + poseNumber) == "TRUE") {
				// Colours are restored only when the separate colour flag is set. Without it, the
				// lights keep whatever colour they currently have, even though their positions may
				// have just been loaded.
				float L1R = parseFloat(PlayerPrefs.GetString("Light1PoseColorRF" + poseNumber));
				// Color is a struct, so each channel goes through a copy that is assigned back.
				// Alpha is never read from the save and keeps its current value.
				Color TL1R = light_one_Intensity.color;
				TL1R.r = L1R;
				// Now assign the color
				light_one_Intensity.color = TL1R;
				float L1G = parseFloat(PlayerPrefs.GetString("Light1PoseColorGF" + poseNumber));
				Color TL1G = light_one_Intensity.color;
				TL1G.g = L1G;
				// Now assign the color
				light_one_Intensity.color = TL1G;
				float L1B = parseFloat(PlayerPrefs.GetString("Light1PoseColorBF" + poseNumber));
				Color TL1B = light_one_Intensity.color;
				TL1B.b = L1B;
				// Now assign the color
				light_one_Intensity.color = TL1B;
				float L2R = parseFloat(PlayerPrefs.GetString("Light2PoseColorRF" + poseNumber));
				Color TL2R = light_two_Intensity.color;
				TL2R.r = L2R;
				// Now assign the color
				light_two_Intensity.color = TL2R;
				float L2G = parseFloat(PlayerPrefs.GetString("Light2PoseColorGF" + poseNumber));
				Color TL2G = light_two_Intensity.color;
				TL2G.g = L2G;
				// Now assign the color
				light_two_Intensity.color = TL2G;
				float L2B = parseFloat(PlayerPrefs.GetString("Light2PoseColorBF" + poseNumber));
				Color TL2B = light_two_Intensity.color;
				TL2B.b = L2B;
				// Now assign the color
				light_two_Intensity.color = TL2B;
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
				// The copy for the third light's blue channel reuses the red-channel naming, but
				// it reads and writes light_three_Intensity.color like the others.
				Color TL3R3 = light_three_Intensity.color;
				TL3R3.b = L3B;
				// Now assign the color
				light_three_Intensity.color = TL3R3;
			}
			//Hip
			if (PlayerPrefs.GetString("FemalePoseHipSaved" + poseNumber) == "TRUE") {
				// Bones are written through world-space rotation, and setting a parent's world
				// rotation also moves its children. Hip therefore comes first and the chain runs
				// outward toward hands and feet, so each child's saved world rotation is applied
				// last and stays as saved. Reordering this so a parent is set after its child
				// would twist the child away from its saved pose.
				float HX = parseFloat(PlayerPrefs.GetString("FemalePoseHipX" + poseNumber));
				Quaternion T_HX = female_Hip_transform.rotation;
				T_HX.x = HX;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HX;
				float HY = parseFloat(PlayerPrefs.GetString("FemalePoseHipY" + poseNumber));
				Quaternion T_HY = T_HX;
				T_HY.y = HY;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HY;
				float HZ = parseFloat(PlayerPrefs.GetString("FemalePoseHipZ" + poseNumber));
				Quaternion T_HZ = T_HY;
				T_HZ.z = HZ;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HZ;
				float HW = parseFloat(PlayerPrefs.GetString("FemalePoseHipW" + poseNumber));
				Quaternion T_HW = T_HZ;
				T_HW.w = HW;
				// Now assign the rotation
				female_Hip_transform.rotation = T_HW;
			}

			//Abs
			float ABSX = parseFloat(PlayerPrefs.GetString("FemalePoseAbsX" + poseNumber));
			Quaternion T_ABSX = female_Abs_transform.rotation;
			// The D0 locals only pass the parsed value through unchanged; the value written is
			// exactly what was parsed.
			var ABSXD0 = ABSX;
			T_ABSX.x = ABSXD0;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSX;
			float ABSY = parseFloat(PlayerPrefs.GetString("FemalePoseAbsY" + poseNumber));
			Quaternion T_ABSY = T_ABSX;
			var ABSYD0 = ABSY;
			T_ABSY.y = ABSYD0;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSY;
			float ABSZ = parseFloat(PlayerPrefs.GetString("FemalePoseAbsZ" + poseNumber));
			Quaternion T_ABSZ = T_ABSY;
			var ABSZD0 = ABSZ;
			T_ABSZ.z = ABSZD0;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSZ;
			float ABSW = parseFloat(PlayerPrefs.GetString("FemalePoseAbsW" + poseNumber));
			Quaternion T_ABSW = T_ABSZ;
			var ABSWD0 = ABSW;
			T_ABSW.w = ABSWD0;
			// Now assign the rotation
			female_Abs_transform.rotation = T_ABSW;

			//AbsUpper
			float ABSUPPERX = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperX" + poseNumber));
			Quaternion T_ABSUPPERX = female_AbsUpper_transform.rotation;
			var ABSUPPERXD0 = ABSUPPERX;
			T_ABSUPPERX.x = ABSUPPERXD0;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERX;
			float ABSUPPERY = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperY" + poseNumber));
			Quaternion T_ABSUPPERY = T_ABSUPPERX;
			var ABSUPPERYD0 = ABSUPPERY;
			T_ABSUPPERY.y = ABSUPPERYD0;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERY;
			float ABSUPPERZ = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperZ" + poseNumber));
			Quaternion T_ABSUPPERZ = T_ABSUPPERY;
			var ABSUPPERZD0 = ABSUPPERZ;
			T_ABSUPPERZ.z = ABSUPPERZD0;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERZ;
			float ABSUPPERW = parseFloat(PlayerPrefs.GetString("FemalePoseAbsUpperW" + poseNumber));
			Quaternion T_ABSUPPERW = T_ABSUPPERZ;
			var ABSUPPERWD0 = ABSUPPERW;
			T_ABSUPPERW.w = ABSUPPERWD0;
			// Now assign the rotation
			female_AbsUpper_transform.rotation = T_ABSUPPERW;

			//Neck
			float NECKX = parseFloat(PlayerPrefs.GetString("FemalePoseNeckX" + poseNumber));
			Quaternion T_NECKX = female_Neck_transform.rotation;
			var NECKXD0 = NECKX;
			T_NECKX.x = NECKXD0;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKX;
			float NECKY = parseFloat(PlayerPrefs.GetString("FemalePoseNeckY" + poseNumber));
			Quaternion T_NECKY = T_NECKX;
			var NECKYD0 = NECKY;
			T_NECKY.y = NECKYD0;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKY;
			float NECKZ = parseFloat(PlayerPrefs.GetString("FemalePoseNeckZ" + poseNumber));
			Quaternion T_NECKZ = T_NECKY;
			var NECKZD0 = NECKZ;
			T_NECKZ.z = NECKZD0;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKZ;
			float NECKW = parseFloat(PlayerPrefs.GetString("FemalePoseNeckW" + poseNumber));
			Quaternion T_NECKW = T_NECKZ;
			var NECKWD0 = NECKW;
			T_NECKW.w = NECKWD0;
			// Now assign the rotation
			female_Neck_transform.rotation = T_NECKW;

			//Head
			float HEADX = parseFloat(PlayerPrefs.GetString("FemalePoseHeadX" + poseNumber));
			Quaternion T_HEADX = female_Head_transform.rotation;
			var HEADXD0 = HEADX;
			T_HEADX.x = HEADXD0;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADX;
			float HEADY = parseFloat(PlayerPrefs.GetString("FemalePoseHeadY" + poseNumber));
			Quaternion T_HEADY = T_HEADX;
			var HEADYD0 = HEADY;
			T_HEADY.y = HEADYD0;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADY;
			float HEADZ = parseFloat(PlayerPrefs.GetString("FemalePoseHeadZ" + poseNumber));
			Quaternion T_HEADZ = T_HEADY;
			var HEADZD0 = HEADZ;
			T_HEADZ.z = HEADZD0;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADZ;
			float HEADW = parseFloat(PlayerPrefs.GetString("FemalePoseHeadW" + poseNumber));
			Quaternion T_HEADW = T_HEADZ;
			var HEADWD0 = HEADW;
			T_HEADW.w = HEADWD0;
			// Now assign the rotation
			female_Head_transform.rotation = T_HEADW;

			//CollarL
			float COLLARLX = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLX" + poseNumber));
			Quaternion T_COLLARLX = female_Collar_L_transform.rotation;
			var COLLARLXD0 = COLLARLX;
			T_COLLARLX.x = COLLARLXD0;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLX;
			float COLLARLY = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLY" + poseNumber));
			Quaternion T_COLLARLY = T_COLLARLX;
			var COLLARLYD0 = COLLARLY;
			T_COLLARLY.y = COLLARLYD0;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLY;
			float COLLARLZ = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLZ" + poseNumber));
			Quaternion T_COLLARLZ = T_COLLARLY;
			var COLLARLZD0 = COLLARLZ;
			T_COLLARLZ.z = COLLARLZD0;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLZ;
			float COLLARLW = parseFloat(PlayerPrefs.GetString("FemalePoseCollarLW" + poseNumber));
			Quaternion T_COLLARLW = T_COLLARLZ;
			var COLLARLWD0 = COLLARLW;
			T_COLLARLW.w = COLLARLWD0;
			// Now assign the rotation
			female_Collar_L_transform.rotation = T_COLLARLW;

			//CollarR
			float COLLARRX = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRX" + poseNumber));
			Quaternion T_COLLARRX = female_Collar_R_transform.rotation;
			var COLLARRXD0 = COLLARRX;
			T_COLLARRX.x = COLLARRXD0;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRX;
			float COLLARRY = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRY" + poseNumber));
			Quaternion T_COLLARRY = T_COLLARRX;
			var COLLARRYD0 = COLLARRY;
			T_COLLARRY.y = COLLARRYD0;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRY;
			float COLLARRZ = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRZ" + poseNumber));
			Quaternion T_COLLARRZ = T_COLLARRY;
			var COLLARRZD0 = COLLARRZ;
			T_COLLARRZ.z = COLLARRZD0;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRZ;
			float COLLARRW = parseFloat(PlayerPrefs.GetString("FemalePoseCollarRW" + poseNumber));
			Quaternion T_COLLARRW = T_COLLARRZ;
			var COLLARRWD0 = COLLARRW;
			T_COLLARRW.w = COLLARRWD0;
			// Now assign the rotation
			female_Collar_R_transform.rotation = T_COLLARRW;
			//Upper Arm and Lower Arm
			if (PlayerPrefs.GetString("FemalePoseSavedNewUpperLowerArm" + poseNumber) == "TRUE") {
				float UPPERARMLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLX" + poseNumber));
				Quaternion T_UPPERARMLX = female_UpperArm_L_transform.rotation;
				var UPPERARMLXD0 = UPPERARMLX;
				T_UPPERARMLX.x = UPPERARMLXD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLX;
				float UPPERARMLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLY" + poseNumber));
				Quaternion T_UPPERARMLY = T_UPPERARMLX;
				var UPPERARMLYD0 = UPPERARMLY;
				T_UPPERARMLY.y = UPPERARMLYD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLY;
				float UPPERARMLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLZ" + poseNumber));
				Quaternion T_UPPERARMLZ = T_UPPERARMLY;
				var UPPERARMLZD0 = UPPERARMLZ;
				T_UPPERARMLZ.z = UPPERARMLZD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLZ;
				float UPPERARMLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLW" + poseNumber));
				Quaternion T_UPPERARMLW = T_UPPERARMLZ;
				var UPPERARMLWD0 = UPPERARMLW;
				T_UPPERARMLW.w = UPPERARMLWD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLW;
				float UPPERARMRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRX" + poseNumber));
				Quaternion T_UPPERARMRX = female_UpperArm_R_transform.rotation;
				var UPPERARMRXD0 = UPPERARMRX;
				T_UPPERARMRX.x = UPPERARMRXD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRX;
				float UPPERARMRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRY" + poseNumber));
				Quaternion T_UPPERARMRY = T_UPPERARMRX;
				var UPPERARMRYD0 = UPPERARMRY;
				T_UPPERARMRY.y = UPPERARMRYD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRY;
				float UPPERARMRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRZ" + poseNumber));
				Quaternion T_UPPERARMRZ = T_UPPERARMRY;
				var UPPERARMRZD0 = UPPERARMRZ;
				T_UPPERARMRZ.z = UPPERARMRZD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRZ;
				float UPPERARMRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRW" + poseNumber));
				Quaternion T_UPPERARMRW = T_UPPERARMRZ;
				var UPPERARMRWD0 = UPPERARMRW;
				T_UPPERARMRW.w = UPPERARMRWD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRW;
				//Lower Arm
				float UPPERARMLOWERLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLX" + poseNumber));
				Quaternion T_UPPERARMLOWERLX = female_UpperArmLower_L_transform.rotation;
				var UPPERARMLOWERLXD0 = UPPERARMLOWERLX;
				T_UPPERARMLOWERLX.x = UPPERARMLOWERLXD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLX;
				float UPPERARMLOWERLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLY" + poseNumber));
				Quaternion T_UPPERARMLOWERLY = T_UPPERARMLOWERLX;
				var UPPERARMLOWERLYD0 = UPPERARMLOWERLY;
				T_UPPERARMLOWERLY.y = UPPERARMLOWERLYD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLY;
				float UPPERARMLOWERLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLZ" + poseNumber));
				Quaternion T_UPPERARMLOWERLZ = T_UPPERARMLOWERLY;
				var UPPERARMLOWERLZD0 = UPPERARMLOWERLZ;
				T_UPPERARMLOWERLZ.z = UPPERARMLOWERLZD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLZ;
				float UPPERARMLOWERLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerLW" + poseNumber));
				Quaternion T_UPPERARMLOWERLW = T_UPPERARMLOWERLZ;
				var UPPERARMLOWERLWD0 = UPPERARMLOWERLW;
				T_UPPERARMLOWERLW.w = UPPERARMLOWERLWD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLW;
				float UPPERARMLOWERRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRX" + poseNumber));
				Quaternion T_UPPERARMLOWERRX = female_UpperArmLower_R_transform.rotation;
				var UPPERARMLOWERRXD0 = UPPERARMLOWERRX;
				T_UPPERARMLOWERRX.x = UPPERARMLOWERRXD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRX;
				float UPPERARMLOWERRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRY" + poseNumber));
				Quaternion T_UPPERARMLOWERRY = T_UPPERARMLOWERRX;
				var UPPERARMLOWERRYD0 = UPPERARMLOWERRY;
				T_UPPERARMLOWERRY.y = UPPERARMLOWERRYD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRY;
				float UPPERARMLOWERRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRZ" + poseNumber));
				Quaternion T_UPPERARMLOWERRZ = T_UPPERARMLOWERRY;
				var UPPERARMLOWERRZD0 = UPPERARMLOWERRZ;
				T_UPPERARMLOWERRZ.z = UPPERARMLOWERRZD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRZ;
				float UPPERARMLOWERRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLowerRW" + poseNumber));
				Quaternion T_UPPERARMLOWERRW = T_UPPERARMLOWERRZ;
				var UPPERARMLOWERRWD0 = UPPERARMLOWERRW;
				T_UPPERARMLOWERRW.w = UPPERARMLOWERRWD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRW;
			} else {
				//Add for old poses for UpperArm and UpperArmLower
				//Upper Arm 
				float UPPERARMLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLX" + poseNumber)) / 10;
				Quaternion T_UPPERARMLX = female_UpperArm_L_transform.rotation;
				var UPPERARMLXD0 = UPPERARMLX;
				T_UPPERARMLX.x = UPPERARMLXD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLX;
				float UPPERARMLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLY" + poseNumber)) / 10;
				Quaternion T_UPPERARMLY = T_UPPERARMLX;
				var UPPERARMLYD0 = UPPERARMLY;
				T_UPPERARMLY.y = UPPERARMLYD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLY;
				float UPPERARMLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLZ" + poseNumber)) / 10;
				Quaternion T_UPPERARMLZ = T_UPPERARMLY;
				var UPPERARMLZD0 = UPPERARMLZ;
				T_UPPERARMLZ.z = UPPERARMLZD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLZ;
				float UPPERARMLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLW" + poseNumber)) / 10;
				Quaternion T_UPPERARMLW = T_UPPERARMLZ;
				var UPPERARMLWD0 = UPPERARMLW;
				T_UPPERARMLW.w = UPPERARMLWD0;
				// Now assign the rotation
				female_UpperArm_L_transform.rotation = T_UPPERARMLW;
				float UPPERARMRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRX" + poseNumber)) / 10;
				Quaternion T_UPPERARMRX = female_UpperArm_R_transform.rotation;
				var UPPERARMRXD0 = UPPERARMRX;
				T_UPPERARMRX.x = UPPERARMRXD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRX;
				float UPPERARMRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRY" + poseNumber)) / 10;
				Quaternion T_UPPERARMRY = T_UPPERARMRX;
				var UPPERARMRYD0 = UPPERARMRY;
				T_UPPERARMRY.y = UPPERARMRYD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRY;
				float UPPERARMRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRZ" + poseNumber)) / 10;
				Quaternion T_UPPERARMRZ = T_UPPERARMRY;
				var UPPERARMRZD0 = UPPERARMRZ;
				T_UPPERARMRZ.z = UPPERARMRZD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRZ;
				float UPPERARMRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRW" + poseNumber)) / 10;
				Quaternion T_UPPERARMRW = T_UPPERARMRZ;
				var UPPERARMRWD0 = UPPERARMRW;
				T_UPPERARMRW.w = UPPERARMRWD0;
				// Now assign the rotation
				female_UpperArm_R_transform.rotation = T_UPPERARMRW;
				//Lower Arm
				float UPPERARMLOWERLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLX" + poseNumber));
				Quaternion T_UPPERARMLOWERLX = female_UpperArmLower_L_transform.rotation;
				var UPPERARMLOWERLXD0 = UPPERARMLOWERLX;
				T_UPPERARMLOWERLX.x = UPPERARMLOWERLXD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLX;
				float UPPERARMLOWERLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLY" + poseNumber));
				Quaternion T_UPPERARMLOWERLY = T_UPPERARMLOWERLX;
				var UPPERARMLOWERLYD0 = UPPERARMLOWERLY;
				T_UPPERARMLOWERLY.y = UPPERARMLOWERLYD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLY;
				float UPPERARMLOWERLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLZ" + poseNumber));
				Quaternion T_UPPERARMLOWERLZ = T_UPPERARMLOWERLY;
				var UPPERARMLOWERLZD0 = UPPERARMLOWERLZ;
				T_UPPERARMLOWERLZ.z = UPPERARMLOWERLZD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLZ;
				float UPPERARMLOWERLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmLW" + poseNumber));
				Quaternion T_UPPERARMLOWERLW = T_UPPERARMLOWERLZ;
				var UPPERARMLOWERLWD0 = UPPERARMLOWERLW;
				T_UPPERARMLOWERLW.w = UPPERARMLOWERLWD0;
				// Now assign the rotation
				female_UpperArmLower_L_transform.rotation = T_UPPERARMLOWERLW;
				float UPPERARMLOWERRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRX" + poseNumber));
				Quaternion T_UPPERARMLOWERRX = female_UpperArmLower_R_transform.rotation;
				var UPPERARMLOWERRXD0 = UPPERARMLOWERRX;
				T_UPPERARMLOWERRX.x = UPPERARMLOWERRXD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRX;
				float UPPERARMLOWERRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRY" + poseNumber));
				Quaternion T_UPPERARMLOWERRY = T_UPPERARMLOWERRX;
				var UPPERARMLOWERRYD0 = UPPERARMLOWERRY;
				T_UPPERARMLOWERRY.y = UPPERARMLOWERRYD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRY;
				float UPPERARMLOWERRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRZ" + poseNumber));
				Quaternion T_UPPERARMLOWERRZ = T_UPPERARMLOWERRY;
				var UPPERARMLOWERRZD0 = UPPERARMLOWERRZ;
				T_UPPERARMLOWERRZ.z = UPPERARMLOWERRZD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRZ;
				float UPPERARMLOWERRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperArmRW" + poseNumber));
				Quaternion T_UPPERARMLOWERRW = T_UPPERARMLOWERRZ;
				var UPPERARMLOWERRWD0 = UPPERARMLOWERRW;
				T_UPPERARMLOWERRW.w = UPPERARMLOWERRWD0;
				// Now assign the rotation
				female_UpperArmLower_R_transform.rotation = T_UPPERARMLOWERRW;
			}

			//Lower arm
			float LOWERARMLX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLX" + poseNumber));
			Quaternion T_LOWERARMLX = female_LowerArm_L_transform.rotation;
			var LOWERARMLXD0 = LOWERARMLX;
			T_LOWERARMLX.x = LOWERARMLXD0;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLX;
			float LOWERARMLY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLY" + poseNumber));
			Quaternion T_LOWERARMLY = T_LOWERARMLX;
			var LOWERARMLYD0 = LOWERARMLY;
			T_LOWERARMLY.y = LOWERARMLYD0;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLY;
			float LOWERARMLZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLZ" + poseNumber));
			Quaternion T_LOWERARMLZ = T_LOWERARMLY;
			var LOWERARMLZD0 = LOWERARMLZ;
			T_LOWERARMLZ.z = LOWERARMLZD0;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLZ;
			float LOWERARMLW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLW" + poseNumber));
			Quaternion T_LOWERARMLW = T_LOWERARMLZ;
			var LOWERARMLWD0 = LOWERARMLW;
			T_LOWERARMLW.w = LOWERARMLWD0;
			// Now assign the rotation
			female_LowerArm_L_transform.rotation = T_LOWERARMLW;
			float LOWERARMRX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRX" + poseNumber));
			Quaternion T_LOWERARMRX = female_LowerArm_R_transform.rotation;
			var LOWERARMRXD0 = LOWERARMRX;
			T_LOWERARMRX.x = LOWERARMRXD0;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRX;
			float LOWERARMRY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRY" + poseNumber));
			Quaternion T_LOWERARMRY = T_LOWERARMRX;
			var LOWERARMRYD0 = LOWERARMRY;
			T_LOWERARMRY.y = LOWERARMRYD0;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRY;
			float LOWERARMRZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRZ" + poseNumber));
			Quaternion T_LOWERARMRZ = T_LOWERARMRY;
			var LOWERARMRZD0 = LOWERARMRZ;
			T_LOWERARMRZ.z = LOWERARMRZD0;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRZ;
			float LOWERARMRW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmRW" + poseNumber));
			Quaternion T_LOWERARMRW = T_LOWERARMRZ;
			var LOWERARMRWD0 = LOWERARMRW;
			T_LOWERARMRW.w = LOWERARMRWD0;
			// Now assign the rotation
			female_LowerArm_R_transform.rotation = T_LOWERARMRW;

			//Add extra bone for arms
			if (PlayerPrefs.GetString("FemalePoseSavedNewLowerArm" + poseNumber) == "TRUE") {
				//Lower Arm
				float LOWERARMLOWERLX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLX" + poseNumber));
				Quaternion T_LOWERARMLOWERLX = female_LowerArmLower_L_transform.rotation;
				var LOWERARMLOWERLXD0 = LOWERARMLOWERLX;
				T_LOWERARMLOWERLX.x = LOWERARMLOWERLXD0;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLX;
				float LOWERARMLOWERLY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLY" + poseNumber));
				Quaternion T_LOWERARMLOWERLY = T_LOWERARMLOWERLX;
				var LOWERARMLOWERLYD0 = LOWERARMLOWERLY;
				T_LOWERARMLOWERLY.y = LOWERARMLOWERLYD0;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLY;
				float LOWERARMLOWERLZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLZ" + poseNumber));
				Quaternion T_LOWERARMLOWERLZ = T_LOWERARMLOWERLY;
				var LOWERARMLOWERLZD0 = LOWERARMLOWERLZ;
				T_LOWERARMLOWERLZ.z = LOWERARMLOWERLZD0;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLZ;
				float LOWERARMLOWERLW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerLW" + poseNumber));
				Quaternion T_LOWERARMLOWERLW = T_LOWERARMLOWERLZ;
				var LOWERARMLOWERLWD0 = LOWERARMLOWERLW;
				T_LOWERARMLOWERLW.w = LOWERARMLOWERLWD0;
				// Now assign the rotation
				female_LowerArmLower_L_transform.rotation = T_LOWERARMLOWERLW;
				float LOWERARMLOWERRX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRX" + poseNumber));
				Quaternion T_LOWERARMLOWERRX = female_LowerArmLower_R_transform.rotation;
				var LOWERARMLOWERRXD0 = LOWERARMLOWERRX;
				T_LOWERARMLOWERRX.x = LOWERARMLOWERRXD0;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRX;
				float LOWERARMLOWERRY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRY" + poseNumber));
				Quaternion T_LOWERARMLOWERRY = T_LOWERARMLOWERRX;
				var LOWERARMLOWERRYD0 = LOWERARMLOWERRY;
				T_LOWERARMLOWERRY.y = LOWERARMLOWERRYD0;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRY;
				float LOWERARMLOWERRZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRZ" + poseNumber));
				Quaternion T_LOWERARMLOWERRZ = T_LOWERARMLOWERRY;
				var LOWERARMLOWERRZD0 = LOWERARMLOWERRZ;
				T_LOWERARMLOWERRZ.z = LOWERARMLOWERRZD0;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRZ;
				float LOWERARMLOWERRW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerArmLowerRW" + poseNumber));
				Quaternion T_LOWERARMLOWERRW = T_LOWERARMLOWERRZ;
				var LOWERARMLOWERRWD0 = LOWERARMLOWERRW;
				T_LOWERARMLOWERRW.w = LOWERARMLOWERRWD0;
				// Now assign the rotation
				female_LowerArmLower_R_transform.rotation = T_LOWERARMLOWERRW;
			}
			//Hands
			float HANDLX = parseFloat(PlayerPrefs.GetString("FemalePoseHandLX" + poseNumber));
			Quaternion T_HANDLX = female_Hand_L_transform.rotation;
			var HANDLXD0 = HANDLX;
			T_HANDLX.x = HANDLXD0;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLX;
			float HANDLY = parseFloat(PlayerPrefs.GetString("FemalePoseHandLY" + poseNumber));
			Quaternion T_HANDLY = T_HANDLX;
			var HANDLYD0 = HANDLY;
			T_HANDLY.y = HANDLYD0;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLY;
			float HANDLZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandLZ" + poseNumber));
			Quaternion T_HANDLZ = T_HANDLY;
			var HANDLZD0 = HANDLZ;
			T_HANDLZ.z = HANDLZD0;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLZ;
			float HANDLW = parseFloat(PlayerPrefs.GetString("FemalePoseHandLW" + poseNumber));
			Quaternion T_HANDLW = T_HANDLZ;
			var HANDLWD0 = HANDLW;
			T_HANDLW.w = HANDLWD0;
			// Now assign the rotation
			female_Hand_L_transform.rotation = T_HANDLW;
			float HANDRX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRX" + poseNumber));
			Quaternion T_HANDRX = female_Hand_R_transform.rotation;
			var HANDRXD0 = HANDRX;
			T_HANDRX.x = HANDRXD0;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRX;
			float HANDRY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRY" + poseNumber));
			Quaternion T_HANDRY = T_HANDRX;
			var HANDRYD0 = HANDRY;
			T_HANDRY.y = HANDRYD0;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRY;
			float HANDRZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRZ" + poseNumber));
			Quaternion T_HANDRZ = T_HANDRY;
			var HANDRZD0 = HANDRZ;
			T_HANDRZ.z = HANDRZD0;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRZ;
			float HANDRW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRW" + poseNumber));
			Quaternion T_HANDRW = T_HANDRZ;
			var HANDRWD0 = HANDRW;
			T_HANDRW.w = HANDRWD0;
			// Now assign the rotation
			female_Hand_R_transform.rotation = T_HANDRW;

			//Fingers
			if (PlayerPrefs.GetString("FemalePoseSavedFingers" + poseNumber) == "TRUE") {
				//Left index
				float INDEX1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LX" + poseNumber));
				Quaternion T_INDEX1LX = female_HandIndex1_L_transform.rotation;
				var INDEX1LXD0 = INDEX1LX;
				T_INDEX1LX.x = INDEX1LXD0;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LX;
				float INDEX1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LY" + poseNumber));
				Quaternion T_INDEX1LY = T_INDEX1LX;
				var INDEX1LYD0 = INDEX1LY;
				T_INDEX1LY.y = INDEX1LYD0;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LY;
				float INDEX1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LZ" + poseNumber));
				Quaternion T_INDEX1LZ = T_INDEX1LY;
				var INDEX1LZD0 = INDEX1LZ;
				T_INDEX1LZ.z = INDEX1LZD0;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LZ;
				float INDEX1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1LW" + poseNumber));
				Quaternion T_INDEX1LW = T_INDEX1LZ;
				var INDEX1LWD0 = INDEX1LW;
				T_INDEX1LW.w = INDEX1LWD0;
				// Now assign the rotation
				female_HandIndex1_L_transform.rotation = T_INDEX1LW;
				float INDEX2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LX" + poseNumber));
				Quaternion T_INDEX2LX = female_HandIndex2_L_transform.rotation;
				var INDEX2LXD0 = INDEX2LX;
				T_INDEX2LX.x = INDEX2LXD0;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LX;
				float INDEX2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LY" + poseNumber));
				Quaternion T_INDEX2LY = T_INDEX2LX;
				var INDEX2LYD0 = INDEX2LY;
				T_INDEX2LY.y = INDEX2LYD0;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LY;
				float INDEX2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LZ" + poseNumber));
				Quaternion T_INDEX2LZ = T_INDEX2LY;
				var INDEX2LZD0 = INDEX2LZ;
				T_INDEX2LZ.z = INDEX2LZD0;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LZ;
				float INDEX2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2LW" + poseNumber));
				Quaternion T_INDEX2LW = T_INDEX2LZ;
				var INDEX2LWD0 = INDEX2LW;
				T_INDEX2LW.w = INDEX2LWD0;
				// Now assign the rotation
				female_HandIndex2_L_transform.rotation = T_INDEX2LW;
				float INDEX3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LX" + poseNumber));
				Quaternion T_INDEX3LX = female_HandIndex3_L_transform.rotation;
				var INDEX3LXD0 = INDEX3LX;
				T_INDEX3LX.x = INDEX3LXD0;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LX;
				float INDEX3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LY" + poseNumber));
				Quaternion T_INDEX3LY = T_INDEX3LX;
				var INDEX3LYD0 = INDEX3LY;
				T_INDEX3LY.y = INDEX3LYD0;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LY;
				float INDEX3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LZ" + poseNumber));
				Quaternion T_INDEX3LZ = T_INDEX3LY;
				var INDEX3LZD0 = INDEX3LZ;
				T_INDEX3LZ.z = INDEX3LZD0;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LZ;
				float INDEX3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3LW" + poseNumber));
				Quaternion T_INDEX3LW = T_INDEX3LZ;
				var INDEX3LWD0 = INDEX3LW;
				T_INDEX3LW.w = INDEX3LWD0;
				// Now assign the rotation
				female_HandIndex3_L_transform.rotation = T_INDEX3LW;

				//Left middle
				float MIDDLE1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LX" + poseNumber));
				Quaternion T_MIDDLE1LX = female_HandMiddle1_L_transform.rotation;
				var MIDDLE1LXD0 = MIDDLE1LX;
				T_MIDDLE1LX.x = MIDDLE1LXD0;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LX;
				float MIDDLE1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LY" + poseNumber));
				Quaternion T_MIDDLE1LY = T_MIDDLE1LX;
				var MIDDLE1LYD0 = MIDDLE1LY;
				T_MIDDLE1LY.y = MIDDLE1LYD0;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LY;
				float MIDDLE1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LZ" + poseNumber));
				Quaternion T_MIDDLE1LZ = T_MIDDLE1LY;
				var MIDDLE1LZD0 = MIDDLE1LZ;
				T_MIDDLE1LZ.z = MIDDLE1LZD0;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LZ;
				float MIDDLE1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1LW" + poseNumber));
				Quaternion T_MIDDLE1LW = T_MIDDLE1LZ;
				var MIDDLE1LWD0 = MIDDLE1LW;
				T_MIDDLE1LW.w = MIDDLE1LWD0;
				// Now assign the rotation
				female_HandMiddle1_L_transform.rotation = T_MIDDLE1LW;
				float MIDDLE2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LX" + poseNumber));
				Quaternion T_MIDDLE2LX = female_HandMiddle2_L_transform.rotation;
				var MIDDLE2LXD0 = MIDDLE2LX;
				T_MIDDLE2LX.x = MIDDLE2LXD0;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LX;
				float MIDDLE2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LY" + poseNumber));
				Quaternion T_MIDDLE2LY = T_MIDDLE2LX;
				var MIDDLE2LYD0 = MIDDLE2LY;
				T_MIDDLE2LY.y = MIDDLE2LYD0;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LY;
				float MIDDLE2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LZ" + poseNumber));
				Quaternion T_MIDDLE2LZ = T_MIDDLE2LY;
				var MIDDLE2LZD0 = MIDDLE2LZ;
				T_MIDDLE2LZ.z = MIDDLE2LZD0;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LZ;
				float MIDDLE2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2LW" + poseNumber));
				Quaternion T_MIDDLE2LW = T_MIDDLE2LZ;
				var MIDDLE2LWD0 = MIDDLE2LW;
				T_MIDDLE2LW.w = MIDDLE2LWD0;
				// Now assign the rotation
				female_HandMiddle2_L_transform.rotation = T_MIDDLE2LW;
				float MIDDLE3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LX" + poseNumber));
				Quaternion T_MIDDLE3LX = female_HandMiddle3_L_transform.rotation;
				var MIDDLE3LXD0 = MIDDLE3LX;
				T_MIDDLE3LX.x = MIDDLE3LXD0;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LX;
				float MIDDLE3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LY" + poseNumber));
				Quaternion T_MIDDLE3LY = T_MIDDLE3LX;
				var MIDDLE3LYD0 = MIDDLE3LY;
				T_MIDDLE3LY.y = MIDDLE3LYD0;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LY;
				float MIDDLE3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LZ" + poseNumber));
				Quaternion T_MIDDLE3LZ = T_MIDDLE3LY;
				var MIDDLE3LZD0 = MIDDLE3LZ;
				T_MIDDLE3LZ.z = MIDDLE3LZD0;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LZ;
				float MIDDLE3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3LW" + poseNumber));
				Quaternion T_MIDDLE3LW = T_MIDDLE3LZ;
				var MIDDLE3LWD0 = MIDDLE3LW;
				T_MIDDLE3LW.w = MIDDLE3LWD0;
				// Now assign the rotation
				female_HandMiddle3_L_transform.rotation = T_MIDDLE3LW;

				//Left ring
				float RING1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LX" + poseNumber));
				Quaternion T_RING1LX = female_HandRing1_L_transform.rotation;
				var RING1LXD0 = RING1LX;
				T_RING1LX.x = RING1LXD0;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LX;
				float RING1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LY" + poseNumber));
				Quaternion T_RING1LY = T_RING1LX;
				var RING1LYD0 = RING1LY;
				T_RING1LY.y = RING1LYD0;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LY;
				float RING1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LZ" + poseNumber));
				Quaternion T_RING1LZ = T_RING1LY;
				var RING1LZD0 = RING1LZ;
				T_RING1LZ.z = RING1LZD0;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LZ;
				float RING1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1LW" + poseNumber));
				Quaternion T_RING1LW = T_RING1LZ;
				var RING1LWD0 = RING1LW;
				T_RING1LW.w = RING1LWD0;
				// Now assign the rotation
				female_HandRing1_L_transform.rotation = T_RING1LW;
				float RING2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LX" + poseNumber));
				Quaternion T_RING2LX = female_HandRing2_L_transform.rotation;
				var RING2LXD0 = RING2LX;
				T_RING2LX.x = RING2LXD0;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LX;
				float RING2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LY" + poseNumber));
				Quaternion T_RING2LY = T_RING2LX;
				var RING2LYD0 = RING2LY;
				T_RING2LY.y = RING2LYD0;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LY;
				float RING2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LZ" + poseNumber));
				Quaternion T_RING2LZ = T_RING2LY;
				var RING2LZD0 = RING2LZ;
				T_RING2LZ.z = RING2LZD0;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LZ;
				float RING2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2LW" + poseNumber));
				Quaternion T_RING2LW = T_RING2LZ;
				var RING2LWD0 = RING2LW;
				T_RING2LW.w = RING2LWD0;
				// Now assign the rotation
				female_HandRing2_L_transform.rotation = T_RING2LW;
				float RING3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LX" + poseNumber));
				Quaternion T_RING3LX = female_HandRing3_L_transform.rotation;
				var RING3LXD0 = RING3LX;
				T_RING3LX.x = RING3LXD0;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LX;
				float RING3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LY" + poseNumber));
				Quaternion T_RING3LY = T_RING3LX;
				var RING3LYD0 = RING3LY;
				T_RING3LY.y = RING3LYD0;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LY;
				float RING3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LZ" + poseNumber));
				Quaternion T_RING3LZ = T_RING3LY;
				var RING3LZD0 = RING3LZ;
				T_RING3LZ.z = RING3LZD0;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LZ;
				float RING3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3LW" + poseNumber));
				Quaternion T_RING3LW = T_RING3LZ;
				var RING3LWD0 = RING3LW;
				T_RING3LW.w = RING3LWD0;
				// Now assign the rotation
				female_HandRing3_L_transform.rotation = T_RING3LW;

				//Left Pinky
				float PINKY1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LX" + poseNumber));
				Quaternion T_PINKY1LX = female_HandPinky1_L_transform.rotation;
				var PINKY1LXD0 = PINKY1LX;
				T_PINKY1LX.x = PINKY1LXD0;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LX;
				float PINKY1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LY" + poseNumber));
				Quaternion T_PINKY1LY = T_PINKY1LX;
				var PINKY1LYD0 = PINKY1LY;
				T_PINKY1LY.y = PINKY1LYD0;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LY;
				float PINKY1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LZ" + poseNumber));
				Quaternion T_PINKY1LZ = T_PINKY1LY;
				var PINKY1LZD0 = PINKY1LZ;
				T_PINKY1LZ.z = PINKY1LZD0;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LZ;
				float PINKY1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1LW" + poseNumber));
				Quaternion T_PINKY1LW = T_PINKY1LZ;
				var PINKY1LWD0 = PINKY1LW;
				T_PINKY1LW.w = PINKY1LWD0;
				// Now assign the rotation
				female_HandPinky1_L_transform.rotation = T_PINKY1LW;
				float PINKY2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LX" + poseNumber));
				Quaternion T_PINKY2LX = female_HandPinky2_L_transform.rotation;
				var PINKY2LXD0 = PINKY2LX;
				T_PINKY2LX.x = PINKY2LXD0;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LX;
				float PINKY2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LY" + poseNumber));
				Quaternion T_PINKY2LY = T_PINKY2LX;
				var PINKY2LYD0 = PINKY2LY;
				T_PINKY2LY.y = PINKY2LYD0;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LY;
				float PINKY2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LZ" + poseNumber));
				Quaternion T_PINKY2LZ = T_PINKY2LY;
				var PINKY2LZD0 = PINKY2LZ;
				T_PINKY2LZ.z = PINKY2LZD0;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LZ;
				float PINKY2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2LW" + poseNumber));
				Quaternion T_PINKY2LW = T_PINKY2LZ;
				var PINKY2LWD0 = PINKY2LW;
				T_PINKY2LW.w = PINKY2LWD0;
				// Now assign the rotation
				female_HandPinky2_L_transform.rotation = T_PINKY2LW;
				float PINKY3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LX" + poseNumber));
				Quaternion T_PINKY3LX = female_HandPinky3_L_transform.rotation;
				var PINKY3LXD0 = PINKY3LX;
				T_PINKY3LX.x = PINKY3LXD0;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LX;
				float PINKY3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LY" + poseNumber));
				Quaternion T_PINKY3LY = T_PINKY3LX;
				var PINKY3LYD0 = PINKY3LY;
				T_PINKY3LY.y = PINKY3LYD0;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LY;
				float PINKY3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LZ" + poseNumber));
				Quaternion T_PINKY3LZ = T_PINKY3LY;
				var PINKY3LZD0 = PINKY3LZ;
				T_PINKY3LZ.z = PINKY3LZD0;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LZ;
				float PINKY3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3LW" + poseNumber));
				Quaternion T_PINKY3LW = T_PINKY3LZ;
				var PINKY3LWD0 = PINKY3LW;
				T_PINKY3LW.w = PINKY3LWD0;
				// Now assign the rotation
				female_HandPinky3_L_transform.rotation = T_PINKY3LW;

				//Left Thumb
				float THUMB1LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LX" + poseNumber));
				Quaternion T_THUMB1LX = female_HandThumb1_L_transform.rotation;
				var THUMB1LXD0 = THUMB1LX;
				T_THUMB1LX.x = THUMB1LXD0;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LX;
				float THUMB1LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LY" + poseNumber));
				Quaternion T_THUMB1LY = T_THUMB1LX;
				var THUMB1LYD0 = THUMB1LY;
				T_THUMB1LY.y = THUMB1LYD0;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LY;
				float THUMB1LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LZ" + poseNumber));
				Quaternion T_THUMB1LZ = T_THUMB1LY;
				var THUMB1LZD0 = THUMB1LZ;
				T_THUMB1LZ.z = THUMB1LZD0;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LZ;
				float THUMB1LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1LW" + poseNumber));
				Quaternion T_THUMB1LW = T_THUMB1LZ;
				var THUMB1LWD0 = THUMB1LW;
				T_THUMB1LW.w = THUMB1LWD0;
				// Now assign the rotation
				female_HandThumb1_L_transform.rotation = T_THUMB1LW;
				float THUMB2LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LX" + poseNumber));
				Quaternion T_THUMB2LX = female_HandThumb2_L_transform.rotation;
				var THUMB2LXD0 = THUMB2LX;
				T_THUMB2LX.x = THUMB2LXD0;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LX;
				float THUMB2LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LY" + poseNumber));
				Quaternion T_THUMB2LY = T_THUMB2LX;
				var THUMB2LYD0 = THUMB2LY;
				T_THUMB2LY.y = THUMB2LYD0;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LY;
				float THUMB2LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LZ" + poseNumber));
				Quaternion T_THUMB2LZ = T_THUMB2LY;
				var THUMB2LZD0 = THUMB2LZ;
				T_THUMB2LZ.z = THUMB2LZD0;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LZ;
				float THUMB2LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2LW" + poseNumber));
				Quaternion T_THUMB2LW = T_THUMB2LZ;
				var THUMB2LWD0 = THUMB2LW;
				T_THUMB2LW.w = THUMB2LWD0;
				// Now assign the rotation
				female_HandThumb2_L_transform.rotation = T_THUMB2LW;
				float THUMB3LX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LX" + poseNumber));
				Quaternion T_THUMB3LX = female_HandThumb3_L_transform.rotation;
				var THUMB3LXD0 = THUMB3LX;
				T_THUMB3LX.x = THUMB3LXD0;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LX;
				float THUMB3LY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LY" + poseNumber));
				Quaternion T_THUMB3LY = T_THUMB3LX;
				var THUMB3LYD0 = THUMB3LY;
				T_THUMB3LY.y = THUMB3LYD0;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LY;
				float THUMB3LZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LZ" + poseNumber));
				Quaternion T_THUMB3LZ = T_THUMB3LY;
				var THUMB3LZD0 = THUMB3LZ;
				T_THUMB3LZ.z = THUMB3LZD0;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LZ;
				float THUMB3LW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3LW" + poseNumber));
				Quaternion T_THUMB3LW = T_THUMB3LZ;
				var THUMB3LWD0 = THUMB3LW;
				T_THUMB3LW.w = THUMB3LWD0;
				// Now assign the rotation
				female_HandThumb3_L_transform.rotation = T_THUMB3LW;
				
				//Right index
				float INDEX1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RX" + poseNumber));
				Quaternion T_INDEX1RX = female_HandIndex1_R_transform.rotation;
				var INDEX1RXD0 = INDEX1RX;
				T_INDEX1RX.x = INDEX1RXD0;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RX;
				float INDEX1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RY" + poseNumber));
				Quaternion T_INDEX1RY = T_INDEX1RX;
				var INDEX1RYD0 = INDEX1RY;
				T_INDEX1RY.y = INDEX1RYD0;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RY;
				float INDEX1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RZ" + poseNumber));
				Quaternion T_INDEX1RZ = T_INDEX1RY;
				var INDEX1RZD0 = INDEX1RZ;
				T_INDEX1RZ.z = INDEX1RZD0;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RZ;
				float INDEX1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex1RW" + poseNumber));
				Quaternion T_INDEX1RW = T_INDEX1RZ;
				var INDEX1RWD0 = INDEX1RW;
				T_INDEX1RW.w = INDEX1RWD0;
				// Now assign the rotation
				female_HandIndex1_R_transform.rotation = T_INDEX1RW;
				float INDEX2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RX" + poseNumber));
				Quaternion T_INDEX2RX = female_HandIndex2_R_transform.rotation;
				var INDEX2RXD0 = INDEX2RX;
				T_INDEX2RX.x = INDEX2RXD0;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RX;
				float INDEX2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RY" + poseNumber));
				Quaternion T_INDEX2RY = T_INDEX2RX;
				var INDEX2RYD0 = INDEX2RY;
				T_INDEX2RY.y = INDEX2RYD0;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RY;
				float INDEX2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RZ" + poseNumber));
				Quaternion T_INDEX2RZ = T_INDEX2RY;
				var INDEX2RZD0 = INDEX2RZ;
				T_INDEX2RZ.z = INDEX2RZD0;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RZ;
				float INDEX2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex2RW" + poseNumber));
				Quaternion T_INDEX2RW = T_INDEX2RZ;
				var INDEX2RWD0 = INDEX2RW;
				T_INDEX2RW.w = INDEX2RWD0;
				// Now assign the rotation
				female_HandIndex2_R_transform.rotation = T_INDEX2RW;
				float INDEX3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RX" + poseNumber));
				Quaternion T_INDEX3RX = female_HandIndex3_R_transform.rotation;
				var INDEX3RXD0 = INDEX3RX;
				T_INDEX3RX.x = INDEX3RXD0;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RX;
				float INDEX3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RY" + poseNumber));
				Quaternion T_INDEX3RY = T_INDEX3RX;
				var INDEX3RYD0 = INDEX3RY;
				T_INDEX3RY.y = INDEX3RYD0;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RY;
				float INDEX3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RZ" + poseNumber));
				Quaternion T_INDEX3RZ = T_INDEX3RY;
				var INDEX3RZD0 = INDEX3RZ;
				T_INDEX3RZ.z = INDEX3RZD0;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RZ;
				float INDEX3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandIndex3RW" + poseNumber));
				Quaternion T_INDEX3RW = T_INDEX3RZ;
				var INDEX3RWD0 = INDEX3RW;
				T_INDEX3RW.w = INDEX3RWD0;
				// Now assign the rotation
				female_HandIndex3_R_transform.rotation = T_INDEX3RW;
				
				//Right middle
				float MIDDLE1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RX" + poseNumber));
				Quaternion T_MIDDLE1RX = female_HandMiddle1_R_transform.rotation;
				var MIDDLE1RXD0 = MIDDLE1RX;
				T_MIDDLE1RX.x = MIDDLE1RXD0;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RX;
				float MIDDLE1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RY" + poseNumber));
				Quaternion T_MIDDLE1RY = T_MIDDLE1RX;
				var MIDDLE1RYD0 = MIDDLE1RY;
				T_MIDDLE1RY.y = MIDDLE1RYD0;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RY;
				float MIDDLE1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RZ" + poseNumber));
				Quaternion T_MIDDLE1RZ = T_MIDDLE1RY;
				var MIDDLE1RZD0 = MIDDLE1RZ;
				T_MIDDLE1RZ.z = MIDDLE1RZD0;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RZ;
				float MIDDLE1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle1RW" + poseNumber));
				Quaternion T_MIDDLE1RW = T_MIDDLE1RZ;
				var MIDDLE1RWD0 = MIDDLE1RW;
				T_MIDDLE1RW.w = MIDDLE1RWD0;
				// Now assign the rotation
				female_HandMiddle1_R_transform.rotation = T_MIDDLE1RW;
				float MIDDLE2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RX" + poseNumber));
				Quaternion T_MIDDLE2RX = female_HandMiddle2_R_transform.rotation;
				var MIDDLE2RXD0 = MIDDLE2RX;
				T_MIDDLE2RX.x = MIDDLE2RXD0;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RX;
				float MIDDLE2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RY" + poseNumber));
				Quaternion T_MIDDLE2RY = T_MIDDLE2RX;
				var MIDDLE2RYD0 = MIDDLE2RY;
				T_MIDDLE2RY.y = MIDDLE2RYD0;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RY;
				float MIDDLE2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RZ" + poseNumber));
				Quaternion T_MIDDLE2RZ = T_MIDDLE2RY;
				var MIDDLE2RZD0 = MIDDLE2RZ;
				T_MIDDLE2RZ.z = MIDDLE2RZD0;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RZ;
				float MIDDLE2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle2RW" + poseNumber));
				Quaternion T_MIDDLE2RW = T_MIDDLE2RZ;
				var MIDDLE2RWD0 = MIDDLE2RW;
				T_MIDDLE2RW.w = MIDDLE2RWD0;
				// Now assign the rotation
				female_HandMiddle2_R_transform.rotation = T_MIDDLE2RW;
				float MIDDLE3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RX" + poseNumber));
				Quaternion T_MIDDLE3RX = female_HandMiddle3_R_transform.rotation;
				var MIDDLE3RXD0 = MIDDLE3RX;
				T_MIDDLE3RX.x = MIDDLE3RXD0;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RX;
				float MIDDLE3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RY" + poseNumber));
				Quaternion T_MIDDLE3RY = T_MIDDLE3RX;
				var MIDDLE3RYD0 = MIDDLE3RY;
				T_MIDDLE3RY.y = MIDDLE3RYD0;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RY;
				float MIDDLE3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RZ" + poseNumber));
				Quaternion T_MIDDLE3RZ = T_MIDDLE3RY;
				var MIDDLE3RZD0 = MIDDLE3RZ;
				T_MIDDLE3RZ.z = MIDDLE3RZD0;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RZ;
				float MIDDLE3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandMiddle3RW" + poseNumber));
				Quaternion T_MIDDLE3RW = T_MIDDLE3RZ;
				var MIDDLE3RWD0 = MIDDLE3RW;
				T_MIDDLE3RW.w = MIDDLE3RWD0;
				// Now assign the rotation
				female_HandMiddle3_R_transform.rotation = T_MIDDLE3RW;
				
				//Right ring
				float RING1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RX" + poseNumber));
				Quaternion T_RING1RX = female_HandRing1_R_transform.rotation;
				var RING1RXD0 = RING1RX;
				T_RING1RX.x = RING1RXD0;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RX;
				float RING1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RY" + poseNumber));
				Quaternion T_RING1RY = T_RING1RX;
				var RING1RYD0 = RING1RY;
				T_RING1RY.y = RING1RYD0;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RY;
				float RING1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RZ" + poseNumber));
				Quaternion T_RING1RZ = T_RING1RY;
				var RING1RZD0 = RING1RZ;
				T_RING1RZ.z = RING1RZD0;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RZ;
				float RING1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing1RW" + poseNumber));
				Quaternion T_RING1RW = T_RING1RZ;
				var RING1RWD0 = RING1RW;
				T_RING1RW.w = RING1RWD0;
				// Now assign the rotation
				female_HandRing1_R_transform.rotation = T_RING1RW;
				float RING2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RX" + poseNumber));
				Quaternion T_RING2RX = female_HandRing2_R_transform.rotation;
				var RING2RXD0 = RING2RX;
				T_RING2RX.x = RING2RXD0;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RX;
				float RING2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RY" + poseNumber));
				Quaternion T_RING2RY = T_RING2RX;
				var RING2RYD0 = RING2RY;
				T_RING2RY.y = RING2RYD0;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RY;
				float RING2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RZ" + poseNumber));
				Quaternion T_RING2RZ = T_RING2RY;
				var RING2RZD0 = RING2RZ;
				T_RING2RZ.z = RING2RZD0;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RZ;
				float RING2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing2RW" + poseNumber));
				Quaternion T_RING2RW = T_RING2RZ;
				var RING2RWD0 = RING2RW;
				T_RING2RW.w = RING2RWD0;
				// Now assign the rotation
				female_HandRing2_R_transform.rotation = T_RING2RW;
				float RING3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RX" + poseNumber));
				Quaternion T_RING3RX = female_HandRing3_R_transform.rotation;
				var RING3RXD0 = RING3RX;
				T_RING3RX.x = RING3RXD0;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RX;
				float RING3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RY" + poseNumber));
				Quaternion T_RING3RY = T_RING3RX;
				var RING3RYD0 = RING3RY;
				T_RING3RY.y = RING3RYD0;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RY;
				float RING3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RZ" + poseNumber));
				Quaternion T_RING3RZ = T_RING3RY;
				var RING3RZD0 = RING3RZ;
				T_RING3RZ.z = RING3RZD0;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RZ;
				float RING3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandRing3RW" + poseNumber));
				Quaternion T_RING3RW = T_RING3RZ;
				var RING3RWD0 = RING3RW;
				T_RING3RW.w = RING3RWD0;
				// Now assign the rotation
				female_HandRing3_R_transform.rotation = T_RING3RW;
				
				//Right Pinky
				float PINKY1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RX" + poseNumber));
				Quaternion T_PINKY1RX = female_HandPinky1_R_transform.rotation;
				var PINKY1RXD0 = PINKY1RX;
				T_PINKY1RX.x = PINKY1RXD0;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RX;
				float PINKY1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RY" + poseNumber));
				Quaternion T_PINKY1RY = T_PINKY1RX;
				var PINKY1RYD0 = PINKY1RY;
				T_PINKY1RY.y = PINKY1RYD0;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RY;
				float PINKY1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RZ" + poseNumber));
				Quaternion T_PINKY1RZ = T_PINKY1RY;
				var PINKY1RZD0 = PINKY1RZ;
				T_PINKY1RZ.z = PINKY1RZD0;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RZ;
				float PINKY1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky1RW" + poseNumber));
				Quaternion T_PINKY1RW = T_PINKY1RZ;
				var PINKY1RWD0 = PINKY1RW;
				T_PINKY1RW.w = PINKY1RWD0;
				// Now assign the rotation
				female_HandPinky1_R_transform.rotation = T_PINKY1RW;
				float PINKY2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RX" + poseNumber));
				Quaternion T_PINKY2RX = female_HandPinky2_R_transform.rotation;
				var PINKY2RXD0 = PINKY2RX;
				T_PINKY2RX.x = PINKY2RXD0;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RX;
				float PINKY2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RY" + poseNumber));
				Quaternion T_PINKY2RY = T_PINKY2RX;
				var PINKY2RYD0 = PINKY2RY;
				T_PINKY2RY.y = PINKY2RYD0;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RY;
				float PINKY2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RZ" + poseNumber));
				Quaternion T_PINKY2RZ = T_PINKY2RY;
				var PINKY2RZD0 = PINKY2RZ;
				T_PINKY2RZ.z = PINKY2RZD0;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RZ;
				float PINKY2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky2RW" + poseNumber));
				Quaternion T_PINKY2RW = T_PINKY2RZ;
				var PINKY2RWD0 = PINKY2RW;
				T_PINKY2RW.w = PINKY2RWD0;
				// Now assign the rotation
				female_HandPinky2_R_transform.rotation = T_PINKY2RW;
				float PINKY3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RX" + poseNumber));
				Quaternion T_PINKY3RX = female_HandPinky3_R_transform.rotation;
				var PINKY3RXD0 = PINKY3RX;
				T_PINKY3RX.x = PINKY3RXD0;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RX;
				float PINKY3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RY" + poseNumber));
				Quaternion T_PINKY3RY = T_PINKY3RX;
				var PINKY3RYD0 = PINKY3RY;
				T_PINKY3RY.y = PINKY3RYD0;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RY;
				float PINKY3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RZ" + poseNumber));
				Quaternion T_PINKY3RZ = T_PINKY3RY;
				var PINKY3RZD0 = PINKY3RZ;
				T_PINKY3RZ.z = PINKY3RZD0;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RZ;
				float PINKY3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandPinky3RW" + poseNumber));
				Quaternion T_PINKY3RW = T_PINKY3RZ;
				var PINKY3RWD0 = PINKY3RW;
				T_PINKY3RW.w = PINKY3RWD0;
				// Now assign the rotation
				female_HandPinky3_R_transform.rotation = T_PINKY3RW;
				
				//Right Thumb
				float THUMB1RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RX" + poseNumber));
				Quaternion T_THUMB1RX = female_HandThumb1_R_transform.rotation;
				var THUMB1RXD0 = THUMB1RX;
				T_THUMB1RX.x = THUMB1RXD0;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RX;
				float THUMB1RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RY" + poseNumber));
				Quaternion T_THUMB1RY = T_THUMB1RX;
				var THUMB1RYD0 = THUMB1RY;
				T_THUMB1RY.y = THUMB1RYD0;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RY;
				float THUMB1RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RZ" + poseNumber));
				Quaternion T_THUMB1RZ = T_THUMB1RY;
				var THUMB1RZD0 = THUMB1RZ;
				T_THUMB1RZ.z = THUMB1RZD0;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RZ;
				float THUMB1RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb1RW" + poseNumber));
				Quaternion T_THUMB1RW = T_THUMB1RZ;
				var THUMB1RWD0 = THUMB1RW;
				T_THUMB1RW.w = THUMB1RWD0;
				// Now assign the rotation
				female_HandThumb1_R_transform.rotation = T_THUMB1RW;
				float THUMB2RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RX" + poseNumber));
				Quaternion T_THUMB2RX = female_HandThumb2_R_transform.rotation;
				var THUMB2RXD0 = THUMB2RX;
				T_THUMB2RX.x = THUMB2RXD0;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RX;
				float THUMB2RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RY" + poseNumber));
				Quaternion T_THUMB2RY = T_THUMB2RX;
				var THUMB2RYD0 = THUMB2RY;
				T_THUMB2RY.y = THUMB2RYD0;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RY;
				float THUMB2RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RZ" + poseNumber));
				Quaternion T_THUMB2RZ = T_THUMB2RY;
				var THUMB2RZD0 = THUMB2RZ;
				T_THUMB2RZ.z = THUMB2RZD0;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RZ;
				float THUMB2RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb2RW" + poseNumber));
				Quaternion T_THUMB2RW = T_THUMB2RZ;
				var THUMB2RWD0 = THUMB2RW;
				T_THUMB2RW.w = THUMB2RWD0;
				// Now assign the rotation
				female_HandThumb2_R_transform.rotation = T_THUMB2RW;
				float THUMB3RX = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RX" + poseNumber));
				Quaternion T_THUMB3RX = female_HandThumb3_R_transform.rotation;
				var THUMB3RXD0 = THUMB3RX;
				T_THUMB3RX.x = THUMB3RXD0;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RX;
				float THUMB3RY = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RY" + poseNumber));
				Quaternion T_THUMB3RY = T_THUMB3RX;
				var THUMB3RYD0 = THUMB3RY;
				T_THUMB3RY.y = THUMB3RYD0;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RY;
				float THUMB3RZ = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RZ" + poseNumber));
				Quaternion T_THUMB3RZ = T_THUMB3RY;
				var THUMB3RZD0 = THUMB3RZ;
				T_THUMB3RZ.z = THUMB3RZD0;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RZ;
				float THUMB3RW = parseFloat(PlayerPrefs.GetString("FemalePoseHandThumb3RW" + poseNumber));
				Quaternion T_THUMB3RW = T_THUMB3RZ;
				var THUMB3RWD0 = THUMB3RW;
				T_THUMB3RW.w = THUMB3RWD0;
				// Now assign the rotation
				female_HandThumb3_R_transform.rotation = T_THUMB3RW;
			}

			//UpperLeg
			float UPPERLEGLX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLX" + poseNumber));
			Quaternion T_UPPERLEGLX = female_UpperLeg_L_transform.rotation;
			var UPPERLEGLXD0 = UPPERLEGLX;
			T_UPPERLEGLX.x = UPPERLEGLXD0;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLX;
			float UPPERLEGLY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLY" + poseNumber));
			Quaternion T_UPPERLEGLY = T_UPPERLEGLX;
			var UPPERLEGLYD0 = UPPERLEGLY;
			T_UPPERLEGLY.y = UPPERLEGLYD0;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLY;
			float UPPERLEGLZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLZ" + poseNumber));
			Quaternion T_UPPERLEGLZ = T_UPPERLEGLY;
			var UPPERLEGLZD0 = UPPERLEGLZ;
			T_UPPERLEGLZ.z = UPPERLEGLZD0;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLZ;
			float UPPERLEGLW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegLW" + poseNumber));
			Quaternion T_UPPERLEGLW = T_UPPERLEGLZ;
			var UPPERLEGLWD0 = UPPERLEGLW;
			T_UPPERLEGLW.w = UPPERLEGLWD0;
			// Now assign the rotation
			female_UpperLeg_L_transform.rotation = T_UPPERLEGLW;
			float UPPERLEGRX = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRX" + poseNumber));
			Quaternion T_UPPERLEGRX = female_UpperLeg_R_transform.rotation;
			var UPPERLEGRXD0 = UPPERLEGRX;
			T_UPPERLEGRX.x = UPPERLEGRXD0;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRX;
			float UPPERLEGRY = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRY" + poseNumber));
			Quaternion T_UPPERLEGRY = T_UPPERLEGRX;
			var UPPERLEGRYD0 = UPPERLEGRY;
			T_UPPERLEGRY.y = UPPERLEGRYD0;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRY;
			float UPPERLEGRZ = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRZ" + poseNumber));
			Quaternion T_UPPERLEGRZ = T_UPPERLEGRY;
			var UPPERLEGRZD0 = UPPERLEGRZ;
			T_UPPERLEGRZ.z = UPPERLEGRZD0;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRZ;
			float UPPERLEGRW = parseFloat(PlayerPrefs.GetString("FemalePoseUpperLegRW" + poseNumber));
			Quaternion T_UPPERLEGRW = T_UPPERLEGRZ;
			var UPPERLEGRWD0 = UPPERLEGRW;
			T_UPPERLEGRW.w = UPPERLEGRWD0;
			// Now assign the rotation
			female_UpperLeg_R_transform.rotation = T_UPPERLEGRW;

			//Lower Leg
			float LOWERLEGLX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLX" + poseNumber));
			Quaternion T_LOWERLEGLX = female_LowerLeg_L_transform.rotation;
			var LOWERLEGLXD0 = LOWERLEGLX;
			T_LOWERLEGLX.x = LOWERLEGLXD0;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLX;
			float LOWERLEGLY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLY" + poseNumber));
			Quaternion T_LOWERLEGLY = T_LOWERLEGLX;
			var LOWERLEGLYD0 = LOWERLEGLY;
			T_LOWERLEGLY.y = LOWERLEGLYD0;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLY;
			float LOWERLEGLZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLZ" + poseNumber));
			Quaternion T_LOWERLEGLZ = T_LOWERLEGLY;
			var LOWERLEGLZD0 = LOWERLEGLZ;
			T_LOWERLEGLZ.z = LOWERLEGLZD0;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLZ;
			float LOWERLEGLW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegLW" + poseNumber));
			Quaternion T_LOWERLEGLW = T_LOWERLEGLZ;
			var LOWERLEGLWD0 = LOWERLEGLW;
			T_LOWERLEGLW.w = LOWERLEGLWD0;
			// Now assign the rotation
			female_LowerLeg_L_transform.rotation = T_LOWERLEGLW;
			float LOWERLEGRX = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRX" + poseNumber));
			Quaternion T_LOWERLEGRX = female_LowerLeg_R_transform.rotation;
			var LOWERLEGRXD0 = LOWERLEGRX;
			T_LOWERLEGRX.x = LOWERLEGRXD0;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRX;
			float LOWERLEGRY = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRY" + poseNumber));
			Quaternion T_LOWERLEGRY = T_LOWERLEGRX;
			var LOWERLEGRYD0 = LOWERLEGRY;
			T_LOWERLEGRY.y = LOWERLEGRYD0;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRY;
			float LOWERLEGRZ = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRZ" + poseNumber));
			Quaternion T_LOWERLEGRZ = T_LOWERLEGRY;
			var LOWERLEGRZD0 = LOWERLEGRZ;
			T_LOWERLEGRZ.z = LOWERLEGRZD0;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRZ;
			float LOWERLEGRW = parseFloat(PlayerPrefs.GetString("FemalePoseLowerLegRW" + poseNumber));
			Quaternion T_LOWERLEGRW = T_LOWERLEGRZ;
			var LOWERLEGRWD0 = LOWERLEGRW;
			T_LOWERLEGRW.w = LOWERLEGRWD0;
			// Now assign the rotation
			female_LowerLeg_R_transform.rotation = T_LOWERLEGRW;

			//Feet
			float FOOTLX = parseFloat(PlayerPrefs.GetString("FemalePoseFootLX" + poseNumber));
			Quaternion T_FOOTLX = female_Foot_L_transform.rotation;
			var FOOTLXD0 = FOOTLX;
			T_FOOTLX.x = FOOTLXD0;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLX;
			float FOOTLY = parseFloat(PlayerPrefs.GetString("FemalePoseFootLY" + poseNumber));
			Quaternion T_FOOTLY = T_FOOTLX;
			var FOOTLYD0 = FOOTLY;
			T_FOOTLY.y = FOOTLYD0;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLY;
			float FOOTLZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootLZ" + poseNumber));
			Quaternion T_FOOTLZ = T_FOOTLY;
			var FOOTLZD0 = FOOTLZ;
			T_FOOTLZ.z = FOOTLZD0;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLZ;
			float FOOTLW = parseFloat(PlayerPrefs.GetString("FemalePoseFootLW" + poseNumber));
			Quaternion T_FOOTLW = T_FOOTLZ;
			var FOOTLWD0 = FOOTLW;
			T_FOOTLW.w = FOOTLWD0;
			// Now assign the rotation
			female_Foot_L_transform.rotation = T_FOOTLW;
			float FOOTRX = parseFloat(PlayerPrefs.GetString("FemalePoseFootRX" + poseNumber));
			Quaternion T_FOOTRX = female_Foot_R_transform.rotation;
			var FOOTRXD0 = FOOTRX;
			T_FOOTRX.x = FOOTRXD0;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRX;
			float FOOTRY = parseFloat(PlayerPrefs.GetString("FemalePoseFootRY" + poseNumber));
			Quaternion T_FOOTRY = T_FOOTRX;
			var FOOTRYD0 = FOOTRY;
			T_FOOTRY.y = FOOTRYD0;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRY;
			float FOOTRZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootRZ" + poseNumber));
			Quaternion T_FOOTRZ = T_FOOTRY;
			var FOOTRZD0 = FOOTRZ;
			T_FOOTRZ.z = FOOTRZD0;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRZ;
			float FOOTRW = parseFloat(PlayerPrefs.GetString("FemalePoseFootRW" + poseNumber));
			Quaternion T_FOOTRW = T_FOOTRZ;
			var FOOTRWD0 = FOOTRW;
			T_FOOTRW.w = FOOTRWD0;
			// Now assign the rotation
			female_Foot_R_transform.rotation = T_FOOTRW;

			//FootBall
			if (PlayerPrefs.GetString("FemalePoseSavedFootBall" + poseNumber) == "TRUE") {
				float FOOTBALLRX = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRX" + poseNumber));
				Quaternion T_FOOTBALLRX = female_FootBall_R_transform.rotation;
				var FOOTBALLRXD0 = FOOTBALLRX;
				T_FOOTBALLRX.x = FOOTBALLRXD0;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRX;
				float FOOTBALLRY = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRY" + poseNumber));
				Quaternion T_FOOTBALLRY = T_FOOTBALLRX;
				var FOOTBALLRYD0 = FOOTBALLRY;
				T_FOOTBALLRY.y = FOOTBALLRYD0;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRY;
				float FOOTBALLRZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRZ" + poseNumber));
				Quaternion T_FOOTBALLRZ = T_FOOTBALLRY;
				var FOOTBALLRZD0 = FOOTBALLRZ;
				T_FOOTBALLRZ.z = FOOTBALLRZD0;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRZ;
				float FOOTBALLRW = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallRW" + poseNumber));
				Quaternion T_FOOTBALLRW = T_FOOTBALLRZ;
				var FOOTBALLRWD0 = FOOTBALLRW;
				T_FOOTBALLRW.w = FOOTBALLRWD0;
				// Now assign the rotation
				female_FootBall_R_transform.rotation = T_FOOTBALLRW;
				float FOOTBALLLX = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLX" + poseNumber));
				Quaternion T_FOOTBALLLX = female_FootBall_L_transform.rotation;
				var FOOTBALLLXD0 = FOOTBALLLX;
				T_FOOTBALLLX.x = FOOTBALLLXD0;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLX;
				float FOOTBALLLY = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLY" + poseNumber));
				Quaternion T_FOOTBALLLY = T_FOOTBALLLX;
				var FOOTBALLLYD0 = FOOTBALLLY;
				T_FOOTBALLLY.y = FOOTBALLLYD0;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLY;
				float FOOTBALLLZ = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLZ" + poseNumber));
				Quaternion T_FOOTBALLLZ = T_FOOTBALLLY;
				var FOOTBALLLZD0 = FOOTBALLLZ;
				T_FOOTBALLLZ.z = FOOTBALLLZD0;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLZ;
				float FOOTBALLLW = parseFloat(PlayerPrefs.GetString("FemalePoseFootBallLW" + poseNumber));
				Quaternion T_FOOTBALLLW = T_FOOTBALLLZ;
				var FOOTBALLLWD0 = FOOTBALLLW;
				T_FOOTBALLLW.w = FOOTBALLLWD0;
				// Now assign the rotation
				female_FootBall_L_transform.rotation = T_FOOTBALLLW;
			}

			//Body type general
			if (PlayerPrefs.GetString("FemaleBodyTypeSaved" + poseNumber) == "TRUE") {
				// Each matching branch enables one mesh, disables the other four and switches the
				// icons to match. The branches are independent ifs, not else-ifs. If several body
				// flags are TRUE, the last matching one wins, in this order: Default, Fat, Old,
				// Skinny, then Muscle. If none are TRUE, nothing changes.
				if (PlayerPrefs.GetString("FemaleBodyDefault" + poseNumber) == "TRUE") {
					SkinnedMeshFemaleObjectDefault.enabled = true;
					SkinnedMeshFemaleObjectFat.enabled = false;
					SkinnedMeshFemaleObjectOld.enabled = false;
					SkinnedMeshFemaleObjectSkinny.enabled = false;
					SkinnedMeshFemaleObjectMuscles.enabled = false;
					// The icon textures mirror the enabled mesh, so exactly one icon shows its On
					// texture after any matching branch.
					cubeGuideDefaultIcon.texture = cubeGuideDefaultOnTexture;
					cubeGuideFatIcon.texture = cubeGuideFatOffTexture;
					cubeGuideOldIcon.texture = cubeGuideOldOffTexture;
					cubeGuideSkinnyIcon.texture = cubeGuideSkinnyOffTexture;
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOffTexture;
				}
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
					cubeGuideMusclesIcon.texture = cubeGuideMuscleOnTexture;
				}
			}

		}
	}
}
