/*
 * Main sizes each assigned GUITexture from the screen width so the on-screen icons scale with the
 * device. ResizeIcon sets the width and height of an icon's pixel inset and leaves its x and y
 * offsets unchanged. Both dimensions are derived from Screen.width, so an icon keeps the same
 * aspect ratio whatever the screen height. Every listed field must be assigned, because reading
 * pixelInset on a null reference throws and the icons after it are then not resized.
 */
using System;
using UnityEngine;

[Serializable]
public class WhatToMove : MonoBehaviour
{
	public GUITexture SelectBodyPart;

	public GUITexture LeftAndRightJoyGUI;

	public GUITexture UpAndDownJoyGUI;

	public GUITexture TwistLeftAndRightJoyGUI;

	public GUITexture GridGuide;

	public GUITexture Perspective;

	public GUITexture CameraMenuIcon;

	public GUITexture HelpMenuIcon;

	public GUITexture HelpMenuImage;

	public GUITexture MaleAndFemaleIcon;

	public GUITexture ResetPoseIcon;

	public GUITexture BullsEyeIcon;

	public GUITexture SavePoseIcon;

	public GUITexture LoadPoseIcon;

	public GUITexture MenuUpDownIcon;

	public GUITexture LightSourceOneIcon;

	public GUITexture LightSourceTwoIcon;

	public GUITexture LightSourceThreeIcon;

	public GUITexture BasicShapesIcon;

	public GUITexture GestureIcon;

	public GUITexture BasicLifeDrawingIcon;

	public GUITexture BasicLifeDrawingCIcon;

	public GUITexture CubeGuideIcon;

	public GUITexture MuscleIcon;

	public GUITexture cubeGuideDefaultIcon;

	public GUITexture cubeGuideFatIcon;

	public GUITexture cubeGuideOldIcon;

	public GUITexture cubeGuideSkinnyIcon;

	public GUITexture cubeGuideMusclesIcon;

	public virtual void Main()
	{
		ResizeIcon(SelectBodyPart, 0.13f, 0.13f);
		ResizeIcon(UpAndDownJoyGUI, 0.1f, 0.1f);
		ResizeIcon(LeftAndRightJoyGUI, 0.1f, 0.1f);
		ResizeIcon(TwistLeftAndRightJoyGUI, 0.1f, 0.1f);
		ResizeIcon(GridGuide, 0.1f, 0.1f);
		ResizeIcon(Perspective, 0.1f, 0.1f);
		ResizeIcon(CameraMenuIcon, 0.1f, 0.1f);
		ResizeIcon(HelpMenuIcon, 0.1f, 0.1f);
		ResizeIcon(MaleAndFemaleIcon, 0.1f, 0.1f);
		ResizeIcon(ResetPoseIcon, 0.1f, 0.1f);
		ResizeIcon(BullsEyeIcon, 0.1f, 0.1f);
		ResizeIcon(SavePoseIcon, 0.1f, 0.1f);
		ResizeIcon(LoadPoseIcon, 0.1f, 0.1f);
		ResizeIcon(MenuUpDownIcon, 0.1f, 0.1f);
		ResizeIcon(LightSourceOneIcon, 0.1f, 0.1f);
		ResizeIcon(LightSourceTwoIcon, 0.1f, 0.1f);
		ResizeIcon(LightSourceThreeIcon, 0.1f, 0.1f);
		// On a 1024-pixel-wide screen this gives 768 by 1280 pixels, while the 0.1 icons become
		// 102.4-pixel squares.
		ResizeIcon(HelpMenuImage, 0.75f, 1.25f);
		ResizeIcon(CubeGuideIcon, 0.1f, 0.1f);
		ResizeIcon(MuscleIcon, 0.1f, 0.1f);
		ResizeIcon(BasicShapesIcon, 0.1f, 0.1f);
		ResizeIcon(GestureIcon, 0.1f, 0.1f);
		ResizeIcon(BasicLifeDrawingIcon, 0.1f, 0.1f);
		ResizeIcon(BasicLifeDrawingCIcon, 0.1f, 0.1f);
		ResizeIcon(cubeGuideDefaultIcon, 0.1f, 0.1f);
		ResizeIcon(cubeGuideFatIcon, 0.1f, 0.1f);
		ResizeIcon(cubeGuideOldIcon, 0.1f, 0.1f);
		ResizeIcon(cubeGuideSkinnyIcon, 0.1f, 0.1f);
		ResizeIcon(cubeGuideMusclesIcon, 0.1f, 0.1f);
	}

	/// <summary>
	/// Rect is a struct, so the inset is copied, edited and assigned back; changing the copy alone
	/// would not affect the texture. Height is scaled by Screen.width, not Screen.height, which
	/// keeps icons undistorted across aspect ratios.
	/// </summary>
	private static void ResizeIcon(GUITexture icon, float widthScale, float heightScale)
	{
		Rect widthInset = icon.pixelInset;
		widthInset.width = Screen.width * widthScale;
		icon.pixelInset = widthInset;
		Rect heightInset = icon.pixelInset;
		heightInset.height = Screen.width * heightScale;
		icon.pixelInset = heightInset;
	}
}
