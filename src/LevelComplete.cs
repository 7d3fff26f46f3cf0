/*
 * Runs the level-complete screen. On start it animates the screen's GUITextures into place with
 * iTween, rescales them to the screen width, records progress in PlayerPrefs and requests an ad.
 * One second later it rates the run by its finishing time and adds the points to the stored total.
 * OnGUI draws the star image and two score labels each frame, and Update passes each mouse press
 * to MovementControl. Progress is kept in PlayerPrefs and in static fields, so it survives scene
 * loads.
 */
using UnityEngine;
using System;

public class LevelComplete : MonoBehaviour
{
    public GameObject lvlcomplete;
    private GUITexture[] lvlcompletetextures;
    private GUITexture[] allscreens;

    public GUITexture tex1;
    
    public Texture2D starTex1;
    public Texture2D starTex2;
    public Texture2D starTex3;
    public Texture2D starTex4;
    public Texture2D starTex5;
    public Camera cam;

    private GUITexture lCompleteBg;
    private GUITexture title;
    private GUITexture playBtn;
    private GUITexture Lcbike;
    private GUITexture mGamesBtn;
    private GUITexture lBoard;
    private GUITexture achivements;
    private GUITexture google;
    private GUITexture LCscore;
    private GUITexture LCTitle;
    private GUITexture LCtotalscore;
    private GUITexture resetbutton;
    private GUITexture ShareonFB;
    private GUITexture homebtn;
    private GUITexture rating;
    private GUITexture notSignedIn;

    public Texture2D GsignedIn;
	
	/// <summary>
	/// Divisors for the y of the level and total score labels in OnGUI (Screen.height / value). On
	/// a 480-pixel screen, 0.8 and 0.9 give 600 and about 533, below the bottom edge. scoreposs
	/// sets both to 1.8, about 267, which brings the labels into view once the rating is known.
	/// </summary>
	private float lvlscoreposs;
	private float tscoreposs;

	
	/// <summary>
	/// Scratch values for buttoncalculations: each helper writes one field and the next reads it,
	/// so they only hold results for the last GUITexture processed.
	/// </summary>
	private float xval;
	private float xdashval;
	private float ydashval;
	private float zval;

    public GameObject moreGamesCamera;
    public Vector3[] newMgPoses;

    /// <summary>
    /// Rectangle that every star image is drawn in, computed once from the screen size when the
    /// component is created. At 1280x480 it is x 640-182=458, y about 137, about 365 wide and 60
    /// high.
    /// </summary>
    private Rect star1 = new Rect(Screen.width / 2 - Screen.width / 7, Screen.height / 3.5f, Screen.width / 3.5f, Screen.height / 8);

    private bool draw2Stars, draw3Stars, draw1Stars, draw4Stars, draw5Stars;
    private int _totalSecs;
    /// <summary>
    /// Static, so these keep their values across scene loads and other scenes can read them without
    /// a reference.
    /// </summary>
    public static int levelscore;
    public static bool levelcomplete;
    public static int unlocklevel = 0;
    public static bool fromLevelComplete;
    public static string nextLevel;
    public Color selectedOverColor;
    int increment;
    public Font myFont;
    float size;
    void Awake()
    {
        camer.savePoint1 = false;
        camer.savePoint2 = false;
        MoveNewMoregames(0, true);
    }

    /// <summary>
    /// Snaps moreGamesCamera instantly (time 0) to local (-30, 0, 0). If show is set, it then
    /// slides the camera to newMgPoses[posIndex] over one second after a one-second delay, so
    /// newMgPoses needs an entry at posIndex.
    /// </summary>
    void MoveNewMoregames(int posIndex, bool show)
    {
        iTween.MoveTo(moreGamesCamera, iTween.Hash("position", new Vector3(-30f, 0f, 0f), "time", 0, "delay", 0, "islocal", true));
        if (show)
        {
            iTween.MoveTo(moreGamesCamera, iTween.Hash("position", newMgPoses[posIndex], "time", 1, "delay", 1, "islocal", true));
        }
    }

    void Start()
    {
        lvlscoreposs = 0.8f;
        tscoreposs = 0.9f;
		
        lvlcompletetextures = lvlcomplete.transform.GetComponentsInChildren<GUITexture>();
        // allscreens has to be filled before resolutionIndependent below, which iterates it.
        allscreens = transform.GetComponentsInChildren<GUITexture>();

        unlocklevel = camer.currentlevel;
        lvlcompletein();
        resolutionIndependent();

        camer.savePoint1 = false;
        camer.savePoint2 = false;

        Invoke("runActions", 2.0f);
        // Parses the characters from index 10 onward as the level number: a tail of "7" gives 7,
        // then 8 after the increment. A name shorter than eleven characters, or a tail that isn't
        // a number, throws here and ends Start early.
        increment = int.Parse(destinationCheck.levelName.Substring(10));
        increment++;

        // The number of the level that follows this one.
        nextLevel = increment.ToString();
        levelcomplete = true;

        print(increment + "increment" + nextLevel + "unlocklevel" + unlocklevel);

        // The unlocked count only rises, so replaying an earlier level leaves it unchanged.
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) < increment)
        {
            PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, increment);
        }
        // The bike checks read the stored total, not increment, and need an exact match. Each one
        // fires when the total is 3, 6, 8, 9, 10, 12 or 14, and fires again on later completions
        // while the total stays there.
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 3)
        {
            PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
        }
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 6)
        {
            PlayerPrefs.SetString(GameEnums.Bike3UnLocked, "true");
        }
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 8)
        {
            PlayerPrefs.SetString(GameEnums.Bike4UnLocked, "true");
        }
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 9)
        {
            PlayerPrefs.SetString(GameEnums.Bike5UnLocked, "true");
        }
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 10)
        {
            PlayerPrefs.SetString(GameEnums.Bike6UnLocked, "true");
        }
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 12)
        {
            PlayerPrefs.SetString(GameEnums.Bike7UnLocked, "true");
        }
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 14)
        {
            PlayerPrefs.SetString(GameEnums.Bike8UnLocked, "true");
        }
        print("Unityy Total Unlocked levels" + PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) + "unlocklevel" + unlocklevel);
        Invoke("submitScore", 1f);
        if (unlocklevel == 2)
        {
            Debug.Log("unlock achivement1");
        }
        else if(unlocklevel == 4)
        {
			
            Debug.Log("unlock achivement2");
        }
        else if(unlocklevel == 6)
        {
			
            Debug.Log("unlock achivement3");
        }


        camer.savePoint1 = false;
        camer.savePoint2 = false;
        PromiseAdsManager.Instance.ShowAd(GameState.LEVEL_COMPLETE);
    }

    void submitScore()
    {
        
        Debug.Log("submit Score");
    }



    void runActions()
    {

    }

    /// <summary>
    /// Buckets the absolute finishing time: up to 30 s gives 5 stars and 500, 31–49 gives 4 and
    /// 400, 50–80 gives 3 and 300, 81–120 gives 2 and 200, and above 120 gives 1 and 100. Any whole
    /// number lands in exactly one branch. The score is added to the stored total, so 65 s on a
    /// stored 1200 makes 1500.
    /// </summary>
    void showRating()
    {
		
		_totalSecs = Math.Abs(destinationCheck.totalSeconds);

        if (_totalSecs > 30 && _totalSecs < 50)
        {
            draw4Stars = true;
            levelscore = 400;
        }
        else if (_totalSecs >= 50 && _totalSecs <= 80)
        {
            draw3Stars = true;
            levelscore = 300;
        }
        else if (_totalSecs > 80 && _totalSecs <= 120)
        {
            draw2Stars = true;
            levelscore = 200;
        }
        else if (_totalSecs > 120)
        {
            draw1Stars = true;
            levelscore = 100;
        }
        else if (_totalSecs <= 30)
        {
            draw5Stars = true;
            levelscore = 500;
        }
        int score = PlayerPrefs.GetInt(GameEnums.Score) + levelscore;
        PlayerPrefs.SetInt(GameEnums.Score, score);


    }

    void Update()
    {
		if(Input.GetMouseButtonDown(0))
		{
            print("unity don't click on any thing");
			MovementControl(Input.mousePosition);
		}
    }

    /// <summary>
    /// Each call looks its object up by name, so a missing object throws at .gameObject and skips
    /// the rest. ScaleFrom and MoveFrom animate from the given value back to the current one.
    /// Panels scale and fade within the first second, the camera reaches z 11 after 1.2 s, and the
    /// buttons slide in at 1.3, 1.5 and 1.7 s.
    /// </summary>
    void lvlcompletein()
    {
        Invoke("scoreposs", 1.0f);
        iTween.ScaleFrom(GameObject.Find("Ugblk1").gameObject, iTween.Hash("x", 100, "y", 100, "time", 0.9, "delay", 0, "easetype", "easeOutBack"));
        iTween.ScaleFrom(GameObject.Find("Ugselect").gameObject, iTween.Hash("x", 50, "y", 50, "time", 0.8, "delay", 0, "easetype", "easeOutBack"));
        iTween.FadeTo(GameObject.Find("Ugblk1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", "easeOutExpo"));
        iTween.FadeTo(GameObject.Find("Ugselect").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", "easeOutExpo"));
        iTween.FadeTo(GameObject.Find("Ugbike").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.7, "easetype", "easeInOutBounce"));
        iTween.FadeTo(GameObject.Find("lvlcomscorebox").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.7, "easetype", "easeInOutBounce"));
        iTween.FadeTo(GameObject.Find("Lvlcompletefb").gameObject, iTween.Hash("alpha", 0.5, "time", 0.4, "delay", 0.8, "easetype", "easeOutExpo"));
        iTween.ScaleFrom(GameObject.Find("Lvlcompletefb").gameObject, iTween.Hash("x", 50, "y", 50, "time", 0.4, "delay", 0.8, "easetype", "easeOutBack"));
        iTween.FadeTo(GameObject.Find("Lvlcompleteovrscore").gameObject, iTween.Hash("alpha", 0.4, "time", 0.8, "delay", 0.9, "easetype", "easeInOutBounce"));
        iTween.FadeTo(GameObject.Find("Lvlcompletestuntcore").gameObject, iTween.Hash("alpha", 0.4, "time", 0.8, "delay", 0.9, "easetype", "easeInOutBounce"));
        iTween.FadeTo(GameObject.Find("Lvlcompleteachiv").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.9, "easetype", "easeInOutBounce"));
        iTween.FadeTo(GameObject.Find("Lvlcompletelb").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.9, "easetype", "easeInOutBounce"));
        iTween.MoveFrom(GameObject.Find("Lvlcompletemenubtn").gameObject, iTween.Hash("x", 5.1, "time", 0.8, "delay", 1.3, "easetype", "easeOutExpo"));
        iTween.MoveFrom(GameObject.Find("Lvlcompletetrybtn").gameObject, iTween.Hash("x", -1.1, "time", 0.8, "delay", 1.5, "easetype", "easeOutExpo"));
        iTween.MoveFrom(GameObject.Find("Lvlcompletemgbtn").gameObject, iTween.Hash("x", 1.1, "time", 0.8, "delay", 1.7, "easetype", "easeOutExpo"));
        // The next button only animates in for levels up to 15, the same limit MovementControl
        // applies to its click.
        if (unlocklevel <= 15)
        {
            iTween.MoveFrom(GameObject.Find("Lvlcompletenextbtn").gameObject, iTween.Hash("y", -0.4, "time", 0.6, "delay", 1.9, "easetype", "easeInOutBounce"));
        }
        iTween.MoveTo(cam.gameObject, iTween.Hash("z", 11, "time", 0.3, "delay", 1.2, "easetype", "easeOutBounce"));
    }
    /// <summary>
    /// Moves the labels on screen in the same step that sets levelscore.
    /// </summary>
    void scoreposs()
    {
        lvlscoreposs = 1.8f;
        tscoreposs = 1.8f;
        showRating();
        CancelInvoke("scoreposs");
    }
    /// <summary>
    /// Each button is tested alone, so a click can trigger more than one action.
    /// </summary>
    void MovementControl(Vector2 position)
    {
        if (GameObject.Find("Lvlcompletemgbtn").guiTexture.GetScreenRect().Contains(position))
        {
            PromiseAdsManager.Instance.ShowMoreGamesNew();
        }
        // Next loads no level itself: it flags selectedBikeData and points the Loading scene at
        // MenuNew.
        if (GameObject.Find("Lvlcompletenextbtn").guiTexture.GetScreenRect().Contains(position) && unlocklevel <= 15)
        {
            
            selectedBikeData.cameFromLevelCompeter = true;
            Loading.levelName = "MenuNew";
            Application.LoadLevel("LoadingScene");
           
        }
        // Retry clears both camer save points, then reloads camer.LevelName directly, skipping the
        // Loading scene.
        if (GameObject.Find("Lvlcompletetrybtn").guiTexture.GetScreenRect().Contains(position))
        {
            camer.savePoint1 = false;
            camer.savePoint2 = false;
            Application.LoadLevel(camer.LevelName);
        }
        if (GameObject.Find("Lvlcompletemenubtn").guiTexture.GetScreenRect().Contains(position))
        {

            Loading.levelName = "MenuNew";
			Application.LoadLevel ("LoadingScene");
         
        }
        if (GameObject.Find("Lvlcompletefb").guiTexture.GetScreenRect().Contains(position))
        {
            IntegerMoreGames.Share();
        }
        if (GameObject.Find("Lvlcompleteachiv").guiTexture.GetScreenRect().Contains(position))
        {
        }
        if (GameObject.Find("Lvlcompletelb").guiTexture.GetScreenRect().Contains(position))
        {
        }
    }
    void authenticationSucceededEvent(string param)
    {
        // Nothing on this screen sets google, so then only the flag is kept.
        if (google != null) google.guiTexture.texture = GsignedIn;
        GSConfig.isSignG = true;
    }
    void OnGUI()
    {

        // Screen.width / 35 is integer division, so size is whole and its text parses as an int;
        // at 1280 wide it is 36.
        size =  Screen.width / 35;
        GUIStyle sty = new GUIStyle();
        sty.font = myFont;
        sty.normal.textColor = Color.white;
        sty.fontSize = int.Parse(size.ToString());

        // All five flags draw into star1, and each showRating call sets exactly one of them.
        if (draw2Stars == true)
        {
            GUI.DrawTexture(star1, starTex2, ScaleMode.StretchToFill, true, 10f);
        }
		
        if (draw1Stars == true)
        {
            GUI.DrawTexture(star1, starTex1, ScaleMode.StretchToFill, true, 10f);
        }	
		
        if (draw3Stars == true)
        {
            GUI.DrawTexture(star1, starTex3, ScaleMode.StretchToFill, true, 10f);
        }		
		
        if (draw4Stars == true)
        {
            GUI.DrawTexture(star1, starTex4, ScaleMode.StretchToFill, true, 10f);
        }
        if (draw5Stars == true)
        {
            GUI.DrawTexture(star1, starTex5, ScaleMode.StretchToFill, true, 10f);
        }		
        GUI.Label(new Rect(Screen.width /1.70f, Screen.height / lvlscoreposs, 100f, 50f), "" + levelscore, sty);
		
        // The total is read from PlayerPrefs every frame, so it includes levelscore once
        // showRating has run.
        GUI.Label(new Rect(Screen.width /3.1f, Screen.height / tscoreposs, 100f, 50f), "" + PlayerPrefs.GetInt(GameEnums.Score), sty);		
    }

	/// <summary>
	/// Scales every child GUITexture not tagged "bg" by Screen.width / 1280, keeping its
	/// proportions and centring it on its position; "bg" textures cover the whole screen. The
	/// helpers reduce to width Screen.width * w / 1280 and height Screen.width * h / 1280, with the
	/// 480 cancelling out. For example, a 200x100 inset on a 1920-wide screen becomes 300x150 at
	/// (-150, -75).
	/// </summary>
	void  resolutionIndependent ()
	{

		
		foreach(GUITexture a in allscreens)
		{
            if (a.gameObject.tag != "bg")
            {
                buttoncalculations(a.pixelInset.width, a.pixelInset.height, 1280, 480);
                a.pixelInset = new Rect(-((Screen.width / ydashval)) / 2, -((Screen.width / zval)) / 2, ((Screen.width / ydashval)), (Screen.width / zval));
            }
            else
            {
                a.pixelInset = new Rect(-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);
            }	
		

		}		
	}
	
	
	void  xfun ( float buttonwidth ,  float buttonheight  )
	{
		xval = buttonwidth / buttonheight;
		
		
	}
	
	
	void  xdashfun ( float buttonwidth ,  float pageres ,  float minscreen  )
	{
		xdashval = (buttonwidth * minscreen) / pageres;		
	}
	
	void  ydashfun ( float minscreen ,  float xdashval  )
	{
		ydashval = minscreen / xdashval;
	}
	
	void  zfun (  )
	{
		zval = xval * ydashval;
		
		
	}
	
	/// <summary>
	/// Call order matters: ydashfun reads xdashval, and zfun combines xval and ydashval into
	/// pageres / buttonheight.
	/// </summary>
	void  buttoncalculations ( float buttonwidth ,  float buttonheight ,  float pageres ,  float minscreen  )
	{
		xfun (buttonwidth, buttonheight);
		xdashfun (buttonwidth, pageres, minscreen);
		ydashfun (minscreen, xdashval);
		zfun ();
		
	}
}
