// Stand-in for the Unity engine: the player loop, the touch state the GUI reads, and a text "screen"
// (the renderer's stand-in) with a snapshot of the scene state that the host can compare.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>Runs the scene the way Unity's player loop does; the host feeds each frame's touches and keys.</summary>
    public static class Player
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Material> materials = new List<Material>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<int, Vector2> touchStarts = new Dictionary<int, Vector2>();
        static readonly HashSet<int> clickUsed = new HashSet<int>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static readonly List<(string kind, string text, Rect rect)> drawn = new List<(string, string, Rect)>();
        static int frame;

        internal static bool quit;

        /// <summary>True once Application.Quit has been called.</summary>
        public static bool HasQuit => quit;

        /// <summary>Debug.Log lines and engine events (sound, screenshot, quit) since the host last took them.</summary>
        public static readonly List<string> log = new List<string>();

        /// <summary>The GUI drawn in the last frame: kind, text and rect in touch coordinates (y up from the bottom).</summary>
        public static IEnumerable<(string kind, string text, Rect rect)> Drawn => drawn.Select(d => (d.kind, d.text, ToTouch(d.rect)));

        internal static void Log(string line) => log.Add(line);

        /// <summary>Forgets the previous scene.</summary>
        public static void Reset()
        {
            objects.Clear(); behaviours.Clear(); materials.Clear(); coroutines.Clear();
            touchStarts.Clear(); drawn.Clear(); log.Clear();
            Input.current = new Touch[0]; Input.held.Clear(); Input.pressed.Clear();
            Time.time = 0; frame = 0; quit = false;
            PlayerPrefs.Forget();
        }

        /// <summary>Awake, Main and OnEnable for every behaviour on an active object that has not had them yet.</summary>
        public static void Wake()
        {
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (b.awoken || !b.gameObject.activeInHierarchy) continue;
                b.awoken = true;
                Invoke(b, "Awake", null);
                Invoke(b, "Main", null);
                if (b.enabled) Invoke(b, "OnEnable", null);
            }
        }

        /// <summary>One frame: Update, coroutines, OnGUI, then end-of-frame coroutines.</summary>
        public static void Frame(Touch[] touches, params KeyCode[] keys)
        {
            frame++;
            Time.time += Time.step;
            Input.pressed = new HashSet<KeyCode>(keys.Where(k => !Input.held.Contains(k)));
            Input.held = new HashSet<KeyCode>(keys);
            Input.current = touches;
            foreach (Touch t in touches)
                if (t.phase == TouchPhase.Began) touchStarts[t.fingerId] = t.position;
            clickUsed.Clear();
            Wake();
            foreach (MonoBehaviour b in behaviours.ToArray())
            {
                if (!Runs(b)) continue;
                if (!b.started) { b.started = true; Invoke(b, "Start", null); }
                Invoke(b, "Update", null);
            }
            foreach (Coroutine c in coroutines.ToArray())
                if (!(c.routine.Current is WaitForEndOfFrame) && c.frame < frame) Step(c);
            GUI.BeginFrame();
            drawn.Clear();
            foreach (MonoBehaviour b in behaviours.ToArray())
                if (Runs(b) && b.started) Invoke(b, "OnGUI", null);
            foreach (Coroutine c in coroutines.ToArray())
                if (c.routine.Current is WaitForEndOfFrame) Step(c);
            foreach (Touch t in touches)
                if (t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled) touchStarts.Remove(t.fingerId);
        }

        static bool Runs(MonoBehaviour b) => b.enabled && b.gameObject.activeInHierarchy;

        internal static void Step(Coroutine c)
        {
            c.frame = frame;
            coroutines.Remove(c);
            if (c.routine.MoveNext()) coroutines.Add(c);
        }

        /// <summary>Calls a message method, public or private, with no argument or with the one given.</summary>
        internal static void Invoke(Component target, string methodName, object value)
        {
            Type type = target.GetType();
            if (!methods.TryGetValue((type, methodName), out MethodInfo method))
            {
                method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
                methods[(type, methodName)] = method;
            }
            if (method == null) return;
            try
            {
                method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value });
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        internal static void Draw(string kind, string text, Rect rect) => drawn.Add((kind, text, rect));

        static Vector2 ToGui(Vector2 p) => new Vector2(p.x, Screen.height - p.y);

        static Rect ToTouch(Rect r) => new Rect(r.x, Screen.height - r.y - r.height, r.width, r.height);

        /// <summary>A touch that began inside the rect ends inside it this frame; each touch clicks once.</summary>
        internal static bool Clicked(Rect guiRect)
        {
            foreach (Touch t in Input.current)
            {
                if (t.phase != TouchPhase.Ended || clickUsed.Contains(t.fingerId) || !touchStarts.TryGetValue(t.fingerId, out Vector2 start)) continue;
                if (guiRect.Contains(ToGui(start)) && guiRect.Contains(ToGui(t.position)))
                {
                    clickUsed.Add(t.fingerId);
                    return true;
                }
            }
            return false;
        }

        /// <summary>A touch that began inside the rect is down (or lifts) this frame; y is its GUI y.</summary>
        internal static bool Pressed(Rect guiRect, out float y)
        {
            foreach (Touch t in Input.current)
            {
                if (t.phase == TouchPhase.Canceled || !touchStarts.TryGetValue(t.fingerId, out Vector2 start) || !guiRect.Contains(ToGui(start))) continue;
                y = ToGui(t.position).y;
                return true;
            }
            y = 0;
            return false;
        }

        static string F(float v) => (Math.Round(v, 4) + 0.0).ToString("0.####", CultureInfo.InvariantCulture);

        static string Show(Rect r) => FormattableString.Invariant($"({r.x:0.#}, {r.y:0.#}, {r.width:0.#}, {r.height:0.#})");

        /// <summary>The text form of the screen: the visible icons, then the GUI drawn in the last frame.</summary>
        public static List<string> ScreenText()
        {
            List<string> lines = new List<string>();
            foreach (GameObject o in objects)
                if (o.activeInHierarchy && o.GetComponent<GUITexture>() is GUITexture g && g.enabled)
                    lines.Add($"icon {o.name} [{g.texture?.name}] at {Show(g.GetScreenRect())}");
            foreach (var (kind, text, rect) in Drawn)
                lines.Add($"{kind} \"{text.Replace("\n", "\\n")}\" at {Show(rect)}");
            return lines;
        }

        /// <summary>The scene state as name/value pairs: objects, components, transforms, lights, cameras,
        /// materials, the scripts' public plain fields and the prefs flags written.</summary>
        public static SortedDictionary<string, string> Snapshot()
        {
            SortedDictionary<string, string> state = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (GameObject o in objects)
            {
                state[o.name + ".active"] = o.activeSelf.ToString();
                foreach (Component c in o.components)
                {
                    string key = o.name + "/" + c.GetType().Name;
                    if (c is Transform t)
                    {
                        Vector3 p = t.localPosition;
                        Quaternion q = t.localRotation;
                        state[o.name + ".localPosition"] = $"({F(p.x)}, {F(p.y)}, {F(p.z)})";
                        state[o.name + ".localRotation"] = $"({F(q.x)}, {F(q.y)}, {F(q.z)}, {F(q.w)})";
                        continue;
                    }
                    if (c is Behaviour b) state[key + ".enabled"] = b.enabled.ToString();
                    if (c is Renderer r) state[key + ".enabled"] = r.enabled.ToString();
                    if (c is GUITexture g) { state[key + ".texture"] = g.texture?.name; state[key + ".pixelInset"] = Show(g.pixelInset); }
                    if (c is Light l) { state[key + ".intensity"] = F(l.intensity); state[key + ".color"] = $"({F(l.color.r)}, {F(l.color.g)}, {F(l.color.b)})"; }
                    if (c is Camera cam) state[key + ".fieldOfView"] = F(cam.fieldOfView);
                    if (c is AudioSource a) state[key + ".timesPlayed"] = a.timesPlayed.ToString();
                    if (!(c is MonoBehaviour)) continue;
                    foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    {
                        object v = f.GetValue(c);
                        if (v is float fv) state[key + "." + f.Name] = F(fv);
                        else if (v is bool || v is int || v is string || v is Vector2) state[key + "." + f.Name] = Convert.ToString(v, CultureInfo.InvariantCulture);
                    }
                }
            }
            foreach (Material m in materials) state["material " + m.name + ".mainTexture"] = m.mainTexture?.name;
            state["prefs.count"] = PlayerPrefs.All.Count.ToString();
            foreach (var p in PlayerPrefs.All)
                if (p.Value == "TRUE" || p.Value == "FALSE") state["prefs " + p.Key] = p.Value;
            return state;
        }
    }
}
