// Stand-in for the sharing plug-in and its message bus: nothing can be posted from here, so a
// share is logged and reported done at once through EventManager's "postDone".
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class IntegerMoreGames
{
    public static void Share()
    {
        Debug.Log("Share posted");
        EventManager.instance.dispatchEvent("postDone");
    }
}

public class EventManager
{
    static EventManager manager;
    readonly List<(string eventName, GameObject listener, string methodName)> listeners = new List<(string, GameObject, string)>();

    public static EventManager instance { get { return manager ??= new EventManager(); } }

    public void addEventListener(string eventName, GameObject listener, string methodName)
    {
        listeners.Add((eventName, listener, methodName));
    }

    // Sends the method name as a message to each listener of the event that is still alive.
    public void dispatchEvent(string eventName)
    {
        foreach (var entry in listeners.Where(l => l.eventName == eventName && l.listener).ToList())
        {
            entry.listener.SendMessage(entry.methodName);
        }
    }
}
