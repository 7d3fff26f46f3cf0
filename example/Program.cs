// The start: hosts the main menu scene MenuNew at 1280 x 720, then taps the centre of each object
// named on the command line in turn, with three seconds of frames after each.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] names)
    {
        Screen.SetResolution(1280, 720, false);
        MenuScene.Build();
        Scene.Run(3);
        foreach (string name in names)
        {
            GameObject target = GameObject.Find(name);
            Vector2 centre = target && target.guiTexture ? Scene.Centre(target.guiTexture.GetScreenRect()) : new Vector2(-1, -1);
            if (!new Rect(0, 0, Screen.width, Screen.height).Contains(centre))
            {
                Console.WriteLine(name + " is not on screen: skipped");
                continue;
            }
            Console.WriteLine("Tap " + name);
            Scene.Tap(centre);
            Scene.Run(3);
        }
        Console.WriteLine("Level asked for: " + (Application.loadedLevelName == "" ? "none" : Application.loadedLevelName));
        Console.WriteLine("Loading.levelName: " + Loading.levelName);
        Console.WriteLine("Volume: " + AudioListener.volume);
    }
}
