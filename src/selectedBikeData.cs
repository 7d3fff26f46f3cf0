using UnityEngine;

/// <summary>
/// The bike chosen on the bike page, and whether the menu is opened from the level-complete screen.
/// </summary>
public class selectedBikeData : MonoBehaviour
{
    public static string selectedbike;
    public static bool cameFromLevelCompeter;
}
