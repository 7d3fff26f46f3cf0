/*
 * Builds and animates the main menu out of scene GUITexture objects, then sends left clicks or
 * touches to the button they land on. Start looks up each texture by name, sizes its pixel inset
 * from the screen width, and starts staggered iTween fades and moves. The static GSConfig.isSignG
 * flag decides which sign-in texture is shown, and authenticationSucceededEvent sets it. Update
 * then passes each press to MovementControl, which loads scenes, opens a link or calls the ads
 * manager.
 */
using UnityEngine;

public class Menu : MonoBehaviour {
	
	public Texture2D GsignedIn;
	private GUITexture menuBg;
	private GUITexture title;
	private GUITexture playBtn;
	private GUITexture settingsBtn;
	private GUITexture mGamesBtn;
	private GUITexture lBoard;
	private GUITexture achivements;
	private GUITexture google;
	private GUITexture noAds;
	private GUITexture rateUs;
	private GUITexture buyPro;
	private GUITexture notSignedIn;
	/// <summary>
	/// Target positions are in viewport space (0 to 1). The tweens below use only x and y, so z is
	/// never used.
	/// </summary>
	private Vector3 _playPos = new Vector3(0.1775422f,0.27f, 1.0f);
	private Vector3 _titlePos = new Vector3(0.09f,0.58f, 1.0f);
	private Vector3 _settingsPos = new Vector3(0.28f,0.12f, 0);
	private Vector3 _mGamesPos = new Vector3(0.095f,0.12f, 0);
	private Vector3 _achivementsPos = new Vector3(0.78f,0.12f, 1.0f);
	private Vector3 _lBoardsPos = new Vector3(0.88f,0.12f, 1.0f);
	private Vector3 _googlePos = new Vector3(0.76f,0.28f, 1.0f);
	private bool promoClosed;
	public Color selectedOverColor;
	public string Url;
	/// <summary>
	/// Static, so it keeps counting across scene reloads: each time the menu's Start runs, it goes
	/// up by one.
	/// </summary>
	public static int showedmenu=0;
	
	private void Start (){
		
		showedmenu++;
		
		menuBg = GameObject.Find("MenuBg").guiTexture;
		// Insets come from Screen.width and mostly use integer division. At 1280 wide the play
		// button is 213 by 106 (1280/6, 1280/12), while the title uses float division (426.67 by
		// 256).
		menuBg.pixelInset = new Rect(0.0f,0.0f, Screen.width, Screen.height);
		
		playBtn = GameObject.Find("PlayBtn").guiTexture;
		playBtn.pixelInset = new Rect(0.0f,0.0f, (Screen.width/6), (Screen.width/12));
		
		settingsBtn = GameObject.Find("SettingsBtn").guiTexture;
		settingsBtn.pixelInset = new Rect(0.0f,0.0f, (Screen.width/6), (Screen.width/19));
		
		mGamesBtn = GameObject.Find("MGames").guiTexture;
		mGamesBtn.pixelInset = new Rect(0.0f,0.0f, (Screen.width/6), (Screen.width/19));
		
		title = GameObject.Find("Title").guiTexture;
		title.pixelInset = new Rect(0.0f,0.0f, Screen.width/3f, Screen.width/5f);
		
		lBoard = GameObject.Find ("LBoard").guiTexture;
		lBoard.pixelInset = new Rect(0.0f,0.0f, (Screen.width/13), (Screen.width/15));
		
		achivements = GameObject.Find ("Achivements").guiTexture;
		achivements.pixelInset = new Rect(0.0f,0.0f, (Screen.width/13), (Screen.width/15));
		
		google = GameObject.Find ("Google").guiTexture;
		google.pixelInset = new Rect(0.0f,0.0f, (Screen.width/5), (Screen.width/22));
		
		noAds = GameObject.Find ("store").guiTexture;
		// A square of Screen.width/6.5 pinned to the top-right corner. At 1280x720 it is 196.9
		// wide at x 1083.1, y 523.1, because inset y counts up from the bottom.
		noAds.pixelInset = new Rect((Screen.width - (Screen.width/6.5f)), (Screen.height - (Screen.width/6.5f)), (Screen.width/6.5f), (Screen.width/6.5f));
		
		rateUs = GameObject.Find ("Rateus").guiTexture;
		rateUs.pixelInset = new Rect(0.0f, 0.0f,(Screen.width/6), (Screen.width/19));
		
		buyPro = GameObject.Find ("buyPro").guiTexture;
		buyPro.pixelInset = new Rect(0.0f, 0.0f, (Screen.width/7), (Screen.width/9));
		
		notSignedIn = GameObject.Find("NotSignedIn").guiTexture;
		notSignedIn.pixelInset = new Rect(0.0f, 0.0f, (Screen.width/35), (Screen.width/15));
		
		// Timeline by delay: background at 0, title at 0.2, play at 1, settings and more-games at
		// 1.9, rate-us, store and buy-pro at 2.3, the sign-in button at 2.6, then leaderboard and
		// achievements at 2.9.
		iTween.FadeTo (menuBg.gameObject, iTween.Hash("alpha",1, "time" ,0.5, "delay" , 0, "easetype" , iTween.EaseType.easeInCubic) );
		
		iTween.FadeTo(title.gameObject, iTween.Hash("alpha",1, "time" ,1, "delay" , 0.2, "easetype" , iTween.EaseType.easeInCubic) );
		iTween.ScaleTo (title.gameObject, iTween.Hash("x",0.1, "y" , 0.1, "time" , 1, "delay" , 0, "easetype" , iTween.EaseType.easeOutElastic) );
		iTween.MoveTo (title.gameObject, iTween.Hash("y",_titlePos.y, "time" , 1, "delay" , 0, "easetype" , iTween.EaseType.easeOutElastic) );
		
		// Only y is animated here, so the x set in the scene stays.
		iTween.MoveTo (playBtn.gameObject, iTween.Hash("y",_playPos.y, "time" , 1.2, "delay" , 1, "easetype" , iTween.EaseType.easeInOutExpo) );
		iTween.MoveTo (settingsBtn.gameObject, iTween.Hash("y",_settingsPos.y, "time" , 1.2, "delay" , 1.9, "easetype" , iTween.EaseType.easeInOutExpo) );
		iTween.MoveTo (mGamesBtn.gameObject, iTween.Hash("y",_mGamesPos.y, "time" , 1.2, "delay" , 1.9, "easetype" , iTween.EaseType.easeInOutExpo) );
		iTween.FadeTo (rateUs.gameObject, iTween.Hash("alpha",1, "time",1.2, "delay" ,2.3, "easetype" , iTween.EaseType.easeInOutExpo) );
		
		iTween.MoveTo (lBoard.gameObject, iTween.Hash("x",_lBoardsPos.x,"y",_lBoardsPos.y, "time" , 0.8, "delay" , 2.9, "easetype" , iTween.EaseType.easeOutExpo) );
		iTween.MoveTo (achivements.gameObject, iTween.Hash("x",_achivementsPos.x,"y",_achivementsPos.y, "time" , 0.8, "delay" , 2.9, "easetype" , iTween.EaseType.easeOutExpo) );
		iTween.MoveTo (google.gameObject, iTween.Hash("x",_googlePos.x,"y",_googlePos.y, "time" , 0.8, "delay" , 2.6, "easetype" , iTween.EaseType.easeOutExpo) );
		
		iTween.FadeTo (notSignedIn.gameObject, iTween.Hash("alpha",1, "time" , 0.8, "delay" , 2.9, "easetype" , iTween.EaseType.easeOutExpo) );
		iTween.FadeTo (notSignedIn.gameObject, iTween.Hash("alpha",0, "time" , 0.8, "delay" , 2.9, "easetype" , iTween.EaseType.easeOutExpo) );
		iTween.FadeTo (google.gameObject, iTween.Hash("alpha",1, "time" , 0.8, "delay" , 2.6, "easetype" , iTween.EaseType.easeOutExpo) );

		iTween.FadeTo (noAds.gameObject, iTween.Hash("alpha",1, "time" , 0.5, "delay" , 2.3, "easetype" , iTween.EaseType.easeInCubic) );
		iTween.FadeTo (buyPro.gameObject, iTween.Hash("alpha",1, "time" , 0.5, "delay" , 2.3, "easetype" , iTween.EaseType.easeInCubic) );
		
		// Swaps the textures only if sign-in already succeeded, so a reloaded menu stays in the
		// signed-in state.
		if(GSConfig.isSignG){
			google.guiTexture.texture =  GsignedIn; notSignedIn.guiTexture.texture = GsignedIn;
		}
			
		
		PromiseAdsManager.Instance.ShowAd(GameState.MENU);
	}

	
	
	void OnDisable(){
		
	}
	
	/// <summary>
	/// Sets the signed-in texture and the static flag, so any later Start shows that state from the
	/// beginning.
	/// </summary>
	void authenticationSucceededEvent( string param )
	{
		google.guiTexture.texture = GsignedIn;
		GSConfig.isSignG = true;
	}
	
	
	private void Update() {
		// Button 0 also covers single touches on mobile. The Vector3 position turns into a Vector2
		// and loses z.
		if (Input.GetMouseButtonDown(0)) {
			MovementControl(Input.mousePosition);
		}
	}
	
	
	/// <summary>
	/// Each button check is a separate if, not else-if, so a press inside overlapping rects runs
	/// every matching action.
	/// </summary>
	private void MovementControl(Vector2 position) {
		if (playBtn.GetScreenRect().Contains(position)) {
			
			// The tint shows the press before the scene changes.
			playBtn.guiTexture.color = selectedOverColor;
			// Stores the target scene name in the static Loading.levelName before loading the
			// intermediate scene that reads it.
			Loading.levelName = "bikeselection";	
			Application.LoadLevel("LoadingScene");
		}		
		
		
		if (settingsBtn.GetScreenRect().Contains(position)) {
			settingsBtn.guiTexture.color = selectedOverColor;	
			Application.LoadLevel("settings");
		}
		
		
		if (mGamesBtn.GetScreenRect().Contains(position)) {			
			PromiseAdsManager.Instance.ShowMoreGamesNew();
		}
		
		if (google.GetScreenRect().Contains(position)) {
			
		}
		
		if (noAds.GetScreenRect().Contains(position)) {
		
			Application.LoadLevel("Store");
		}
		
		if (achivements.GetScreenRect().Contains(position)) {
			
		}
		
		if (lBoard.GetScreenRect().Contains(position)) {
			
		}
		
		if (rateUs.GetScreenRect().Contains(position)) {
		rateUs.guiTexture.color = selectedOverColor;
		Application.OpenURL("market://details?id=com.calvivia.stuntmania3d");
		}
	}
}
