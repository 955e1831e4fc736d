// Stand-in for the Unity engine (UnityEngine): the immediate-mode GUI, called from OnGUI.
// GUI rects run down from the top of the screen; touches run up from the bottom. A control is pressed
// by a touch that began inside it; a button is clicked when that touch also ends inside it.
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyle
    {
        public int fontSize;
    }

    public class GUISkin
    {
        readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

        public GUIStyle GetStyle(string styleName)
        {
            if (!styles.TryGetValue(styleName, out GUIStyle style)) styles[styleName] = style = new GUIStyle();
            return style;
        }
    }

    public static class GUI
    {
        public delegate void WindowFunction(int id);

        static readonly GUISkin defaultSkin = new GUISkin();
        static GUISkin current;
        static Vector2 origin;
        static Rect clip;
        static readonly Stack<(Vector2, Rect)> saved = new Stack<(Vector2, Rect)>();

        /// <summary>Null gives the default skin.</summary>
        public static GUISkin skin { get => current ?? defaultSkin; set => current = value; }

        internal static void BeginFrame()
        {
            current = null;
            origin = new Vector2(0, 0);
            clip = new Rect(0, 0, Screen.width, Screen.height);
            saved.Clear();
        }

        static Rect OnScreen(Rect r) => new Rect(r.x + origin.x, r.y + origin.y, r.width, r.height);

        static Rect Intersect(Rect a, Rect b)
        {
            float x = System.Math.Max(a.x, b.x), y = System.Math.Max(a.y, b.y);
            return new Rect(x, y, System.Math.Max(0, System.Math.Min(a.x + a.width, b.x + b.width) - x),
                System.Math.Max(0, System.Math.Min(a.y + a.height, b.y + b.height) - y));
        }

        static void Enter(Vector2 newOrigin, Rect area)
        {
            saved.Push((origin, clip));
            origin = newOrigin;
            clip = Intersect(clip, area);
        }

        static void Leave() => (origin, clip) = saved.Pop();

        public static bool Button(Rect position, string text) => Button(position, text, null);

        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Rect shown = Intersect(OnScreen(position), clip);
            if (shown.width <= 0 || shown.height <= 0) return false;
            Player.Draw("button", text, shown);
            return Player.Clicked(shown);
        }

        public static void Label(Rect position, string text)
        {
            Rect shown = Intersect(OnScreen(position), clip);
            if (shown.width > 0 && shown.height > 0) Player.Draw("label", text, shown);
        }

        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
        {
            Rect area = OnScreen(position);
            if (Player.Pressed(Intersect(area, clip), out float y))
                value = topValue + (bottomValue - topValue) * Mathf.Clamp((y - area.y) / area.height, 0, 1);
            Player.Draw("slider", value.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture), area);
            return value;
        }

        /// <summary>Calls func with the window's origin as the origin of its controls.</summary>
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
        {
            Rect area = OnScreen(clientRect);
            Player.Draw("window", text, area);
            Enter(new Vector2(area.x, area.y), area);
            func(id);
            Leave();
            return clientRect;
        }

        /// <summary>Scroll position clamped to the content; controls inside are offset by it and clipped to the view.</summary>
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical)
        {
            Rect area = OnScreen(position);
            scrollPosition.x = Mathf.Clamp(scrollPosition.x, 0, System.Math.Max(0, viewRect.width - position.width));
            scrollPosition.y = Mathf.Clamp(scrollPosition.y, 0, System.Math.Max(0, viewRect.height - position.height));
            Enter(new Vector2(area.x + viewRect.x - scrollPosition.x, area.y + viewRect.y - scrollPosition.y), area);
            return scrollPosition;
        }

        public static void EndScrollView() => Leave();
    }
}
