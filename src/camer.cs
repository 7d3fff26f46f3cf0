using UnityEngine;

/// <summary>
/// The in-level camera; its static state is what the screens read of the level being played.
/// </summary>
public class camer : MonoBehaviour
{
    public static bool gamePause;
    public static bool savePoint1;
    public static bool savePoint2;
    public static int currentlevel;
    public static string LevelName;
}
