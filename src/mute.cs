/*
 * Switches all game audio on and off through AudioListener.volume and keeps the state in the
 * static mute1. OnMouseDown flips it, while Mutefunc and Unmutefunc force one state. While muted
 * the icon shows unMuteTex, and while unmuted it shows muteTex. Mee gives other scripts access to
 * the last started instance.
 */
using UnityEngine;

public class mute : MonoBehaviour {
    public static bool mute1;
    public static mute Mee;
    public Texture2D muteTex;
    public Texture2D unMuteTex;
	// Use this for initialization
	void Start () {
      
        Mee = this;
	}
	
	// Update is called once per frame
	void Update () {
   
    }

    void OnMouseDown()
    {
        if (!mute1)
        {
            mute1 = true;
            AudioListener.volume = 0;
            transform.guiTexture.texture = unMuteTex;
            print("Mute clicked");
        }
        else
        {
            mute1 = false;

            AudioListener.volume = 1;
            transform.guiTexture.texture = muteTex;
            print("unMute clicked");

        }
    }
    /// <summary>
    /// Unlike OnMouseDown, this sets muted even when already muted, so calling it again changes
    /// nothing.
    /// </summary>
    public void Mutefunc()
    {
            mute1 = true;
            AudioListener.volume = 0;
            transform.guiTexture.texture = unMuteTex;
            print("Mute clicked");        
    }
    public void Unmutefunc()
    {
            mute1 = false;
            AudioListener.volume = 1;
            transform.guiTexture.texture = muteTex;
            print("unMute clicked");        
    }
}
