/*
 * Level-select screen. Start sizes the back, more-games and title GUITextures from the screen
 * width, and Update passes mouse presses to MovementControl. OnGUI draws next and previous buttons
 * that slide the levels row along x in steps of 325.
 */
using System;
using UnityEngine;
public class Levels : MonoBehaviour
{
    public bool unlock;
    
    int levelcompletecheck1;

    GUITexture backBg;
    GUITexture mGames;
    GUITexture title;

    public GameObject levels;
  

    int increase = 325;
    int clickCount;
    public string selectedCar;
    public Texture2D nextText, prevTex;
    public GUIStyle nextStyle, prevStyle;

    public Color selectedOverColor;

    RaycastHit hit = new RaycastHit();
    Ray ray = new Ray();
    

    int totallevels = 5;
    
    float[] num = new float[4];
    int[] numbers = new int[] { 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 12000, 15000, 20000 };
    // Use this for initialization
    void Start()
    {
        backBg = GameObject.Find("back").guiTexture;
        // Insets scale with the width only: at 1280 wide, back and more-games are 142x80 and the
        // title is 426x160.
        backBg.pixelInset = new Rect(0f, 0f, Screen.width / 9, Screen.width / 16);

        mGames = GameObject.Find("MGames").guiTexture;
        mGames.pixelInset = new Rect(0f, 0f, Screen.width / 9, Screen.width / 16);

        title = GameObject.Find("levelTitle").guiTexture;
        title.pixelInset = new Rect(0f, 0f, Screen.width / 3, Screen.width / 8);
    }

    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            MovementControl(Input.mousePosition);
        }
    }

    void MovementControl(Vector2 position)
    {
        if (backBg.GetScreenRect().Contains(position))
        {
            // The tint is set just before the Loading scene replaces this screen and moves on to
            // bike selection.
            backBg.guiTexture.color = selectedOverColor;
            Loading.levelName = "bikeselection";
			Application.LoadLevel ("LoadingScene");
        }

        if (mGames.GetScreenRect().Contains(position))
        {
            PromiseAdsManager.Instance.ShowMoreGamesNew();
        }

    }


    void OnGUI()
    {
        // Next shows while clickCount is below 4 (totallevels - 1), so at most four pages past the
        // first.
        if (clickCount < totallevels - 1)
        {
            if (GUI.Button(new Rect(Screen.width / 1.15f, Screen.height / 1.25f, Screen.width / 16, Screen.width / 18), string.Empty, nextStyle))
            {

                clickCount += 1;
                // A row still at x 0 resets the count to 1, so the first slide always targets
                // -325. Page n sits at n * -325, so page 2 is at -650.
                if (levels.transform.position.x == 0)
                {
                    clickCount = 1;
                }

                if (levels.transform.position.x != -300)
                {
                    iTween.MoveTo(levels, iTween.Hash("x", clickCount * -increase, "time", 0.1));
                }
            }
        }

        // Previous shows only after a forward page, and a row already at 0 ignores it.
        if (clickCount > 0)
        {
            if (GUI.Button(new Rect(Screen.width / 1.3f, Screen.height / 1.25f, Screen.width / 16, Screen.width / 18), string.Empty, prevStyle))
            {
                
                if (levels.transform.position.x != 0)
                {
                    clickCount -= 1;
                    // Returning to page 0 moves the row to x 0; otherwise it goes back to the
                    // place of the page before, wherever a slide has left it.
                    if (clickCount < 1)
                    {
                        iTween.MoveTo(levels, iTween.Hash("x", clickCount * increase, "time", 0.1));
                    }
                    else
                    {
                        iTween.MoveTo(levels, iTween.Hash("x", clickCount * -increase, "time", 0.1));
                    }
                }
            }
        }

    }
}
