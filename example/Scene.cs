// The host's part that Unity and a scene file would do: makes a scene's objects, runs frames and
// taps the screen through the engine stand-in's Player.
using UnityEngine;

public class Scene
{
    public const float FrameTime = 0.02f;
    int placed;

    public GameObject Object(string name, Transform parent = null)
    {
        GameObject obj = new GameObject(name);
        obj.transform.parent = parent;
        return obj;
    }

    // A GUITexture of 64 x 32 pixels in a place of its own: nine rows from y 0.15 to 0.79 in a
    // column, then the next column, so that no two overlap.
    public GUITexture Button(string name, Transform parent = null)
    {
        GUITexture texture = Object(name, parent).AddComponent<GUITexture>();
        texture.pixelInset = new Rect(0, 0, 64, 32);
        texture.transform.position = new Vector3(0.04f + 0.09f * (placed / 9), 0.15f + 0.08f * (placed % 9), 0);
        placed++;
        return texture;
    }

    public GameObject Buttons(GameObject parent, params string[] names)
    {
        foreach (string name in names) Button(name, parent.transform);
        return parent;
    }

    public static void Run(float seconds)
    {
        int frames = (int)System.Math.Round(seconds / FrameTime);
        for (int frame = 0; frame < frames; frame++) Player.Frame(FrameTime);
    }

    public static Vector2 Centre(Rect rect) { return new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2); }

    // Mouse button 0 down at the centre of the texture for one frame, then up.
    public static void Tap(GUITexture texture) { Tap(Centre(texture.GetScreenRect())); }

    public static void Tap(Vector2 point)
    {
        Player.Press(point.x, point.y);
        Player.Frame(FrameTime);
        Player.Release();
        Player.Frame(FrameTime);
    }
}
