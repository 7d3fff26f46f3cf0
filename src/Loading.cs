using UnityEngine;

/// <summary>
/// Waits until the scene named in levelName is fully streamed, then opens it.
/// </summary>
public class Loading : MonoBehaviour
{

    GUITexture loadTexture;
    public static string levelName = string.Empty;
    // Use this for initialization
    void Start()
    {
        loadTexture = GameObject.Find("Loading").guiTexture;
        loadTexture.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
    }

    // Update is called once per frame
    void Update()
    {
        // The scene opens only when progress reaches exactly 1; levelName must be set before this
        // scene loads.
        if (Application.GetStreamProgressForLevel(levelName) == 1)
        {
            Application.LoadLevel(levelName);
        }
    }
}
