/*
 * Base for the game tests. Each test points PlayerPrefs at its own temporary file and empties it.
 * Dispose fails the test if the engine recorded any error, then deletes the file. The helpers wrap
 * scene loads, frame steps, clicks and name lookups. Parallel runs are turned off because the
 * engine and PlayerPrefs are static.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test plays from a fresh save file, through the scenes that the start builds.</summary>
public abstract class Game : IDisposable {
    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected Game() {
        PlayerPrefs.path = prefs;
        PlayerPrefs.DeleteAll();
    }

    public void Dispose() {
        Assert.Empty(Engine.errors);
        File.Delete(prefs);
    }

    protected void Load(int scene) { Scenes.Start(scene); }
    protected static void Wait(float seconds) { Scenes.Wait(seconds); }
    /// <summary>
    /// Fails with the object's name if the engine refuses the click, then steps one frame so the
    /// click's effects run.
    /// </summary>
    protected static void Click(string name) { Assert.True(Engine.Click(name), name); Engine.Step(Scenes.Frame); }
    protected static GameObject Find(string name) { return Engine.Find(name); }
    protected static string Text(string name) { return Find(name).guiText.text; }
    protected static string Mesh(string name) { return Find(name).GetComponent<TextMesh>().text; }
    protected static bool Active(string name) { var o = Find(name); return o && o.activeInHierarchy; }
    protected static int Int(string key) { return PlayerPrefs.GetInt(key); }
    protected static bool Played(string name, string clip) { return Find(name).animation.played.Contains(clip); }
    protected static void Save(params (string key, int value)[] prefs) { foreach (var (k, v) in prefs) PlayerPrefs.SetInt(k, v); }
}
