// Stand-in for the Unity engine's services, which can't be had here: screen, application and
// scenes, saved preferences in memory, resources, log, immediate-mode GUI and a flat ground.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; private set; } = 1280;
        public static int height { get; private set; } = 720;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    // No scene files exist: the host builds each scene, so loading one only records and logs it.
    public static class Application
    {
        public static string loadedLevelName { get; private set; } = "";

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Debug.Log("LoadLevel " + name);
        }

        // All content is local, as on a standalone player.
        public static float GetStreamProgressForLevel(string levelName) { return 1; }

        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { return values.TryGetValue(key, out object value) && value is int number ? number : 0; }
        public static string GetString(string key) { return values.TryGetValue(key, out object value) && value is string text ? text : ""; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    // No art is shipped: each load is a blank placeholder texture named by its path.
    public static class Resources
    {
        public static Object Load(string path) { return new Texture2D { name = path }; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public enum ScaleMode { StretchToFill }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public Font font { get; set; }
        public int fontSize { get; set; }
        public GUIStyleState normal { get; set; } = new GUIStyleState();
    }

    // GUI rects count y from the top of the screen; nothing is drawn.
    public static class GUI
    {
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            return Input.GetMouseButtonDown(0) && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
        }

        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { }

        public static void Label(Rect position, string text, GUIStyle style) { }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }
    }

    public struct Ray { }

    // A host fills it to send OnCollisionEnter.
    public class Collision
    {
        public GameObject gameObject { get; set; }
    }

    // The world is a flat ground at y = 0.
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 unit = direction.normalized;
            float distance = unit.y == 0 ? -1 : -origin.y / unit.y;
            if (distance < 0 || distance > maxDistance) return false;
            hitInfo.point = origin + unit * distance;
            return true;
        }
    }

    public class WaitForSeconds
    {
        public WaitForSeconds(float seconds) { }
    }
}
