/*
 * Hides and restores a posing screen's icons and their behaviours as a group, so that one panel
 * stays usable while the others are switched off. Each TurnOffMenusX method disables the menu
 * textures and behaviours, leaving out the ones tied to X. It then saves whether each of the three
 * joystick textures was visible into private flags and disables the joysticks, the orbit behaviour
 * and the menu up-down control. The matching TurnOnMenusX re-enables the same set and brings back
 * only the joysticks whose flags are true. Every off call overwrites the flags that all the on
 * calls share, so calls must come in off-then-on pairs. TurnOffAllMenus and TurnOnAllMenus switch
 * only the menu icons and never read or write the flags.
 */
using System;
using UnityEngine;

[Serializable]
public class TurnOffMenusScript : MonoBehaviour
{
	/// <summary>
	/// When false, every method skips CameraMenuIconGUI and MyCameraMenuIconScript, so those two
	/// fields may stay unassigned without a null error. With the default of true, both must be
	/// assigned or the first toggle of either one throws.
	/// </summary>
	public bool MyCameraOn = true;

	/// <summary>
	/// Hidden by every TurnOffMenusX and shown by every TurnOnMenusX, but not touched by
	/// TurnOffAllMenus or TurnOnAllMenus.
	/// </summary>
	public GUITexture SelectBodyPart;
	/// <summary>
	/// Most textures here pair by name with a behaviour field below. The texture controls drawing
	/// and the behaviour controls the icon's logic, and the methods switch both so that a hidden
	/// icon stops responding as well as drawing.
	/// </summary>
	public GUITexture GridGuideMenuIconGUI;
	public GUITexture PerspectiveMenuIconGUI;
	public GUITexture CameraMenuIconGUI;
	public GUITexture HelpMenuIconGUI;
	public GUITexture MaleAndFemaleIconGUI;
	public GUITexture ResetPoseIconGUI;
	public GUITexture BullsEyeIconGUI;
	public GUITexture SavePoseIconGUI;
	public GUITexture LoadPoseIconGUI;
	/// <summary>
	/// The three light source textures are the only menu textures that some variants skip and
	/// others hide. Each Light variant leaves its own light alone and hides the other two.
	/// </summary>
	public GUITexture LightSourceOneIconGUI;
	public GUITexture LightSourceTwoIconGUI;
	public GUITexture LightSourceThreeIconGUI;
	public GUITexture MuscleIcon;

	public GUITexture BasicShapesIcon;
	public GUITexture GestureIcon;
	public GUITexture BasicLifeDrawingIcon;
	public GUITexture BasicLifeDrawingCIcon;

	public GUITexture CubeGuideIcon;
	public GUITexture cubeGuideDefaultIcon;
	public GUITexture cubeGuideFatIcon;
	public GUITexture cubeGuideOldIcon;
	public GUITexture cubeGuideSkinnyIcon;
	public GUITexture cubeGuideMusclesIcon;

	public MaleFat cubeGuideDefaultIconScript;
	public MaleFat cubeGuideFatIconScript;
	public MaleFat cubeGuideOldIconScript;
	public MaleFat cubeGuideSkinnyIconScript;
	public MaleFat cubeGuideMusclesIconScript;

	/// <summary>
	/// Behaviours switched alongside their textures. Disabling a Unity behaviour stops its
	/// per-frame callbacks, so a disabled icon script stops reacting to input even if its texture
	/// were still drawn.
	/// </summary>
	public GridGuides1 GridGuideMenuIconScript;
	public PerspectiveScript PerspectiveMenuIconScript;
	public MyCameraButtonScript MyCameraMenuIconScript;
	public HelpButtonScript HelpMenuIconScript;
	public MaleFemaleSwitch MaleAndFemaleIconScript;
	public ReloadLevel ResetPoseIconScript;
	public iconBullsEye BullsEyeIconScript;
	public savepose SavePoseIconScript;
	public loadpose LoadPoseIconScript;
	public MenuUpDownScript MenuUpDownIconScript;
	public LightSource1 LightSourceOneIconScript;
	public LightSource2 LightSourceTwoIconScript;
	public LightSource3 LightSourceThreeIconScript;
	public MuscleOnOff MuscleIconScript;
	public BasicShapes BasicShapesScript;
	public Gesture GestureScript;
	public BasicLifeDrawingScript BasicLifeDrawingScript;
	public BasicLifeDrawingCScript BasicLifeDrawingCScript;
	public CubeGuides1 CubeGuideScript;

	/// <summary>
	/// Disabled together with the joysticks in each TurnOffMenusX and re-enabled without any
	/// condition in each TurnOnMenusX. Unlike the joysticks, its earlier state is not recorded, so
	/// an orbit that was already off before a TurnOff call comes back on after the matching TurnOn.
	/// </summary>
	public TouchOrbit2 myOrbit;
	public GUITexture MenuUpDownIconGUI;

	/// <summary>
	/// Each joystick behaviour is switched with its texture further down. Whether it is restored
	/// depends only on the texture's saved state, so a joystick whose behaviour was off while its
	/// texture was on comes back with its behaviour on.
	/// </summary>
	public Joystick LeftAndRightJoy;
	public Joystick UpAndDownJoy;
	public Joystick TwistLeftAndRightJoy;
	public GUITexture LeftAndRightJoyGUI;
	public GUITexture UpAndDownJoyGUI;
	public GUITexture TwistLeftAndRightJoyGUI;

	/// <summary>
	/// Each flag holds the enabled state of one joystick texture, written by every TurnOffMenusX
	/// just before it hides them and read by every TurnOnMenusX. They start false, so a TurnOn call
	/// with no earlier TurnOff leaves all three joysticks as they are. Example: the texture is
	/// visible, TurnOff stores true, and TurnOn shows it again. If TurnOff is called twice in a
	/// row, the second call stores false because the first already hid the texture, and the
	/// joystick stays hidden after TurnOn.
	/// </summary>
	private bool LeftAndRightJoyGUIState;
	private bool UpAndDownJoyGUIState;
	private bool TwistLeftAndRightJoyGUIState;

	/// <summary>
	/// Disables every menu texture and behaviour except the first light source's, which keep their
	/// current state while everything else is hidden. Pair it with TurnOnMenusLight1, which
	/// re-enables exactly this set.
	/// </summary>
	public virtual void TurnOffMenusLight1()
	{
		// Every field used here must be assigned. An unassigned one throws at its own line, which
		// leaves the assignments before it in effect and leaves the joystick flags holding older
		// values.
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		// Skipped when MyCameraOn is false, and the camera icon then keeps whatever state it had.
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		// The first light source is not in this list, so its texture and script keep their current
		// state.
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		// The drawing-guide icons and their scripts are hidden in every off variant, including
		// TurnOffAllMenus.
		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// The states must be saved before the three assignments below. Reading them afterwards
		// would always store false, and TurnOnMenusLight1 would never bring the joysticks back.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		// The joystick behaviours are disabled whatever the saved state, so joystick input stops
		// even for a joystick whose texture was already hidden.
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		// The orbit and the menu up-down control are not saved. Every TurnOn variant re-enables
		// them without a condition.
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Mirrors TurnOffMenusLight1: it re-enables the same textures and behaviours, leaves the first
	/// light source as it is, and restores the joysticks from whatever the last off call stored.
	/// </summary>
	public virtual void TurnOnMenusLight1()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		// As in the off call, the camera texture is left alone when MyCameraOn is false.
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// The texture and the behaviour both come back based on the texture's flag alone. When the
		// flag is false, neither is touched, so both stay as the off call left them.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		// Enabled whatever its state was before the off call, because that state was never saved.
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Same steps as TurnOffMenusLight1, except that it leaves the second light source's texture
	/// and script alone and hides the first and third.
	/// </summary>
	public virtual void TurnOffMenusLight2()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Overwrites the flags stored by any earlier off call, whichever panel that call was for.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Restores the set hidden by TurnOffMenusLight2 and leaves the second light source alone.
	/// MaleAndFemaleIconGUI is set later here than in the other variants, but these assignments act
	/// on separate objects, so the end state is the same.
	/// </summary>
	public virtual void TurnOnMenusLight2()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// Reads the flags written by the most recent off call, which need not have been
		// TurnOffMenusLight2. Mixing panels still restores the joysticks correctly as long as
		// there was one off call before this.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		// Orbit and menu up-down come back without a condition, as in every TurnOn variant.
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Same steps as the other Light variants, except that it hides the first and second light
	/// sources and leaves the third one's texture and script alone.
	/// </summary>
	public virtual void TurnOffMenusLight3()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Saved before hiding, for the same reason as in TurnOffMenusLight1.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Re-enables what TurnOffMenusLight3 hid, leaves the third light source alone, and restores
	/// the joysticks from the saved flags.
	/// </summary>
	public virtual void TurnOnMenusLight3()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// Restores nothing for a joystick whose texture was already hidden when the last off call
		// ran.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Hides every menu texture and behaviour, including all three light sources. It leaves
	/// SelectBodyPart, the joysticks, the orbit and the menu up-down control untouched and does not
	/// write the joystick flags. Because the flags are untouched, calling it between a
	/// TurnOffMenusX and its TurnOnMenusX does not change which joysticks come back.
	/// </summary>
	public virtual void TurnOffAllMenus()
	{

		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		// The camera texture and script are skipped when MyCameraOn is false, as in every other
		// method.
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;
	}

	/// <summary>
	/// Re-enables the set that TurnOffAllMenus hid. It does not touch SelectBodyPart, the
	/// joysticks, the orbit or the menu up-down control, so those keep whatever state the other
	/// methods gave them.
	/// </summary>
	public virtual void TurnOnAllMenus()
	{
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;
	}

	/// <summary>
	/// Leaves the save texture and its script alone and hides the rest, including all three light
	/// sources and the load texture. After that it saves and hides the joysticks like the other
	/// TurnOff variants.
	/// </summary>
	public virtual void TurnOffMenusSave()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		// SavePoseIconGUI is not in this list, and neither is SavePoseIconScript further down, so
		// both keep their current state.
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Saved before hiding so that TurnOnMenusSave, or any other TurnOn variant, can restore
		// the visible joysticks.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Re-enables everything TurnOffMenusSave hid, skips the save texture and script, and restores
	/// the joysticks from the saved flags.
	/// </summary>
	public virtual void TurnOnMenusSave()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// Flags are read but not cleared, so calling this twice restores the same joysticks both
		// times.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Leaves the load texture and its script alone and hides the rest, including the save texture.
	/// It then saves and hides the joysticks.
	/// </summary>
	public virtual void TurnOffMenusLoad()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		// The save texture is hidden here, while the load texture above is left out of the list.
		SavePoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Saved before hiding, as in the other off variants.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Restores the set hidden by TurnOffMenusLoad and leaves the load texture and script alone.
	/// </summary>
	public virtual void TurnOnMenusLoad()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// Only joysticks that were visible at the last off call are shown again.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Leaves the help texture and its script alone and hides every other menu texture and
	/// behaviour, including all three light sources.
	/// </summary>
	public virtual void TurnOffMenusHelp()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		// HelpMenuIconGUI is not in this list, and HelpMenuIconScript is left out below, so both
		// keep their current state.
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Saved before hiding, as in the other off variants.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Re-enables what TurnOffMenusHelp hid, skips the help texture and script, and restores the
	/// joysticks from the saved flags.
	/// </summary>
	public virtual void TurnOnMenusHelp()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// When the flag is false, the texture and behaviour stay disabled from the off call.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Hides the camera texture when MyCameraOn is true, but never disables MyCameraMenuIconScript.
	/// The camera behaviour therefore keeps running while every other menu behaviour is off.
	/// </summary>
	public virtual void TurnOffMenusCamera()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		// Unlike the other panels, this panel's own texture is hidden here; only its behaviour is
		// left out below.
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		GridGuideMenuIconGUI.enabled = false;
		PerspectiveMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		// There is no MyCameraMenuIconScript line here, unlike every other off variant.
		GridGuideMenuIconScript.enabled = false;
		PerspectiveMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Saved before hiding, as in the other off variants.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Re-enables the camera texture and, when MyCameraOn is true, the camera script too, even
	/// though TurnOffMenusCamera did not disable that script. Setting enabled to true on a
	/// behaviour that is already enabled has no further effect in Unity.
	/// </summary>
	public virtual void TurnOnMenusCamera()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		// Turns the camera script back on if anything disabled it since the off call.
		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// The joysticks are restored from the flags exactly as in the other TurnOn variants.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}

	/// <summary>
	/// Leaves both PerspectiveMenuIconGUI and PerspectiveMenuIconScript alone and hides every other
	/// menu texture and behaviour. It then saves and hides the joysticks.
	/// </summary>
	public virtual void TurnOffMenusPerspective()
	{
		SelectBodyPart.enabled = false;
		BullsEyeIconGUI.enabled = false;
		MaleAndFemaleIconGUI.enabled = false;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = false;
		// PerspectiveMenuIconGUI is not in this list, so it keeps its current state.
		GridGuideMenuIconGUI.enabled = false;
		HelpMenuIconGUI.enabled = false;
		ResetPoseIconGUI.enabled = false;
		SavePoseIconGUI.enabled = false;
		LoadPoseIconGUI.enabled = false;
		LightSourceOneIconGUI.enabled = false;
		LightSourceTwoIconGUI.enabled = false;
		LightSourceThreeIconGUI.enabled = false;
		MuscleIcon.enabled = false;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = false;
		// PerspectiveMenuIconScript is not in this list either.
		GridGuideMenuIconScript.enabled = false;
		HelpMenuIconScript.enabled = false;
		MaleAndFemaleIconScript.enabled = false;
		ResetPoseIconScript.enabled = false;
		BullsEyeIconScript.enabled = false;
		SavePoseIconScript.enabled = false;
		LoadPoseIconScript.enabled = false;
		LightSourceOneIconScript.enabled = false;
		LightSourceTwoIconScript.enabled = false;
		LightSourceThreeIconScript.enabled = false;
		MuscleIconScript.enabled = false;

		BasicShapesIcon.enabled = false;
		GestureIcon.enabled = false;
		BasicLifeDrawingIcon.enabled = false;
		CubeGuideIcon.enabled = false;
		BasicLifeDrawingCIcon.enabled = false;

		BasicShapesScript.enabled = false;
		GestureScript.enabled = false;
		BasicLifeDrawingScript.enabled = false;
		CubeGuideScript.enabled = false;
		BasicLifeDrawingCScript.enabled = false;

		// Saved before hiding, as in the other off variants.
		LeftAndRightJoyGUIState = LeftAndRightJoyGUI.enabled;
		UpAndDownJoyGUIState = UpAndDownJoyGUI.enabled;
		TwistLeftAndRightJoyGUIState = TwistLeftAndRightJoyGUI.enabled;
		LeftAndRightJoyGUI.enabled = false;
		UpAndDownJoyGUI.enabled = false;
		TwistLeftAndRightJoyGUI.enabled = false;
		LeftAndRightJoy.enabled = false;
		UpAndDownJoy.enabled = false;
		TwistLeftAndRightJoy.enabled = false;
		myOrbit.enabled = false;
		MenuUpDownIconScript.enabled = false;
		MenuUpDownIconGUI.enabled = false;
	}

	/// <summary>
	/// Restores the set hidden by TurnOffMenusPerspective and also sets PerspectiveMenuIconGUI and
	/// PerspectiveMenuIconScript to enabled, although the off call left them alone. If either was
	/// disabled in the meantime, this call turns it back on.
	/// </summary>
	public virtual void TurnOnMenusPerspective()
	{
		SelectBodyPart.enabled = true;
		BullsEyeIconGUI.enabled = true;
		MaleAndFemaleIconGUI.enabled = true;
		if (MyCameraOn)
			CameraMenuIconGUI.enabled = true;
		GridGuideMenuIconGUI.enabled = true;
		// Set to true here even though TurnOffMenusPerspective never changed it.
		PerspectiveMenuIconGUI.enabled = true;
		HelpMenuIconGUI.enabled = true;
		ResetPoseIconGUI.enabled = true;
		SavePoseIconGUI.enabled = true;
		LoadPoseIconGUI.enabled = true;
		LightSourceOneIconGUI.enabled = true;
		LightSourceTwoIconGUI.enabled = true;
		LightSourceThreeIconGUI.enabled = true;
		MuscleIcon.enabled = true;

		if (MyCameraOn)
			MyCameraMenuIconScript.enabled = true;
		GridGuideMenuIconScript.enabled = true;
		// The script is set to true here as well, which has no effect if it is already enabled.
		PerspectiveMenuIconScript.enabled = true;
		HelpMenuIconScript.enabled = true;
		MaleAndFemaleIconScript.enabled = true;
		ResetPoseIconScript.enabled = true;
		BullsEyeIconScript.enabled = true;
		SavePoseIconScript.enabled = true;
		LoadPoseIconScript.enabled = true;
		LightSourceOneIconScript.enabled = true;
		LightSourceTwoIconScript.enabled = true;
		LightSourceThreeIconScript.enabled = true;
		MuscleIconScript.enabled = true;

		BasicShapesIcon.enabled = true;
		GestureIcon.enabled = true;
		BasicLifeDrawingIcon.enabled = true;
		CubeGuideIcon.enabled = true;
		BasicLifeDrawingCIcon.enabled = true;

		BasicShapesScript.enabled = true;
		GestureScript.enabled = true;
		BasicLifeDrawingScript.enabled = true;
		CubeGuideScript.enabled = true;
		BasicLifeDrawingCScript.enabled = true;

		// Reads the flags from the last off call and does not reset them. A TurnOn call made with
		// no new off call in between repeats the same restoration.
		if (LeftAndRightJoyGUIState)
		{
			LeftAndRightJoyGUI.enabled = true;
			LeftAndRightJoy.enabled = true;
		}

		if (UpAndDownJoyGUIState)
		{
			UpAndDownJoyGUI.enabled = true;
			UpAndDownJoy.enabled = true;
		}

		if (TwistLeftAndRightJoyGUIState)
		{
			TwistLeftAndRightJoyGUI.enabled = true;
			TwistLeftAndRightJoy.enabled = true;
		}
		// Orbit and menu up-down come back without a condition, ending the same way as every other
		// TurnOn variant.
		myOrbit.enabled = true;
		MenuUpDownIconScript.enabled = true;
		MenuUpDownIconGUI.enabled = true;
	}
}
