/*
 * Drives the try-again popup. Start finds five GUITextures by name and resizes each one through
 * buttoncalculations. OnEnable and OnDisable keep the static showingTryAgain equal to whether this
 * component is enabled, so other code can read it. Update passes each mouse press to
 * MovementControl, which hit-tests the reset, more-games and home buttons.
 */
using UnityEngine;

public class TryAgainPop : MonoBehaviour {

    GUITexture menuBg;
    GUITexture audioBtn;
    GUITexture resetBtn;
    GUITexture homeBtn;
    GUITexture mGamesBtn;
    GUITexture closeBtn;
    GUITexture achivements;
    GUITexture google;
    GUITexture noAds;
    GUITexture lftitle;

    /// <summary>
    /// buttoncalculations writes these results, and the pixelInset assignment after each call reads
    /// them, so each call must come right before its own texture's assignment.
    /// </summary>
    float xval;
    float xdashval;
    float ydashval;
    float zval;
 

    public static bool showingTryAgain = false;

    public string levelName;
    public Color selectedOverColor;
    
	void Start ()
    {
        levelName = Application.loadedLevelName;

        menuBg = GameObject.Find("blk").guiTexture;
        // The authored inset size is read before it is overwritten. This makes the scaling depend
        // on the texture's original size.
        buttoncalculations(menuBg.pixelInset.width, menuBg.pixelInset.height, 1280, 480);
        menuBg.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);
        // Only the background is moved to the screen's bottom-left corner; its z is kept so
        // layering does not change.
        menuBg.transform.position = new Vector3(0, 0, menuBg.transform.position.z);
        resetBtn = GameObject.Find("reset").guiTexture;
        buttoncalculations(resetBtn.pixelInset.width, resetBtn.pixelInset.height, 1280, 480);
        resetBtn.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);
        mGamesBtn = GameObject.Find("Tgame").guiTexture;
        buttoncalculations(mGamesBtn.pixelInset.width, mGamesBtn.pixelInset.height, 1280, 480);
        mGamesBtn.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);
        homeBtn = GameObject.Find("homeBtn").guiTexture;
        buttoncalculations(homeBtn.pixelInset.width, homeBtn.pixelInset.height, 1280, 480);
        homeBtn.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);
        lftitle = GameObject.Find("lftitle").guiTexture;
        buttoncalculations(lftitle.pixelInset.width, lftitle.pixelInset.height, 1280, 480);
        lftitle.pixelInset = new Rect(0, 0, Screen.width / ydashval, Screen.width / zval);

	}
    /// <summary>
    /// Other scripts can read showingTryAgain to tell whether the popup is up.
    /// </summary>
    void OnEnable()
    {
        showingTryAgain = true;
    }
    void OnDisable()
    {
        showingTryAgain = false;
    }
	// Update is called once per frame
	void Update ()
    {
        if (Input.GetMouseButtonDown(0))
        {
            MovementControl(Input.mousePosition);
        }
	}
    
   
    void MovementControl(Vector2 position)
    {
        // The reset button uses HitTest while the other two use GetScreenRect().Contains. The game
        // is unpaused and the current scene, saved in Start, is reloaded.
        if (resetBtn.HitTest(position))
        {
            print("reset Game");
			camer.gamePause=false;
            Application.LoadLevel(levelName);
            // Sets time back to normal speed in case the game was paused with timeScale 0.
            Time.timeScale = 1;
			camer.gamePause=false;
            showingTryAgain = false;
        }

        if (mGamesBtn.GetScreenRect().Contains(position))
        {
            PromiseAdsManager.Instance.ShowMoreGamesNew();

            Time.timeScale = 1;
        }

        if (homeBtn.GetScreenRect().Contains(position))
        {

            Application.LoadLevel("MenuNew");

        }

    }

    private void xfun(float buttonwidth, float buttonheight)
    {
        xval = buttonwidth / buttonheight;
    }

    private void xdashfun(float buttonwidth, float pageres, float minscreen)
    {
        xdashval = buttonwidth * minscreen / pageres;
    }

    private void ydashfun(float minscreen, float xdashval)
    {
        ydashval = minscreen / xdashval;
    }

    private void zfun()
    {
        zval = xval * ydashval;
    }

    /// <summary>
    /// Sizes a texture to match a 1280-pixel-wide reference layout. For a 256x128 texture: xval=2,
    /// xdashval=256*480/1280=96, ydashval=5 and zval=10. The inset then becomes Screen.width/5 by
    /// Screen.width/10, so the 2:1 shape is kept, and at 1280 wide it is 256x128. The minscreen
    /// value cancels out of the result.
    /// </summary>
    private void buttoncalculations(float buttonwidth, float buttonheight, float pageres, float minscreen)
    {
        xfun(buttonwidth, buttonheight);
        xdashfun(buttonwidth, pageres, minscreen);
        ydashfun(minscreen, xdashval);
        zfun();
    }
}
