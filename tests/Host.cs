using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test does the host's part: a new scene, saved prefs wiped, the game's statics as at a
// start, and what the game logs kept in log.
public abstract class Host : IDisposable
{
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter log = new StringWriter();
    protected Scene scene;

    protected Host()
    {
        PlayerPrefs.DeleteAll();
        NewScene();
        Console.SetOut(log);
    }

    public void Dispose() { Console.SetOut(console); }

    protected void NewScene()
    {
        Player.Clear();
        scene = new Scene();
        AudioListener.volume = 1;
        mute.mute1 = false;
        selectedBikeData.cameFromLevelCompeter = false;
        selectedBikeData.selectedbike = null;
        GSConfig.isSignG = false;
        Loading.levelName = "";
        LevelComplete.levelscore = 0;
        LevelComplete.unlocklevel = 0;
    }

    protected static GUITexture Find(string name) { return GameObject.Find(name).guiTexture; }

    protected static void Tap(string name, float seconds = 0) { Scene.Tap(Find(name)); Scene.Run(seconds); }

    protected GUITexture Place(string name, float x, float y)
    {
        GUITexture texture = scene.Button(name);
        texture.transform.position = new Vector3(x, y, 0);
        return texture;
    }

    protected int Count(string line) { return log.ToString().Split(line).Length - 1; }
}
