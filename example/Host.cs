// The host's part of the example: starts the player loop on the built scene and turns typed command
// lines into touches and keys, then reports the GUI drawn and what changed in the scene.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Host
{
    SortedDictionary<string, string> last;

    /// <summary>Builds the scene, lets the scripts wake (WhatToMove.Main sizes the icons) and runs the first frame.</summary>
    public Host()
    {
        Scene.Build();
        Player.Wake();
        Player.Frame(new Touch[0]);
        last = Player.Snapshot();
    }

    /// <summary>At start: the visible icons with their screen rects (x, y up from the bottom, width, height).</summary>
    public IEnumerable<string> Start() => Player.ScreenText();

    static float Num(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static Touch Finger(int id, Vector2 at, Vector2 delta, TouchPhase phase) =>
        new Touch { fingerId = id, position = at, deltaPosition = delta, deltaTime = Time.deltaTime, phase = phase, tapCount = 1 };

    static void Idle(int frames)
    {
        for (int i = 0; i < frames && !Player.HasQuit; i++) Player.Frame(new Touch[0]);
    }

    /// <summary>One finger: down at a point, held or moved for some frames, then lifted (a moving finger with its last step, as in a flick).</summary>
    static void Press(Vector2 at, Vector2 step, int frames)
    {
        Player.Frame(new[] { Finger(0, at, Vector2.zero, TouchPhase.Began) });
        bool moving = step.x != 0 || step.y != 0;
        for (int i = 0; i < frames; i++)
        {
            at += step;
            Player.Frame(new[] { Finger(0, at, step, moving ? TouchPhase.Moved : TouchPhase.Stationary) });
        }
        Player.Frame(new[] { Finger(0, at, step, TouchPhase.Ended) });
    }

    static Vector2 Centre(Rect r) => new Vector2(r.x + r.width / 2, r.y + r.height / 2);

    static Rect IconRect(string name) => GameObject.Find(name)?.GetComponent<GUITexture>()?.GetScreenRect()
        ?? throw new ArgumentException("no icon named " + name);

    /// <summary>A tap target: "X Y", an icon's name, or the text of a GUI button drawn in the last frame (\n for a line break).</summary>
    static Vector2 Target(string[] words)
    {
        if (words.Length == 2 && float.TryParse(words[0], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
            return new Vector2(x, y);
        string text = string.Join(" ", words);
        if (GameObject.Find(text)?.GetComponent<GUITexture>() is GUITexture icon) return Centre(icon.GetScreenRect());
        foreach (var (kind, shown, rect) in Player.Drawn)
            if (kind == "button" && shown.Replace("\n", "\\n").Trim() == text.Trim()) return Centre(rect);
        throw new ArgumentException("nothing to tap called " + text);
    }

    /// <summary>Where a bone of the shown figure is on the screen ("Head" finds "HeadF" while the female is shown).</summary>
    static Vector2 BonePoint(string part)
    {
        GameObject bone = GameObject.Find(part) ?? GameObject.Find(part + "F") ?? throw new ArgumentException("no shown bone " + part);
        Vector3 p = Camera.main.WorldToScreenPoint(bone.transform.position);
        return new Vector2(p.x, p.y);
    }

    /// <summary>Runs one command line and returns what to print.</summary>
    public List<string> Do(string line)
    {
        string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Player.log.Clear();
        switch (w[0])
        {
            case "tap": Press(Target(w.Skip(1).ToArray()), Vector2.zero, 0); break;
            case "pick": Press(BonePoint(w[1]), Vector2.zero, 0); break;
            case "hold": Press(Centre(IconRect(w[1])) + new Vector2(Num(w[2]), Num(w[3])), Vector2.zero, (int)Num(w[4])); break;
            case "drag":
                int dragFrames = (int)Num(w[5]);
                Press(new Vector2(Num(w[1]), Num(w[2])), new Vector2(Num(w[3]) / dragFrames, Num(w[4]) / dragFrames), dragFrames);
                break;
            case "pinch": Pinch(new Vector2(Num(w[1]), Num(w[2])), Num(w[3]), (int)Num(w[4])); break;
            case "key": Player.Frame(new Touch[0], (KeyCode)Enum.Parse(typeof(KeyCode), w[1])); break;
            case "wait": Idle((int)Num(w[1]) - 1); break;
            default: throw new ArgumentException("unknown command " + w[0]);
        }
        // One frame with no input after each command, so what is printed is the settled state.
        Idle(1);
        return Report();
    }

    /// <summary>Two fingers about a point move apart by spread pixels in all (less than 0 moves them together, ending 100 pixels apart).</summary>
    static void Pinch(Vector2 at, float spread, int frames)
    {
        float half = 50 + Math.Max(0, -spread) / 2;
        Vector2 a = at - new Vector2(half, 0), b = at + new Vector2(half, 0);
        Vector2 step = new Vector2(spread / 2 / frames, 0);
        Player.Frame(new[] { Finger(0, a, Vector2.zero, TouchPhase.Began), Finger(1, b, Vector2.zero, TouchPhase.Began) });
        for (int i = 0; i < frames; i++)
        {
            a -= step;
            b += step;
            Player.Frame(new[] { Finger(0, a, Vector2.zero - step, TouchPhase.Moved), Finger(1, b, step, TouchPhase.Moved) });
        }
        Player.Frame(new[] { Finger(0, a, Vector2.zero, TouchPhase.Ended), Finger(1, b, Vector2.zero, TouchPhase.Ended) });
    }

    /// <summary>Engine events, the GUI drawn in the last frame, then each change in the scene state since the last report.</summary>
    List<string> Report()
    {
        List<string> lines = Player.log.Select(l => "event: " + l).ToList();
        lines.AddRange(Player.ScreenText().Where(l => !l.StartsWith("icon ")).Select(l => "gui: " + l));
        SortedDictionary<string, string> now = Player.Snapshot();
        foreach (string key in now.Keys.Union(last.Keys))
        {
            last.TryGetValue(key, out string before);
            now.TryGetValue(key, out string after);
            if (before != after) lines.Add($"changed: {key}: {before} -> {after}");
        }
        last = now;
        return lines;
    }
}
