// Stand-in for the Unity engine's components and assets, which can't be had here: they hold what
// the scripts set and read; nothing is drawn or heard (there is no renderer and no sound device).
namespace UnityEngine
{
    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Font : Object { }

    public class AudioClip : Object { }

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class GUITexture : Component
    {
        public Texture texture { get; set; }
        public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        public Rect pixelInset { get; set; }

        // The transform's position is a fraction of the screen; the inset is in pixels from there.
        public Rect GetScreenRect()
        {
            Vector3 anchor = transform.position;
            return new Rect(anchor.x * Screen.width + pixelInset.x, anchor.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
        }

        public bool HitTest(Vector3 screenPosition) { return GetScreenRect().Contains(screenPosition); }
    }

    public class GUIText : Component
    {
        public string text { get; set; }
        public int fontSize { get; set; }
    }

    public class Renderer : Component
    {
        public Material material { get; set; } = new Material();
    }

    public class Camera : Component { }

    public class ParticleEmitter : Component
    {
        public void Emit() { }
    }

    public class AudioSource : Component
    {
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void PlayDelayed(float delay) { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public struct WheelHit { }

    public class WheelCollider : Component
    {
        public Vector3 center { get; set; }
        public float radius { get; set; }
        public float suspensionDistance { get; set; }
        public float rpm { get; set; }
        public float steerAngle { get; set; }

        // On the ground while the wheel's lowest reach is at or below the flat ground at y = 0.
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            return transform.TransformPoint(center).y - suspensionDistance - radius <= 0;
        }
    }
}
