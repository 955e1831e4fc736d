/*
 * Checks the rules behind the jobs with wider inputs: a full save and load round trip for either
 * figure, the older arm layout, overwrite confirmation, linked joints moved by the sticks, stick
 * visibility after tools, overlay exclusion, Escape closing tools, and pinch limits. PoseAndSave
 * and ResetAll are shared command sequences. Joints reads loadpose's joint fields by reflection,
 * so the round trip covers exactly the joints the loader holds.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;
using static App;

/// <summary>The rules the jobs rest on, where a fault would show.</summary>
public class RuleTests
{
    /// <summary>Every joint loadpose restores for one figure, by its field name.</summary>
    static Dictionary<string, Transform> Joints(string figure)
    {
        // Takes the public Transform fields of loadpose whose name begins with the figure and an
        // underscore; because the check is StartsWith, "male_" never matches a "female_" field.
        loadpose load = Get<loadpose>("LoadPoseIcon");
        return typeof(loadpose).GetFields().Where(f => f.Name.StartsWith(figure + "_") && f.FieldType == typeof(Transform))
            .ToDictionary(f => f.Name, f => (Transform)f.GetValue(load));
    }

    static Dictionary<string, Quaternion> Rotations(Dictionary<string, Transform> joints) => joints.ToDictionary(j => j.Key, j => j.Value.rotation);

    static readonly string[] lights = { "One", "Two", "Three" };

    /// <summary>Turns every joint of the shown figure with the sticks, each on its own, moves and
    /// recolours each light, orbits the view, then saves slot 0.</summary>
    static App PoseAndSave(App app)
    {
        // Female bone names carry an F suffix, as in HeadF, so the suffix follows whichever figure
        // is shown.
        string f = GameObject.Find("Female") != null ? "F" : "";
        string[] fingers = new[] { "Index", "Middle", "Ring", "Pinky", "Thumb" }.SelectMany(n => new[] { "Hand" + n + "1_L", "Hand" + n + "1_R" }).ToArray();
        string[] limbs = { "Collar", "UpperArm", "LowerArm", "Hand", "UpperLegLower", "LowerLeg", "Foot", "Toe" };
        // 5 trunk parts, 8 limb parts on each side and 10 finger roots make 31 parts.
        string[] parts = new[] { "Hip", "Abs", "AbsUpper", "Neck", "Head" }.Concat(limbs.SelectMany(l => new[] { l + "_L", l + "_R" })).Concat(fingers).ToArray();
        // The hip turns the lower legs back by as much as it turns, so it turns by more than they do.
        foreach (string part in parts) app.Do("pick " + part + f, part == "Hip" ? "hold UpAndDownJoy 0 50 10" : "hold UpAndDownJoy 0 30 10");
        // Arms, hands and finger roots, 14 parts, are also twisted, so saved keys of the second
        // stick are exercised.
        foreach (string part in new[] { "UpperArm_L", "UpperArm_R", "Hand_L", "Hand_R" }.Concat(fingers)) app.Do("pick " + part + f, "hold TwistLeftAndRightJoy 0 45 10");
        // For each light: open its tool, tap 40 448 and 150 300, drag it round, and close the
        // tool.
        foreach (string light in lights) app.Do("tap LightSource" + light + "Icon", "tap 40 448", "tap 150 300", "drag 700 1500 50 20 5", "tap LightSource" + light + "Icon");
        app.Do("drag 540 700 60 30 10");
        return app.Do("tap SavePoseIcon", "tap Empty", "tap SavePoseIcon");
    }

    /// <summary>The view, lights and pose back to their start: bull's-eye, each light's resets, the reset icon.</summary>
    static App ResetAll(App app)
    {
        // Each light's reset buttons exist only with its tool open, so the tool is opened and
        // closed around them.
        app.Do("tap BullsEyeIcon", "tap ResetPoseIcon");
        foreach (string light in lights)
            app.Do("tap LightSource" + light + "Icon", "tap Reset\\nRotation", "tap Reset\\nIntensity", "tap Reset\\nColor", "tap LightSource" + light + "Icon");
        return app;
    }

    /// <summary>
    /// Each light becomes one string of intensity, colour and position rounded to four or three
    /// decimals, so lists compare by value and small float noise does not count.
    /// </summary>
    static List<string> LightState() => new[] { 1, 2, 3 }.Select(n => Get<Light>("Light" + n)).Select(l =>
        $"{l.intensity:0.0000} {l.color.r:0.0000} {l.color.g:0.0000} {l.color.b:0.0000} {l.transform.position.x:0.000} {l.transform.position.y:0.000} {l.transform.position.z:0.000}").ToList();

    [Fact]
    public void Save_then_load_gives_back_every_joint_the_view_and_the_lights_of_either_figure()
    {
        foreach (string figure in new[] { "male", "female" })
        {
            App app = new App();
            if (figure == "female") app.Do("tap MaleAndFemaleIcon");
            Dictionary<string, Transform> joints = Joints(figure);
            PoseAndSave(app);
            // A w below 0.9995 means a turn of more than about 3.6 degrees, twice acos 0.9995, so
            // no joint passes the round trip by never having moved.
            Assert.All(joints, j => Assert.True(j.Value.localRotation.w < 0.9995f, j.Key + " was not posed"));
            Dictionary<string, Quaternion> saved = Rotations(joints);
            Quaternion view = Bone("MainCamera").rotation;
            List<string> lit = LightState();
            ResetAll(app);
            // The reset must change the lights, or the later equality would not show that loading
            // restored them.
            Assert.NotEqual(lit, LightState());
            app.Do("tap LoadPoseIcon", figure == "male" ? "tap Male Pose 0" : "tap Female Pose 0");
            foreach (var joint in joints) Near(saved[joint.Key], joint.Value.rotation, 1e-4f);
            Near(view, Bone("MainCamera").rotation, 1e-4f);
            Assert.Equal(lit, LightState());
        }
    }

    [Fact]
    public void An_old_slot_without_the_new_arm_flag_loads_the_upper_arm_keys_into_both_segments()
    {
        App app = PoseAndSave(new App());
        Quaternion upper = Bone("UpperArm_L").rotation;
        // Setting the flag to FALSE after saving makes the slot load as the older arm layout.
        PlayerPrefs.SetString("MalePoseSavedNewUpperLowerArm", "FALSE");
        app.Do("tap ResetPoseIcon", "tap LoadPoseIcon", "tap Male Pose 0");
        // The tenth the upper arm's components are divided by goes when the rotation is normalised.
        Near(upper, Bone("UpperArm_L").rotation);
        Near(upper, Bone("UpperArmLower_L").rotation);
    }

    [Fact]
    public void A_filled_slot_asks_before_it_is_overwritten()
    {
        // The first tap on Empty fills slot 0 and the second fills slot 1, both with the same head
        // pose.
        App app = new App().Do("pick Head", "hold UpAndDownJoy 0 40 10", "tap SavePoseIcon", "tap Empty", "tap Empty");
        string saved = PlayerPrefs.GetString("MalePoseHeadY1");
        // Closes the save tool, turns the still-picked head further, reopens the tool and taps the
        // filled slot 1.
        app.Do("tap SavePoseIcon", "hold UpAndDownJoy 0 40 10", "tap SavePoseIcon", "tap Male Pose 1");
        Assert.Equal(new[] { "Overwrite?" }, Drawn("window"));
        app.Do("tap No");
        Assert.Equal(saved, PlayerPrefs.GetString("MalePoseHeadY1"));
        Assert.Equal(new[] { "Save Pose" }, Drawn("window"));
        app.Do("tap Male Pose 1", "tap Yes");
        // Yes stores the head rotation's y as invariant-culture text, and slot 0 keeps its earlier
        // value.
        Assert.Equal(Bone("Head").rotation.y.ToString(System.Globalization.CultureInfo.InvariantCulture), PlayerPrefs.GetString("MalePoseHeadY1"));
        Assert.Equal(saved, PlayerPrefs.GetString("MalePoseHeadY"));
    }

    [Fact]
    public void Sticks_turn_the_hip_against_the_lower_legs_curl_whole_fingers_and_twist_the_forearm_from_the_hand()
    {
        new App().Do("pick Hip", "hold UpAndDownJoy 0 27 9", "pick HandIndex1_L", "hold TwistLeftAndRightJoy 0 27 9", "pick Hand_R", "hold TwistLeftAndRightJoy 0 27 9");
        // Each hold here turns 5 degrees: the hip -5 about y, and each lower leg +5 against it.
        Near(Quaternion.Euler(0, -5, 0), Bone("Hip").localRotation);
        Near(Quaternion.Euler(0, 5, 0), Bone("LowerLeg_L").localRotation);
        Near(Quaternion.Euler(0, 5, 0), Bone("LowerLeg_R").localRotation);
        // Curling a finger root turns all three joints of that finger 5 degrees about z.
        foreach (string joint in new[] { "HandIndex1_L", "HandIndex2_L", "HandIndex3_L" }) Near(Quaternion.Euler(0, 0, 5), Bone(joint).localRotation);
        // Twisting from the hand turns the lower forearm segment 5 degrees about x and leaves the
        // hand unturned.
        Near(Quaternion.Euler(5, 0, 0), Bone("LowerArmLower_R").localRotation);
        Near(Quaternion.identity, Bone("Hand_R").localRotation);
    }

    [Fact]
    public void Closing_a_tool_brings_back_the_sticks_that_were_shown_and_a_picked_part_keeps_its_own()
    {
        string[] sticks = { "LeftAndRightJoy", "UpAndDownJoy", "TwistLeftAndRightJoy" };
        foreach (string tool in new[] { "LightSourceOneIcon", "LightSourceTwoIcon", "LightSourceThreeIcon", "Perspective", "HelpMenuIcon", "SavePoseIcon", "LoadPoseIcon" })
        {
            App app = new App().Do("tap " + tool);
            Assert.DoesNotContain(true, sticks.Select(Shown));
            app.Do("tap " + tool);
            // Closing the tool shows all three sticks with their Joystick scripts enabled, as at
            // start with nothing picked.
            Assert.Equal(new[] { true, true, true }, sticks.Select(s => Shown(s) && Get<Joystick>(s).enabled));
        }
        // With a lower leg picked, closing help brings back only the up-and-down stick that part
        // uses.
        new App().Do("pick LowerLeg_L", "tap HelpMenuIcon", "tap HelpMenuIcon");
        Assert.Equal(new[] { false, true, false }, sticks.Select(s => Shown(s) && Get<Joystick>(s).enabled));
    }

    [Fact]
    public void The_four_overlays_exclude_each_other()
    {
        string[] icons = { "MuscleIcon", "BasicShapesIcon", "BasicLifeDrawingIcon", "BasicLifeDrawingCIcon" };
        string[] textures = { "muscleTexture", "basicShapesTexture", "lifeDrawingTexture", "lifeDrawingCTexture" };
        // Every ordered pair of different overlays, 12 in all, is tapped as i, j, i; Muscle then
        // BasicShapes gives Muscle, BasicShapes, Muscle.
        for (int i = 0; i < icons.Length; i++)
            for (int j = 0; j < icons.Length; j++)
            {
                if (i == j) continue;
                App app = new App();
                foreach (int k in new[] { i, j, i })
                {
                    app.Do("tap " + icons[k]);
                    Assert.Equal(textures[k], Get<MuscleOnOff>("MuscleIcon").MuscleMaleMaterial.mainTexture?.name);
                    // Only the last tapped overlay's icon may show an On texture.
                    Assert.Equal(icons.Select(icon => icon == icons[k]), icons.Select(icon => Texture(icon).EndsWith("OnTexture")));
                }
            }
    }

    [Fact]
    public void Escape_closes_each_tool_without_asking_to_quit()
    {
        string[] tools = { "LightSourceOneIcon", "LightSourceTwoIcon", "LightSourceThreeIcon", "Perspective", "HelpMenuIcon", "SavePoseIcon", "LoadPoseIcon" };
        foreach (string tool in tools)
        {
            App app = new App().Do("tap " + tool);
            Assert.False(Shown("SelectBodyPart"));
            app.Do("key Escape");
            // The tool name is the failure message, so a failing case says which tool left the
            // body-part icon, menu or orbiting off.
            Assert.True(Shown("SelectBodyPart") && Shown("MenuUpDownIcon") && Get<TouchOrbit2>("MainCamera").enabled, tool);
            Assert.Empty(Drawn("window"));
            Assert.DoesNotContain("slider", Player.Drawn.Select(d => d.kind));
            Assert.False(Shown("HelpMenuImage"));
            // Reopening the tool checks that Escape left it ready to open again.
            app.Do("tap " + tool);
            Assert.False(Shown("SelectBodyPart"));
        }
    }

    [Fact]
    public void Pinching_keeps_the_distance_between_its_limits()
    {
        App app = new App().Do("pinch 540 900 2000 10");
        // A large positive pinch stops at the nearest distance, 0.18.
        Assert.Equal(0.18f, Get<TouchOrbit2>("MainCamera").distance);
        app.Do("pinch 540 900 -2000 10");
        // A large negative pinch stops at 10, and with no orbit the camera sits at (0, 0, -10).
        Assert.Equal(10f, Get<TouchOrbit2>("MainCamera").distance);
        Near(new Vector3(0, 0, -10), Bone("MainCamera").position);
    }
}
