/*
 * Holds four public flags that can be set in the Inspector, and has an empty Start and OnGui.
 */
using UnityEngine;

public class TestScenes : MonoBehaviour {
    public bool isMenu;

    public bool isLF;

    public bool isLC;

    public bool isIngame;

    // Use this for initialization
    void Start ()
    {

    }

    void OnGui()
    {
    }

    
}
