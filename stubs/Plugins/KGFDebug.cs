// Stand-in for the KGF logging plug-in: its messages go to Debug.Log.
using UnityEngine;

public static class KGFDebug
{
    public static void LogDebug(string message) { Debug.Log(message); }

    public static void LogDebug(string message, string category) { Debug.Log(category + ": " + message); }
}
