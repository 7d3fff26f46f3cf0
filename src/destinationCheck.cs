using UnityEngine;

/// <summary>
/// The finish line: the finished level's scene name (such as "MR3DLevel-3") and time in seconds.
/// </summary>
public class destinationCheck : MonoBehaviour
{
    public static string levelName;
    public static int totalSeconds;
}
