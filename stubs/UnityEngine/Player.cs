// Stand-in for the Unity engine's player loop, which can't be had here: the host (the example or a
// test) builds a scene's objects, then runs frames and taps the screen through Player.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Player
    {
        internal class Pending
        {
            public MonoBehaviour script;
            public string methodName;
            public float time;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Pending> invokes = new List<Pending>();
        static Vector3? press;
        static bool release;
        static List<GameObject> pressed = new List<GameObject>();

        // Mouse button 0 goes down at pixel (x, y), counted from the bottom-left, in the next frame.
        public static void Press(float x, float y) { press = new Vector3(x, y, 0); }

        public static void Release() { release = true; }

        // One frame: time, then the pending press or release, Start, Update, due Invokes, OnGUI.
        public static void Frame(float seconds)
        {
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Input.buttonDown = false;
            if (press.HasValue)
            {
                Input.buttonDown = true;
                Input.mousePosition = press.Value;
                press = null;
                pressed = objects.Where(o => o.activeInHierarchy && o.guiTexture && o.guiTexture.HitTest(Input.mousePosition)).ToList();
                foreach (GameObject obj in pressed) obj.SendMessage("OnMouseDown");
            }
            if (release)
            {
                release = false;
                foreach (GameObject obj in pressed) obj.SendMessage("OnMouseUp");
                pressed.Clear();
            }
            foreach (MonoBehaviour script in Running())
            {
                if (script.started || !script.gameObject.activeInHierarchy) continue;
                script.started = true;
                script.Send("Start");
            }
            Send("Update");
            for (Pending due; (due = invokes.Where(p => p.time <= Time.time).OrderBy(p => p.time).FirstOrDefault()) != null; )
            {
                invokes.Remove(due);
                if (due.script) due.script.Send(due.methodName);
            }
            Send("OnGUI");
        }

        // A new scene: every object and pending Invoke is gone (scripts hear OnDisable first), time
        // and input start again.
        public static void Clear()
        {
            foreach (MonoBehaviour script in Running()) script.Send("OnDisable");
            foreach (GameObject obj in objects.ToList()) obj.Unload();
            invokes.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Input.buttonDown = false;
            Input.mousePosition = new Vector3(0, 0, 0);
            press = null;
            release = false;
            pressed.Clear();
        }

        static List<MonoBehaviour> Running()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.Scripts()).ToList();
        }

        static void Send(string message)
        {
            foreach (MonoBehaviour script in Running())
            {
                if (script.started && script && script.gameObject.activeInHierarchy) script.Send(message);
            }
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public static class Input
    {
        internal static bool buttonDown;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button) { return button == 0 && buttonDown; }
    }
}
