using UnityEngine;

/// <summary>
/// The bike; brake is held by the brake button.
/// </summary>
public class bikemove : MonoBehaviour
{
    public static bool brake;
}
