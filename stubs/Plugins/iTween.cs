// Small working replacement of the iTween tweening library (outside code that can't be had here),
// written from its callers in src/. A tween is a component on its target, so it runs with the
// target's frames: after its delay it takes the current value and moves it to the goal over its
// time (linearly; the ease type is taken but not followed), then removes itself.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInCubic, easeInExpo, easeOutExpo, easeInOutExpo, easeOutElastic, easeOutBounce, easeInOutBounce, easeInBack, easeOutBack, easeInOutBack }
    public enum LoopType { none, loop, pingPong }

    static readonly System.Random random = new System.Random();
    string kind;
    Hashtable args;
    float elapsed;
    bool running, from;
    Vector3 start, goal;

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args, false); }
    public static void MoveFrom(GameObject target, Hashtable args) { Launch(target, "move", args, true); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args, false); }
    public static void ScaleFrom(GameObject target, Hashtable args) { Launch(target, "scale", args, true); }
    public static void FadeTo(GameObject target, Hashtable args) { Launch(target, "fade", args, false); }
    public static void ShakeScale(GameObject target, Hashtable args) { Launch(target, "shake", args, false); }

    // A From tween sets the given values at once and moves back to where the target was.
    static void Launch(GameObject target, string kind, Hashtable args, bool from)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.from = from;
        if (!from) return;
        tween.goal = tween.Current();
        tween.Apply(tween.Goal(tween.goal));
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float delay = Number("delay", 0), time = Number("time", 1);
        if (elapsed < delay) return;
        if (!running)
        {
            running = true;
            start = Current();
            if (!from) goal = Goal(start);
        }
        float done = time <= 0 ? 1 : Math.Min(1, (elapsed - delay) / time);
        if (kind == "shake")
        {
            Vector3 offset = new Vector3(Shake("x"), Shake("y"), 0);
            transform.localScale = done < 1 ? start + offset : start;
            if (done < 1) return;
            if (args.ContainsKey("looptype") && (LoopType)args["looptype"] != LoopType.none)
            {
                elapsed = delay;
                return;
            }
        }
        else
        {
            Apply(start + (goal - start) * done);
        }
        if (done >= 1) Destroy(this);
    }

    float Number(string key, float otherwise) { return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise; }

    float Shake(string axis) { return Number(axis, 0) * (float)(random.NextDouble() * 2 - 1); }

    bool IsLocal { get { return args.ContainsKey("islocal") && (bool)args["islocal"]; } }

    // Moves and scales are vectors; a fade keeps its alpha in x.
    Vector3 Current()
    {
        if (kind == "move") return IsLocal ? transform.localPosition : transform.position;
        if (kind != "fade") return transform.localScale;
        if (guiTexture) return new Vector3(guiTexture.color.a, 0, 0);
        return renderer ? new Vector3(renderer.material.color.a, 0, 0) : new Vector3(0, 0, 0);
    }

    Vector3 Goal(Vector3 current)
    {
        if (kind == "fade") return new Vector3(Number("alpha", current.x), 0, 0);
        if (args.ContainsKey("position")) return (Vector3)args["position"];
        return new Vector3(Number("x", current.x), Number("y", current.y), Number("z", current.z));
    }

    void Apply(Vector3 value)
    {
        if (kind == "move" && IsLocal) transform.localPosition = value;
        else if (kind == "move") transform.position = value;
        else if (kind != "fade") transform.localScale = value;
        else if (guiTexture) guiTexture.color = WithAlpha(guiTexture.color, value.x);
        else if (renderer) renderer.material.color = WithAlpha(renderer.material.color, value.x);
    }

    static Color WithAlpha(Color color, float alpha) { return new Color(color.r, color.g, color.b, alpha); }
}
