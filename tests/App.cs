/*
 * Starts the app under test on its own data folder, feeds it command lines in order through the
 * Host's Do, and gives the tests static helpers. The helpers find scene objects by name, read icon
 * visibility and texture names, filter the Player.Drawn entries by kind, and compare rotations and
 * positions within a tolerance. The data path is set before the Host is built, so the Host starts
 * with it already in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The app as the example starts it, on a data folder of its own, driven by the example's command lines.</summary>
public sealed class App
{
    public readonly string Data;
    public readonly Host Host;

    public App(string data = null)
    {
        // With no folder given, a new GUID-named temp folder keeps each app's stored data apart;
        // passing an earlier app's Data starts again on that data.
        Data = data ?? Path.Combine(Path.GetTempPath(), "poseapp-test-" + Guid.NewGuid().ToString("N"));
        Application.persistentDataPath = Data;
        Host = new Host();
    }

    /// <summary>
    /// Returns this so batches of commands can be chained after construction.
    /// </summary>
    public App Do(params string[] lines)
    {
        foreach (string line in lines) Host.Do(line);
        return this;
    }

    public static T Get<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

    public static Transform Bone(string name) => GameObject.Find(name).transform;

    public static bool Shown(string icon) => Get<GUITexture>(icon).enabled;

    public static string Texture(string icon) => Get<GUITexture>(icon).texture?.name;

    public static List<string> Drawn(string kind) => Player.Drawn.Where(d => d.kind == kind).Select(d => d.text).ToList();

    public static void Near(Quaternion expected, Quaternion actual, float within = 1e-3f)
    {
        float[] e = { expected.x, expected.y, expected.z, expected.w }, a = { actual.x, actual.y, actual.z, actual.w };
        for (int i = 0; i < 4; i++) Assert.True(Math.Abs(e[i] - a[i]) < within, $"expected ({string.Join(", ", e)}) but got ({string.Join(", ", a)})");
    }

    public static void Near(Vector3 expected, Vector3 actual, float within = 1e-3f) =>
        Assert.True((expected - actual).magnitude < within, $"expected ({expected.x}, {expected.y}, {expected.z}) but got ({actual.x}, {actual.y}, {actual.z})");
}
