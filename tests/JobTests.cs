/*
 * Checks each user-facing job end to end. Every test builds a fresh App, drives it with tap, pick,
 * hold, drag, pinch, key and wait lines, then asserts on scene objects looked up by name through
 * the static App helpers. Where a test needs a second starting state it builds another App rather
 * than undoing the first. Tests of persistence reuse an app's Data folder.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static App;

/// <summary>One short test a job of shared/JOBS.md, run from the example's start on its command lines.</summary>
public class JobTests
{
    [Fact]
    public void Start_sizes_the_icons_from_the_screen_width_and_shows_the_male_figure_and_menus()
    {
        new App();
        // The icon sizes follow from the starting screen width: the save icon is 108 by 108 and
        // the help image 810 by 1350, each checked as a width and height pair.
        Assert.Equal(new[] { 108f, 108f }, new[] { Get<GUITexture>("SavePoseIcon").pixelInset.width, Get<GUITexture>("SavePoseIcon").pixelInset.height });
        Assert.Equal(new[] { 810f, 1350f }, new[] { Get<GUITexture>("HelpMenuImage").pixelInset.width, Get<GUITexture>("HelpMenuImage").pixelInset.height });
        Assert.NotNull(GameObject.Find("Male"));
        Assert.Null(GameObject.Find("Female"));
        Assert.True(Shown("SavePoseIcon") && Shown("BodyDefaultIcon") && Shown("UpAndDownJoy"));
    }

    [Fact]
    public void Picking_a_part_shows_its_icon_and_only_the_sticks_it_uses()
    {
        new App().Do("pick LowerLeg_L");
        // Picking records the part name on the camera's TouchOrbit2, and the body-part icon takes
        // that part's texture.
        Assert.Equal("LowerLeg_L", Get<TouchOrbit2>("MainCamera").objectToMoveName);
        Assert.Equal("LeftLowerLegBodyPartIcon", Texture("SelectBodyPart"));
        // A lower leg uses only the up-and-down stick, and the twist stick has its Joystick script
        // disabled as well as its icon hidden.
        Assert.Equal(new[] { false, true, false }, new[] { Shown("LeftAndRightJoy"), Shown("UpAndDownJoy"), Shown("TwistLeftAndRightJoy") });
        Assert.False(Get<Joystick>("TwistLeftAndRightJoy").enabled);
    }

    [Fact]
    public void Holding_a_stick_turns_the_picked_bone_and_letting_go_stops_it()
    {
        new App().Do("pick Head", "hold UpAndDownJoy 0 40 30");
        Quaternion turned = Bone("Head").localRotation;
        // The hold should turn the head about its local y axis by 31 * 40 / 54, about 22.96
        // degrees.
        Near(Quaternion.Euler(0, 31 * 40f / 54, 0), turned);
        // A second app repeats the steps and then waits, and its rotation must match the first
        // within 1e-6, so nothing keeps turning after the stick is let go.
        new App().Do("pick Head", "hold UpAndDownJoy 0 40 30", "wait 10");
        Near(turned, Bone("Head").localRotation, 1e-6f);
    }

    [Fact]
    public void Dragging_orbits_the_view_with_the_light_holder_and_pinching_zooms()
    {
        new App().Do("drag 540 700 100 0 10");
        Transform camera = Bone("MainCamera");
        // A 100 px sideways drag should yaw the camera 50 degrees at distance 6.7, putting it at
        // that rotation applied to (0, 0, -6.7), about (-5.13, 0, -4.31).
        Near(Quaternion.Euler(0, 50, 0), camera.rotation);
        Near(Quaternion.Euler(0, 50, 0) * new Vector3(0, 0, -6.7f), camera.position);
        Near(camera.rotation, Bone("LightHolder").rotation);
        new App().Do("pinch 540 900 200 10");
        // Pinching takes the distance from its starting 6.7 down by 4 to 2.7, checked to three
        // decimals.
        Assert.Equal(2.7f, Get<TouchOrbit2>("MainCamera").distance, 3);
    }

    [Fact]
    public void The_bulls_eye_resets_the_view()
    {
        new App().Do("drag 540 700 100 40 10", "pinch 540 900 200 10", "tap BullsEyeIcon");
        TouchOrbit2 orbit = Get<TouchOrbit2>("MainCamera");
        // After an orbit that also tilts and a pinch, the bull's-eye puts the distance back to 6.7
        // and zeroes the four angle fields.
        Assert.Equal(new[] { 6.7f, 0, 0, 0, 0 }, new[] { orbit.distance, orbit.x, orbit.y, orbit.xa, orbit.ya });
        Near(new Vector3(0, 0, -6.7f), Bone("MainCamera").position);
    }

    [Fact]
    public void Reset_puts_the_shown_figure_back_and_leaves_the_hidden_one()
    {
        // The male head is turned first, then after the switch the female's, whose head bone is
        // HeadF.
        App app = new App().Do("pick Head", "hold UpAndDownJoy 0 40 10", "tap MaleAndFemaleIcon", "pick Head", "hold UpAndDownJoy 0 40 10");
        Transform female = Bone("HeadF");
        Quaternion posed = female.rotation;
        // Switching back first makes the male the shown figure, so the reset must leave the hidden
        // female as posed.
        app.Do("tap MaleAndFemaleIcon", "tap ResetPoseIcon");
        Near(Quaternion.identity, Bone("Head").rotation, 1e-6f);
        Near(posed, female.rotation, 1e-6f);
    }

    [Fact]
    public void Saving_fills_an_empty_slot_at_once_and_it_lasts_across_a_restart()
    {
        App app = new App().Do("tap SavePoseIcon");
        // The save icon opens a window titled Save Pose and hides the body-part and load icons
        // while it is open.
        Assert.Contains("Save Pose", Drawn("window"));
        Assert.False(Shown("SelectBodyPart") || Shown("LoadPoseIcon"));
        // An empty slot saves at once with no confirmation, after which the first slot button
        // reads Male Pose 0 and MalePoseSaved is TRUE.
        app.Do("tap Empty");
        Assert.Equal("Male Pose 0", Drawn("button")[0]);
        Assert.Equal("TRUE", PlayerPrefs.GetString("MalePoseSaved"));
        app.Do("key Escape");
        Assert.Empty(Drawn("window"));
        Assert.True(Shown("LoadPoseIcon"));
        // A new app on the same data folder stands in as a restart, and the saved slot must still
        // be listed.
        new App(app.Data).Do("tap SavePoseIcon");
        Assert.Equal("Male Pose 0", Drawn("button")[0]);
    }

    [Fact]
    public void Loading_a_slot_restores_the_pose_camera_light_and_body_type()
    {
        // Builds the state to save (orbited camera, turned head, fat body, and light one's
        // intensity changed by the tap at 40 448), saves it to slot 0, and closes the save tool.
        App app = new App().Do("drag 540 700 100 0 10", "pick Head", "hold UpAndDownJoy 0 40 10", "tap BodyFatIcon",
            "tap LightSourceOneIcon", "tap 40 448", "tap LightSourceOneIcon", "tap SavePoseIcon", "tap Empty", "tap SavePoseIcon");
        Quaternion head = Bone("Head").rotation, camera = Bone("MainCamera").rotation;
        // Undoes all of it, so loading has to restore view, pose, body type and intensity, which
        // is back at 1.19.
        app.Do("tap BullsEyeIcon", "tap ResetPoseIcon", "tap BodyDefaultIcon", "tap LightSourceOneIcon", "tap Reset\\nIntensity", "tap LightSourceOneIcon");
        Assert.Equal(1.19f, Get<Light>("Light1").intensity, 3);
        app.Do("tap LoadPoseIcon", "tap Male Pose 0");
        Near(head, Bone("Head").rotation);
        Near(camera, Bone("MainCamera").rotation);
        Assert.Equal(0.75f, Get<Light>("Light1").intensity, 3);
        Assert.True(Get<SkinnedMeshRenderer>("MaleBodyFat").enabled);
        Assert.False(Get<SkinnedMeshRenderer>("MaleBodyDefault").enabled);
        Assert.Equal("cubeGuideFatOnTexture", Texture("BodyFatIcon"));
        // A flick: 120 px dragged, then the 720 px/s it is let go at eases to zero over 0.5 s, 180 px more.
        app.Do("drag 950 900 0 120 10", "wait 60");
        // The scroll should end near 300, the 120 dragged plus 180 eased, with 10 px allowed for
        // the easing stopping short.
        Assert.InRange(Get<GUITouchScrollLoad>("LoadPoseList").scrollPosition.y, 290, 300);
        app.Do("tap LoadPoseIcon");
        Assert.Empty(Drawn("window"));
    }

    [Fact]
    public void Switching_figure_shows_the_other_one_with_its_own_body_type()
    {
        new App().Do("tap BodyFatIcon", "tap MaleAndFemaleIcon");
        Assert.NotNull(GameObject.Find("Female"));
        Assert.Null(GameObject.Find("Male"));
        // The female shows her default body type even though the male was made fat, because each
        // figure keeps its own; switching back shows the male fat again.
        Assert.Equal(new[] { "cubeGuideDefaultOnTexture", "cubeGuideFatOffTexture" }, new[] { Texture("BodyDefaultIcon"), Texture("BodyFatIcon") });
        new App().Do("tap BodyFatIcon", "tap MaleAndFemaleIcon", "tap MaleAndFemaleIcon");
        Assert.Equal("cubeGuideFatOnTexture", Texture("BodyFatIcon"));
    }

    [Fact]
    public void A_body_type_icon_enables_only_its_mesh()
    {
        new App().Do("tap BodySkinnyIcon");
        string[] types = { "Default", "Fat", "Old", "Skinny", "Muscles" };
        // Of the five male body meshes only the skinny one stays enabled, compared element by
        // element with the selected sequence.
        Assert.Equal(new[] { false, false, false, true, false }, types.Select(t => Get<SkinnedMeshRenderer>("MaleBody" + t).enabled));
        Assert.Equal(new[] { "cubeGuideDefaultOffTexture", "cubeGuideSkinnyOnTexture" }, new[] { Texture("BodyDefaultIcon"), Texture("BodySkinnyIcon") });
    }

    [Fact]
    public void An_overlay_sets_the_material_textures_and_a_second_tap_clears_them()
    {
        App app = new App().Do("tap MuscleIcon");
        MuscleOnOff muscle = Get<MuscleOnOff>("MuscleIcon");
        // One overlay tap sets the main texture on both the male and the female overlay materials,
        // and a second tap leaves them without one.
        Assert.Equal(new[] { "muscleTexture", "muscleTextureF" }, new[] { muscle.MuscleMaleMaterial.mainTexture?.name, muscle.MuscleMaleMaterialF.mainTexture?.name });
        Assert.Equal("muscleOnTexture", Texture("MuscleIcon"));
        app.Do("tap MuscleIcon");
        Assert.Null(muscle.MuscleMaleMaterial.mainTexture);
        Assert.Equal("muscleOffTexture", Texture("MuscleIcon"));
    }

    [Fact]
    public void Gesture_lines_of_both_figures_come_on_and_off()
    {
        App app = new App().Do("tap GestureIcon");
        Gesture gesture = Get<Gesture>("GestureIcon");
        // One tap enables the gesture renderers of both figures, and the next disables both.
        Assert.True(gesture.SkinnedMeshMaterialM.enabled && gesture.SkinnedMeshMaterialF.enabled);
        Assert.Equal("gestureOnTexture", Texture("GestureIcon"));
        app.Do("tap GestureIcon");
        Assert.False(gesture.SkinnedMeshMaterialM.enabled || gesture.SkinnedMeshMaterialF.enabled);
    }

    [Fact]
    public void Cube_guides_of_both_figures_come_on_and_off()
    {
        App app = new App().Do("tap CubeGuideIcon");
        CubeGuides1 guides = Get<CubeGuides1>("CubeGuideIcon");
        Assert.True(guides.SkinnedMeshMaterialM.enabled && guides.SkinnedMeshMaterialF.enabled);
        Assert.Equal("cubeGuideOnTexture", Texture("CubeGuideIcon"));
        app.Do("tap CubeGuideIcon");
        Assert.False(guides.SkinnedMeshMaterialM.enabled || guides.SkinnedMeshMaterialF.enabled);
    }

    [Fact]
    public void The_grid_comes_on_and_off()
    {
        App app = new App().Do("tap GridGuideIcon");
        Assert.NotNull(GameObject.Find("GridGuide"));
        Assert.Equal("gridOnTexture", Texture("GridGuideIcon"));
        app.Do("tap GridGuideIcon");
        Assert.Null(GameObject.Find("GridGuide"));
    }

    [Fact]
    public void Editing_a_light_orbits_it_sets_intensity_and_resets_then_closes()
    {
        App app = new App().Do("tap LightSourceTwoIcon");
        lightSource2Orbit orbit = Get<lightSource2Orbit>("Light2");
        Light light = Get<Light>("Light2");
        // Opening a light's tool enables its orbit script, adds a pointer object and hides the
        // body-part icon, and its slider starts at 0.6.
        Assert.True(orbit.enabled && GameObject.Find("LightPointer2") != null && !Shown("SelectBodyPart"));
        Assert.Equal(0.6f, orbit.vSliderValue);
        Vector3 home = Bone("Light2Home").position, target = Bone("LightTarget").position;
        // The tap at 40 448 sets intensity to 0.75, and the drag orbits the light around
        // LightTarget.
        app.Do("tap 40 448", "drag 700 1500 100 0 10");
        Assert.Equal(0.75f, light.intensity, 3);
        // The light keeps its home distance from the target, moves more than a unit away from
        // home, and faces the target along its forward axis.
        Assert.Equal((home - target).magnitude, (Bone("Light2").position - target).magnitude, 3);
        Assert.True((Bone("Light2").position - home).magnitude > 1);
        Near((target - Bone("Light2").position).normalized, Bone("Light2").rotation * Vector3.forward);
        // Rotation and intensity resets leave the red channel at 0.5 after the tap at 95 448,
        // since colour has its own reset.
        app.Do("tap 95 448", "tap Reset\\nRotation", "tap Reset\\nIntensity");
        Near(home, Bone("Light2").position);
        Assert.Equal(1.19f, light.intensity, 3);
        Assert.Equal(0.5f, light.color.r, 2);
        // Closing the tool disables the orbit script, removes the pointer and shows the body-part
        // icon again.
        app.Do("tap Reset\\nColor", "tap LightSourceTwoIcon");
        Assert.Equal(1f, light.color.r);
        Assert.True(!orbit.enabled && GameObject.Find("LightPointer2") == null && Shown("SelectBodyPart"));
    }

    [Fact]
    public void Perspective_sets_the_field_of_view_of_all_cameras_and_resets_to_20()
    {
        App app = new App().Do("tap Perspective", "tap 40 448");
        // One slider tap sets 42.5 degrees on all three cameras, while the label list holds
        // exactly "42" with no fraction.
        Assert.Equal(new[] { 42.5f, 42.5f, 42.5f }, new[] { "MainCamera", "Camera2", "Camera3" }.Select(c => Get<Camera>(c).fieldOfView));
        Assert.Contains("42", Drawn("label"));
        Assert.False(Shown("SelectBodyPart"));
        app.Do("tap Reset\\nCamera\\nFOV\\n(Perspective)");
        Assert.Equal(20f, Get<Camera>("Camera3").fieldOfView);
    }

    [Fact]
    public void Help_shows_the_help_image_and_hides_the_menus_until_tapped_again()
    {
        App app = new App().Do("tap HelpMenuIcon");
        // While help is shown the menu icons are hidden and the quit dialog's AppQuit is disabled.
        Assert.True(Shown("HelpMenuImage") && !Shown("SavePoseIcon") && !Get<AppQuit>("QuitDialog").enabled);
        app.Do("tap HelpMenuIcon");
        Assert.True(!Shown("HelpMenuImage") && Shown("SavePoseIcon") && Get<AppQuit>("QuitDialog").enabled);
    }

    [Fact]
    public void The_camera_icon_plays_the_shutter_writes_a_capture_without_menus_and_brings_them_back()
    {
        App app = new App().Do("tap CameraMenuIcon");
        Assert.Equal(1, Get<AudioSource>("CameraMenuIcon").timesPlayed);
        // The capture goes into the PoseTool3D album under this app's fresh data folder, so a
        // single file means the tap made one capture.
        string[] files = Directory.GetFiles(Path.Combine(app.Data, "PoseTool3D"));
        Assert.Single(files);
        string capture = File.ReadAllText(files[0]);
        // The capture holds the body-type icon but not the save icon, so the menus are hidden just
        // for the shot and come back afterwards.
        Assert.DoesNotContain("SavePoseIcon", capture);
        Assert.Contains("BodyDefaultIcon", capture);
        Assert.True(Shown("SavePoseIcon") && Shown("CameraMenuIcon"));
    }

    [Fact]
    public void The_menu_icon_hides_and_shows_all_tools()
    {
        App app = new App().Do("tap MenuUpDownIcon");
        // Hiding the tools also disables the savepose script on the save icon, not only its
        // picture.
        Assert.False(Shown("SavePoseIcon") || Get<savepose>("SavePoseIcon").enabled || Shown("LightSourceOneIcon"));
        Assert.Equal("MenuUpTexture", Texture("MenuUpDownIcon"));
        app.Do("tap MenuUpDownIcon");
        Assert.True(Shown("SavePoseIcon") && Get<savepose>("SavePoseIcon").enabled && Shown("LightSourceOneIcon"));
        Assert.Equal("MenuDownTexture", Texture("MenuUpDownIcon"));
    }

    [Fact]
    public void Escape_asks_to_quit_No_closes_the_dialog_and_Yes_ends_the_app()
    {
        App app = new App().Do("key Escape");
        // Escape opens one window, titled Quit?; No closes it without quitting, and Yes sets
        // Player.HasQuit.
        Assert.Equal(new[] { "Quit?" }, Drawn("window"));
        app.Do("tap No");
        Assert.Empty(Drawn("window"));
        Assert.False(Player.HasQuit);
        app.Do("key Escape", "tap Yes");
        Assert.True(Player.HasQuit);
    }
}
