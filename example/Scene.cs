// The host's part of the example: builds in code the scene that the app's scripts expect and wires
// every public field the scripts use, as the Unity Inspector would. Art is blank named placeholders.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Builds the whole scene in one pass, keeping every object, transform and component in name-keyed
/// lists. Scripts are recorded as they are added, and their public fields are filled only at the
/// end of Build, so a field can be given an object created later in the pass.
/// </summary>
public static class Scene
{
    /// <summary>Objects by the field names that take them; a field gets the first one of its type.</summary>
    static readonly Dictionary<string, List<object>> named = new Dictionary<string, List<object>>();
    /// <summary>
    /// One Texture per name, so every request for the same name, whether from a "tex:" value, an
    /// icon or a placeholder in Wire, returns the same instance.
    /// </summary>
    static readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
    /// <summary>
    /// Each script with its own settings, kept in the order added; Build wires them in this order
    /// once everything exists.
    /// </summary>
    static readonly List<(MonoBehaviour script, Dictionary<string, object> values)> scripts = new List<(MonoBehaviour, Dictionary<string, object>)>();

    /// <summary>
    /// Appends rather than replaces, so positions in a list stay fixed. Make puts the GameObject at
    /// [0] and its Transform at [1], and Add appends components after them. For example,
    /// named["MaleCubeGuide"][2] is that object's SkinnedMeshRenderer.
    /// </summary>
    static void Name(string name, params object[] things)
    {
        if (!named.TryGetValue(name, out List<object> list)) named[name] = list = new List<object>();
        list.AddRange(things);
    }

    /// <summary>Gives an object's components (not the object or its transform) more field names.</summary>
    static void Alias(string name, params string[] aliases)
    {
        // Copies only the components present when called, so components added to the object
        // afterwards are not under the alias. A name that was never made throws
        // KeyNotFoundException.
        foreach (string alias in aliases) Name(alias, named[name].Where(t => !(t is GameObject) && !(t is Transform)).ToArray());
    }

    static Texture Tex(string name)
    {
        if (!textures.TryGetValue(name, out Texture t)) textures[name] = t = new Texture(name);
        return t;
    }

    static GameObject Make(string name, GameObject parent = null, float x = 0, float y = 0, float z = 0, bool active = true)
    {
        GameObject o = new GameObject(name);
        // The parent is set before the position so the object is already in the hierarchy when
        // placed.
        o.transform.parent = parent?.transform;
        o.transform.position = new Vector3(x, y, z);
        o.SetActive(active);
        // Registers the object and its transform at [0] and [1]; a second object with the same
        // name appends at [2] and later.
        Name(name, o, o.transform);
        return o;
    }

    static T Add<T>(GameObject o, bool enabled = true) where T : Component, new() => (T)Add(o, typeof(T), enabled);

    static Component Add(GameObject o, Type type, bool enabled = true)
    {
        Component c = o.AddComponent(type);
        // Only Behaviour components take the enabled argument; colliders and rigidbodies ignore
        // it.
        if (c is Behaviour b) b.enabled = enabled;
        // Registered under the owning object's name, so a field named after the object can take
        // this component by type.
        Name(o.name, c);
        return c;
    }

    static T Script<T>(GameObject o, bool enabled = true, params (string field, object value)[] values) where T : MonoBehaviour, new() =>
        (T)Script(o, typeof(T), enabled, values);

    /// <summary>A script whose fields are wired after the whole scene is built; values are its own Inspector settings.</summary>
    static MonoBehaviour Script(GameObject o, Type type, bool enabled = true, params (string field, object value)[] values)
    {
        MonoBehaviour c = (MonoBehaviour)Add(o, type, enabled);
        // A string value starting with "tex:" becomes the shared texture named by the rest, so
        // "tex:gridOnTexture" gives Tex("gridOnTexture"). Two values for the same field make
        // ToDictionary throw.
        scripts.Add((c, values.ToDictionary(v => v.field, v => v.value is string s && s.StartsWith("tex:") ? Tex(s.Substring(4)) : v.value)));
        return c;
    }

    /// <summary>An icon: a GUITexture whose lower-left corner is at (x, y) pixels; WhatToMove.Main sizes it.</summary>
    static GameObject Icon(string name, float x, float y, string texture)
    {
        // Pixel coordinates are divided by the screen size, so the icon's position is stored as a
        // fraction of the screen.
        GameObject o = Make(name, null, x / Screen.width, y / Screen.height);
        // The GUITexture is added before any script, so a script factory can read it from the icon
        // with GetComponent.
        Add<GUITexture>(o).texture = Tex(texture);
        return o;
    }

    static (string, object) V(string field, object value) => (field, value);

    static void Bone(GameObject figure, string name, string parent, float x, float y, float radius = 0.025f, bool pickable = true)
    {
        // The parent is looked up as a GameObject at [0], so parent bones must be built first;
        // Skeleton's order from hip outward ensures this.
        GameObject o = Make(name, parent == null ? figure : (GameObject)named[parent][0], x, y);
        // Non-pickable bones get no SphereCollider or Rigidbody.
        if (!pickable) return;
        Add<SphereCollider>(o).radius = radius;
        Add<Rigidbody>(o);
    }

    /// <summary>One figure's skeleton. Bones carry the names TouchOrbit2 picks by; f is "" or "F".</summary>
    static void Skeleton(GameObject figure, string f)
    {
        Bone(figure, "Hip" + f, null, 0, 0);
        Bone(figure, "Abs" + f, "Hip" + f, 0, 0.12f);
        Bone(figure, "AbsUpper" + f, "Abs" + f, 0, 0.3f);
        Bone(figure, "Neck" + f, "AbsUpper" + f, 0, 0.55f);
        Bone(figure, "Head" + f, "Neck" + f, 0, 0.72f);
        // s mirrors every x offset: the left side gets positive x and the right side negative. e
        // becomes "_L" or "_LF", giving names such as "Hand_LF".
        foreach (var (side, s) in new[] { ("_L", 1f), ("_R", -1f) })
        {
            string e = side + f;
            Bone(figure, "Collar" + e, "AbsUpper" + f, 0.06f * s, 0.5f);
            Bone(figure, "UpperArm" + e, "Collar" + e, 0.13f * s, 0.48f);
            Bone(figure, "UpperArmLower" + e, "UpperArm" + e, 0.15f * s, 0.38f, pickable: false);
            Bone(figure, "LowerArm" + e, "UpperArmLower" + e, 0.17f * s, 0.28f);
            Bone(figure, "LowerArmLower" + e, "LowerArm" + e, 0.18f * s, 0.18f, pickable: false);
            Bone(figure, "Hand" + e, "LowerArmLower" + e, 0.2f * s, 0.08f);
            string[] fingers = { "Index", "Middle", "Ring", "Pinky", "Thumb" };
            for (int i = 0; i < fingers.Length; i++)
            {
                // Fingers are spread 0.03 apart from 0.16, so Index sits at 0.16 and Thumb (i = 4)
                // at 0.28, negated on the right.
                float x = (0.16f + 0.03f * i) * s;
                // Only the first joint of each finger is pickable, with a smaller 0.012 radius.
                Bone(figure, "Hand" + fingers[i] + "1" + e, "Hand" + e, x, -0.02f, 0.012f);
                Bone(figure, "Hand" + fingers[i] + "2" + e, "Hand" + fingers[i] + "1" + e, x, -0.06f, pickable: false);
                Bone(figure, "Hand" + fingers[i] + "3" + e, "Hand" + fingers[i] + "2" + e, x, -0.09f, pickable: false);
            }
            // The thigh bone is named UpperLegLower; BoneFor maps a script's UpperLeg fields onto
            // it.
            Bone(figure, "UpperLegLower" + e, "Hip" + f, 0.1f * s, -0.1f);
            Bone(figure, "LowerLeg" + e, "UpperLegLower" + e, 0.11f * s, -0.45f);
            Bone(figure, "Foot" + e, "LowerLeg" + e, 0.12f * s, -0.8f);
            Bone(figure, "Toe" + e, "Foot" + e, 0.16f * s, -0.88f);
        }
    }

    /// <summary>
    /// The order matters. MaleFat wiring uses these indices, and the fifth name is "Muscles" while
    /// the texture list below uses "Muscle".
    /// </summary>
    static readonly string[] bodyTypes = { "Default", "Fat", "Old", "Skinny", "Muscles" };

    /// <summary>A figure: its root, skeleton, five body meshes (Default shown), gesture lines and cube guides (hidden).</summary>
    static void Figure(string figure, string f, bool shown)
    {
        // The root is inactive unless shown, so the female figure starts hidden with all its
        // children.
        GameObject root = Make(figure, active: shown);
        Skeleton(root, f);
        foreach (string type in bodyTypes)
            Add<SkinnedMeshRenderer>(Make(figure + "Body" + type, root)).enabled = type == "Default";
        Add<SkinnedMeshRenderer>(Make(figure + "Gesture", root)).enabled = false;
        Add<SkinnedMeshRenderer>(Make(figure + "CubeGuide", root)).enabled = false;
    }

    /// <summary>The bone a script's joint field names: loadpose's and ReloadLevel's UpperLeg and FootBall
    /// are the bones TouchOrbit2 picks as UpperLegLower and Toe; TouchOrbit2's LowerLegLower is the lower leg.</summary>
    static object BoneFor(string field)
    {
        // For example, "female_UpperLeg_L_transform" gives "UpperLeg_L", then "UpperLegLower_L",
        // plus "F" for the female. It returns named["UpperLegLower_LF"][1], which is that bone's
        // Transform.
        Match m = Regex.Match(field, @"^(male|female)_(\w+)_transform$");
        if (m.Success)
        {
            string bone = m.Groups[2].Value.Replace("UpperLeg_", "UpperLegLower_").Replace("FootBall_", "Toe_");
            // A bone that was never built gives null, leaving the field unset.
            return named.TryGetValue(bone + (m.Groups[1].Value == "female" ? "F" : ""), out var b) ? b[1] : null;
        }
        // For example, "objectToMoveFemaleLowerLegLowerR" becomes "LowerLeg_RF". Every name this
        // pattern can produce is built by Skeleton for both sides, so the direct index does not
        // miss.
        m = Regex.Match(field, @"^objectToMove(Male|Female)(UpperArmLower|LowerArmLower|LowerLegLower)(L|R)$");
        if (!m.Success) return null;
        string name = m.Groups[2].Value.Replace("LowerLegLower", "LowerLeg") + "_" + m.Groups[3].Value + (m.Groups[1].Value == "Female" ? "F" : "");
        return named[name][1];
    }

    /// <summary>Builds the scene on a fresh player; the scripts have not run yet.</summary>
    public static void Build()
    {
        // The player and all three tables are cleared first, so Build can run again without
        // carrying old objects or scripts.
        Player.Reset();
        named.Clear();
        textures.Clear();
        scripts.Clear();

        // Runs first in the loop, so Escape that closes a tool does not also open the quit dialog.
        Script<AppQuit>(Make("QuitDialog"));

        // The joysticks, bottom left; they read their touch before TouchOrbit2 does.
        float[] stickY = { 276, 148, 20 };
        // The sticks are 128 pixels apart from the bottom. Each alias "...GUI" carries the icon's
        // GUITexture and Joystick.
        string[] sticks = { "LeftAndRightJoy", "UpAndDownJoy", "TwistLeftAndRightJoy" };
        for (int i = 0; i < 3; i++)
        {
            Script<Joystick>(Icon(sticks[i], 0, stickY[i], sticks[i] + "Texture"));
            Alias(sticks[i], sticks[i] + "GUI");
        }

        // The male is built shown and the female hidden. The two objectToMove names take each
        // figure's root GameObject.
        Figure("Male", "", true);
        Figure("Female", "F", false);
        Name("objectToMoveMale", named["Male"][0]);
        Name("objectToMoveFemale", named["Female"][0]);
        // These aliases are the defaults for any SkinnedMeshMaleObject… field. MaleFat's own
        // values below replace them for each body icon.
        foreach (string figure in new[] { "Male", "Female" })
            foreach (string type in bodyTypes)
                Alias(figure + "Body" + type, "SkinnedMesh" + figure + "Object" + type);
        Name("MuscleMaleMaterial", new Material("MuscleMale"));
        Name("MuscleMaleMaterialF", new Material("MuscleFemale"));
        // Kept inactive. Since "GridGuide" is later also an alias of the grid icon's components, a
        // GameObject field of that name gets this object, and a GridGuides1 field gets the script.
        Make("GridGuide", active: false);

        // The lights hang from the holder that turns with the view, each beside its home position.
        GameObject holder = Make("LightHolder");
        Name("LightHolderPosition", holder.transform);
        GameObject target = Make("LightTarget");
        Name("targetItem", target);
        Name("target", target.transform);
        string[] numbers = { "one", "two", "three" };
        float[][] places = { new[] { 2f, 2f, -3f }, new[] { -2f, 1f, -3f }, new[] { 0f, 3f, 3f } };
        float[] intensities = { 1.19f, 0.6f, 0.4f };
        for (int i = 0; i < 3; i++)
        {
            int n = i + 1;
            float[] p = places[i];
            // The home marker and the light start at the same spot under the holder. The home's
            // transform is passed to the orbit script as its reset position.
            GameObject home = Make("Light" + n + "Home", holder, p[0], p[1], p[2]);
            GameObject light = Make("Light" + n, holder, p[0], p[1], p[2]);
            // The Light component is what the "light_…_Intensity" names resolve to.
            Light l = Add<Light>(light);
            l.intensity = intensities[i];
            Name("light_" + numbers[i] + "_transform", light.transform);
            Name("light_" + numbers[i] + "_Intensity", l);
            Make("LightPointer" + n, light, p[0], p[1], p[2], false);
            // The orbit type is found by its assembly-qualified name and added disabled. Every
            // orbit script gets the same vresetValue 1.19 whatever its light's intensity.
            Name("lightSource" + n + "OrbitScritpt", Script(light, Type.GetType("lightSource" + n + "Orbit, Assembly-CSharp"), false, V("light1Postion", home.transform), V("vresetValue", 1.19f)));
            Script(light, Type.GetType("FollowLightSource" + n + ", Assembly-CSharp"));
        }

        // Three cameras share the field of view; the main one carries the orbit script.
        for (int i = 1; i <= 3; i++)
        {
            // All three cameras sit at the same point, 6.7 units back on z.
            GameObject cam = Make(i == 1 ? "MainCamera" : "Camera" + i, null, 0, 0, -6.7f);
            Add<Camera>(cam).fieldOfView = 20;
            Name(i == 1 ? "myCamera" : "myCamera" + i, cam.GetComponent<Camera>());
            // Only the first camera gets the tag, the transform name and the orbit script.
            if (i > 1) continue;
            // This tag is how Camera.main, used by Host.BonePoint, finds the camera.
            cam.tag = "MainCamera";
            Name("camera_transform", cam.transform);
            Name("myOrbit", Script<TouchOrbit2>(cam));
        }

        // Icons: the right column from the top, then the left column under the body part display.
        Icon("SelectBodyPart", 0, 1780, "SelectBodyPartTexture");
        (string name, Func<GameObject, MonoBehaviour> script, string texture, string[] aliases)[] right =
        {
            ("SavePoseIcon", o => Script<savepose>(o), "saveTexture", new[] { "SavePoseIconGUI", "SavePoseIconScript", "savePoseScript" }),
            ("LoadPoseIcon", o => Script<loadpose>(o), "loadTexture", new[] { "LoadPoseIconGUI", "LoadPoseIconScript", "loadPoseScript" }),
            ("ResetPoseIcon", o => Script<ReloadLevel>(o), "resetPoseTexture", new[] { "ResetPoseIconGUI", "ResetPoseIconScript", "reloadPose", "loadMyPoseScript" }),
            ("BullsEyeIcon", o => Script<iconBullsEye>(o), "bullsEyeTexture", new[] { "BullsEyeIconGUI", "BullsEyeIconScript" }),
            ("MaleAndFemaleIcon", o => Script<MaleFemaleSwitch>(o), "maleFemaleTexture", new[] { "MaleAndFemaleIconGUI", "MaleAndFemaleIconScript" }),
            ("CameraMenuIcon", o => { Add<AudioSource>(o); return Script<MyCameraButtonScript>(o); }, "cameraTexture", new[] { "CameraMenuIconGUI", "MyCameraMenuIconScript" }),
            ("HelpMenuIcon", o => Script<HelpButtonScript>(o), "helpTexture", new[] { "HelpMenuIconGUI", "HelpMenuIconScript" }),
            ("MenuUpDownIcon", o => Script<MenuUpDownScript>(o, true, V("IsUp", true)), "MenuDownTexture", new[] { "MenuUpDownIconGUI", "MenuUpDownIconScript" }),
            ("LightSourceOneIcon", o => Script<LightSource1>(o), "lightOneTexture", new[] { "LightSourceOneIconGUI", "LightSourceOneIconScript" }),
            ("LightSourceTwoIcon", o => Script<LightSource2>(o), "lightTwoTexture", new[] { "LightSourceTwoIconGUI", "LightSourceTwoIconScript" }),
            ("LightSourceThreeIcon", o => Script<LightSource3>(o), "lightThreeTexture", new[] { "LightSourceThreeIconGUI", "LightSourceThreeIconScript" }),
            ("Perspective", o => Script<PerspectiveScript>(o), "perspectiveTexture", new[] { "PerspectiveMenuIconGUI", "PerspectiveMenuIconScript" }),
            ("GridGuideIcon", o => Script<GridGuides1>(o, true, V("cubeGuideIcon", o.GetComponent<GUITexture>()), V("cubeGuideOnTexture", "tex:gridOnTexture"), V("cubeGuideOffTexture", "tex:gridOffTexture")), "gridOffTexture", new[] { "GridGuideMenuIconGUI", "GridGuideMenuIconScript", "GridGuide" }),
            ("CubeGuideIcon", o => Script<CubeGuides1>(o, true, V("cubeGuideIcon", o.GetComponent<GUITexture>()), V("SkinnedMeshMaterialM", named["MaleCubeGuide"][2]), V("SkinnedMeshMaterialF", named["FemaleCubeGuide"][2]), V("SkinnedMeshMaleObject", named["MaleBodyDefault"][2]), V("SkinnedMeshFemaleObject", named["FemaleBodyDefault"][2])), "cubeGuideOffTexture", new[] { "CubeGuideScript" }),
            ("GestureIcon", o => Script<Gesture>(o, true, V("SkinnedMeshMaterialM", named["MaleGesture"][2]), V("SkinnedMeshMaterialF", named["FemaleGesture"][2])), "gestureOffTexture", new[] { "GestureScript", "gestureIcon" }),
            ("MuscleIcon", o => Script<MuscleOnOff>(o, true, V("muscleTexture", "tex:muscleTexture"), V("muscleTextureF", "tex:muscleTextureF")), "muscleOffTexture", new[] { "MuscleIconScript", "muscleIcon", "muscleScript" }),
            ("BasicShapesIcon", o => Script<BasicShapes>(o, true, V("muscleTexture", "tex:basicShapesTexture"), V("muscleTextureF", "tex:basicShapesTextureF")), "basicshapesOffTexture", new[] { "BasicShapesScript", "basicshapesIcon", "basicshapesScript" }),
        };
        // Right column from the top in 108-pixel steps. SavePoseIcon (i = 0) sits at 1812 and
        // BasicShapesIcon (i = 16) at 84.
        for (int i = 0; i < right.Length; i++)
        {
            // The factories run only here, after both figures exist, so the lookups of
            // MaleCubeGuide, FemaleGesture and the rest find their renderers at [2].
            right[i].script(Icon(right[i].name, 972, 1920 - 108 * (i + 1), right[i].texture));
            // Aliasing after the factory runs puts the script itself under the alias names,
            // alongside the GUITexture.
            Alias(right[i].name, right[i].aliases);
        }
        (string name, Func<GameObject, MonoBehaviour> script, string texture, string[] aliases)[] left =
        {
            ("BasicLifeDrawingIcon", o => Script<BasicLifeDrawingScript>(o, true, V("muscleTexture", "tex:lifeDrawingTexture"), V("muscleTextureF", "tex:lifeDrawingTextureF")), "lifedrawingOffTexture", new[] { "BasicLifeDrawingScript", "lifedrawingIcon", "lifedrawingScript" }),
            ("BasicLifeDrawingCIcon", o => Script<BasicLifeDrawingCScript>(o, true, V("muscleTexture", "tex:lifeDrawingCTexture"), V("muscleTextureF", "tex:lifeDrawingCTextureF")), "lifedrawingCOffTexture", new[] { "BasicLifeDrawingCScript", "lifedrawingCIcon", "lifedrawingCScript" }),
        };
        for (int i = 0; i < left.Length; i++)
        {
            // Left column below SelectBodyPart at 1780, giving 1672 and 1564.
            left[i].script(Icon(left[i].name, 0, 1780 - 108 * (i + 1), left[i].texture));
            Alias(left[i].name, left[i].aliases);
        }
        // One MaleFat a body type: its Default fields hold the chosen meshes and its textures light the chosen icon.
        string[] textureNames = { "Default", "Fat", "Old", "Skinny", "Muscle" };
        for (int i = 0; i < bodyTypes.Length; i++)
        {
            string type = bodyTypes[i];
            // Body icons continue down the left column at 1456, 1348 and so on to 1024. Only the
            // Default icon starts on, matching the Default mesh that Figure enables.
            GameObject icon = Icon("Body" + type + "Icon", 0, 1780 - 108 * (i + 3), "cubeGuide" + textureNames[i] + (i == 0 ? "On" : "Off") + "Texture");
            List<(string, object)> values = new List<(string, object)>();
            for (int j = 0; j < bodyTypes.Length; j++)
            {
                // Swaps slot 0 with slot i. For Old (i = 2), the Default fields get the Old meshes
                // and the Old fields get the Default meshes, while the other slots keep their own.
                string shown = bodyTypes[j == 0 ? i : j == i ? 0 : j];
                values.Add(V("SkinnedMeshMaleObject" + bodyTypes[j], named["MaleBody" + shown][2]));
                values.Add(V("SkinnedMeshFemaleObject" + bodyTypes[j], named["FemaleBody" + shown][2]));
                // Within one icon's settings, only its own type's texture field gets the On
                // texture.
                values.Add(V("cubeGuide" + textureNames[j] + "Texture", "tex:cubeGuide" + textureNames[j] + (i == j ? "On" : "Off") + "Texture"));
            }
            Script<MaleFat>(icon, true, values.ToArray());
            // The alias uses the bodyTypes name, so "cubeGuideMusclesIcon" matches loadpose's
            // field, and a GUITexture field of that name gets this icon's GUITexture.
            Alias("Body" + type + "Icon", "cubeGuide" + type + "Icon", "cubeGuide" + type + "IconScript");
        }
        GameObject help = Icon("HelpMenuImage", 135, 285, "helpImageTexture");
        help.GetComponent<GUITexture>().enabled = false;
        Alias("HelpMenuImage", "helpmenu");

        // The menu master, the icon sizer and the pose lists (off until their icons open them).
        GameObject master = Make("MenuMaster");
        // Registered again under "MenuMaster", so that name holds the script twice after the
        // GameObject and Transform.
        Name("MenuMaster", Script<TurnOffMenusScript>(master));
        Script<WhatToMove>(master);
        Name("GUITouchScrollJSSaveScript", Script<GUITouchScrollSave>(Make("SavePoseList"), false, List("Save Pose")));
        Name("GUITouchScrollJSLoadScript", Script<GUITouchScrollLoad>(Make("LoadPoseList"), false, List("Load Pose")));
        // [0] is the Perspective icon's GameObject. The camera script is added disabled after the
        // earlier aliases were made, so only the alias on the next line includes it.
        Script<PerspectiveCamera>(named["Perspective"][0] as GameObject, false);
        Alias("Perspective", "perspectiveCameraScritpt");
        // [2] on QuitDialog is its AppQuit script, the first component added to it.
        Name("GUIAppQuit", named["QuitDialog"][2]);

        // Runs only after everything is built, so wiring order cannot leave a field without its
        // object.
        foreach (var (script, values) in scripts) Wire(script, values);
    }

    static (string, object)[] List(string title) => new[]
    {
        V("numRows", 20), V("rowSize", new Vector2(920, 108)), V("windowMargin", new Vector2(60, 100)),
        V("listMargin", new Vector2(20, 60)), V("loadSavePoseTitle", title),
    };

    /// <summary>Sets the script's own values, then each empty public field from the object of that name and type;
    /// a texture nobody else names is a blank placeholder named after the field.</summary>
    static void Wire(MonoBehaviour script, Dictionary<string, object> values)
    {
        // Only public instance fields are filled; private fields are never set here.
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            // The script's own settings always win and are set even if the field already holds a
            // value.
            if (values.TryGetValue(field.Name, out object value)) { field.SetValue(script, value); continue; }
            // Value types, strings and fields that already hold something are left as they are.
            if (field.FieldType.IsValueType || field.FieldType == typeof(string) || field.GetValue(script) != null) continue;
            // The first object under the field's name that fits the field's type. For "GridGuide",
            // a GameObject field gets the inactive object and a GridGuides1 field gets the script.
            value = named.TryGetValue(field.Name, out List<object> things) ? things.FirstOrDefault(field.FieldType.IsInstanceOfType) : null;
            value ??= BoneFor(field.Name);
            // A Texture field with no match gets a placeholder named after the field, shared by
            // every script with a field of that name.
            if (value == null && field.FieldType == typeof(Texture)) value = Tex(field.Name);
            // This may set null when nothing matched, leaving the field empty.
            field.SetValue(script, value);
        }
    }
}
