/*
 * Runs a menu scene built from GUITexture panels: main menu, level pages, bike selection, settings
 * and store, switched by tapping named on-screen objects. Update hands each mouse-down position to
 * clickcontrol, which hit-tests objects found by name, but only inside blocks whose page flag is
 * set. Each page has an in method that activates its object, sets or schedules its flag and starts
 * iTween fades, moves and scales, and an out method that clears the flag and animates away.
 * lvlcount picks the visible page of three levels and bikecount the shown bike; PlayerPrefs unlock
 * values gate both. Choosing a bike stores level and bike names and loads LoadingScene.
 */
using UnityEngine;
using System.Collections;


public class MenuPage : MonoBehaviour {
	
	/// <summary>
	/// Panel roots. Each in method activates its root before looking up children by name, because
	/// GameObject.Find only returns active objects.
	/// </summary>
	public GameObject menu;
	public GameObject lvlselection;
	public GameObject settings;
	public GameObject lvlcomplete;
	public GameObject lvlfail;
	public GameObject upgrade;
	public GameObject store;
	GUITexture[] menutextures;
	GUITexture[] lvlselectiontextures;
	GUITexture[] settingstextures;
	GUITexture[] lvlcompletetextures;
	GUITexture[] lvlfailtextures;
	GUITexture[] upgradetextures;
	GUITexture[] storetextures;
	/// <summary>
	/// Every GUITexture under this object that is active when Start runs. resolutionIndependent
	/// resizes them once.
	/// </summary>
	GUITexture[] allscreens; 
	/// <summary>
	/// Its material's main texture is swapped per page: bg on the main menu, commonbg after
	/// menuout, upgradebg on the bike page.
	/// </summary>
	public GameObject menubg;
	/// <summary>
	/// Inactive at Start; menuout turns it on and nothing in this class turns it off again.
	/// </summary>
	public GameObject strip;
	/// <summary>
	/// Particle emitters and their objects are looked up by scene name in Start. bikeugeffect emits
	/// bikeupgeffect1 after each bike change.
	/// </summary>
	ParticleEmitter bikeupgeffect1;
	GameObject bikeuppar1;
	ParticleEmitter bikeupgeffect2;
	GameObject bikeuppar2; 
	ParticleEmitter bikeupgeffect3;
	GameObject bikeuppar3; 
	ParticleEmitter bikeupgeffect4;
	GameObject bikeuppar4; 
	ParticleEmitter bikeupgeffect5;
	GameObject bikeuppar5; 
	ParticleEmitter bikeupgeffect6;
	GameObject bikeuppar6; 
	/// <summary>
	/// Bike models 1 to 8 on the bike page. Once a change settles, the single active one is the
	/// model bikecount points to.
	/// </summary>
	public GameObject ugbike1;
	public GameObject ugbike2;
	public GameObject ugbike3;
	public GameObject ugbike4;
	public GameObject ugbike5;
	public GameObject ugbike6;
	public GameObject ugbike7;
	public GameObject ugbike8;
	public GUIText totalscore;
	/// <summary>
	/// Swept back and forth along x by lightmove1 and lightmove2.
	/// </summary>
	public GameObject light;
	/// <summary>
	/// Only its z is tweened, toward the z of one of the two anchor objects found in Start.
	/// </summary>
	public Camera cam;
	/// <summary>
	/// Anchor objects found by name in Start. Only their transform z is read, as camera targets.
	/// </summary>
	GameObject lvlselectioncamposs; 
	GameObject maincamposs;
	public GameObject bikedetailsmainposs;
	/// <summary>
	/// Level page, 1 to 5. Page p shows levels 3p-2 to 3p; for example, page 4 holds levels 10, 11
	/// and 12. Only the arrow handlers change it, 1.2 s after the tap.
	/// </summary>
	int lvlcount;
	/// <summary>
	/// Shown bike, 1 to 8. It changes by one, 1 s after a next or previous tap. It isn't reset when
	/// the bike page is left and re-entered, so the page reopens on the same bike.
	/// </summary>
	int bikecount;
	int forscore;

	/// <summary>
	/// Page flags that open the matching block in clickcontrol. More than one can be true at once;
	/// settings, for example, opens without clearing menuactive.
	/// </summary>
	bool menuactive;
	bool lvlselectionactive;
	bool settingsactive;
	bool lvlcompleteactive;
	bool lvlfailactive;
	bool upgradeactive;
	/// <summary>
	/// False while a page change is pending, so arrow taps are ignored until lvlcountincrease or
	/// lvlcountdecrease runs.
	/// </summary>
	bool lvliconbtnactive;
	/// <summary>
	/// False while a bike change is pending, so next and previous taps are ignored until
	/// bikecountincrese or bikecountdecrz runs.
	/// </summary>
	bool bikecountactive;
	bool storeactive;
	public AudioClip nextAndPrevBtn;
	/// <summary>
	/// Static, so it keeps counting across reloads of this scene within one run. Start adds one
	/// each time.
	/// </summary>
	public static int showedmenu=0;
	/// <summary>
	/// Intermediate results of buttoncalculations. They are shared through fields and read by
	/// resolutionIndependent right after each call.
	/// </summary>
	float xval,xdashval,ydashval,zval;
	public GameObject moreGamesCamera;
	/// <summary>
	/// Local positions for moreGamesCamera, indexed by MoveNewMoregames. Indices 0 and 2 are used,
	/// so the array needs at least three entries.
	/// </summary>
	public Vector3[] newMgPoses;
        public GameObject adFreeBTN;
	/// <summary>
	/// Hit-tested on every tap, whichever page is open.
	/// </summary>
	public GameObject Mutetex;
	

        /// <summary>
        /// Hides adFreeBTN, then yields a one-second wait. As an iterator, its body only runs when
        /// started through StartCoroutine.
        /// </summary>
        IEnumerator showAdFreeBTN(bool show){
                adFreeBTN.SetActive (false);
                yield return new WaitForSeconds(1);
        }

	// Use this for initialization -----------------------------
	void Start () {

                print (LevelComplete.unlocklevel);
		// Counts this Start call in the static counter.
		showedmenu++;

		// GetInt yields 0 when the key is absent, so a first run shows a score of 0.
		forscore = PlayerPrefs.GetInt(GameEnums.Score);

		// Font size follows screen width with integer division. A 1280-pixel-wide screen gives
		// 1280 / 35 = 36, and a 720-wide one gives 20.
		totalscore.fontSize = Screen.width / 35;
		totalscore.text=""+forscore;
		camer.savePoint2 = false;
		camer.savePoint1 = false;
	  	// The texture arrays are gathered before the SetActive(false) calls below.
	  	// GetComponentsInChildren without includeInactive skips inactive objects, so reversing the
	  	// order would leave the hidden panels out.
	  	menutextures = menu.transform.GetComponentsInChildren<GUITexture>();
		lvlselectiontextures = lvlselection.transform.GetComponentsInChildren<GUITexture>();
		settingstextures = settings.transform.GetComponentsInChildren<GUITexture>();
		lvlcompletetextures = lvlcomplete.transform.GetComponentsInChildren<GUITexture>();
		lvlfailtextures = lvlfail.transform.GetComponentsInChildren<GUITexture>();
		upgradetextures = upgrade.transform.GetComponentsInChildren<GUITexture>();
		storetextures = store.transform.GetComponentsInChildren<GUITexture>();
		// allscreens is what resolutionIndependent walks. Any panel under this object that is
		// inactive at this moment keeps its authored pixel sizes.
		allscreens = transform.GetComponentsInChildren<GUITexture>();
		// Initial layout: only the menu panel and the background are active. The other panels are
		// activated later by their in methods.
		menu.SetActive(true);
		lvlselection.SetActive(false);
		settings.SetActive(false);
		lvlcomplete.SetActive(false);
		lvlfail.SetActive(false);
		upgrade.SetActive(false);
		strip.SetActive(false);
		menubg.SetActive(true);
		store.SetActive(false);
		
		// Starting state: menu page active, level page 1, bike 1, and both arrow locks released.
		menuactive = true;
		lvlcount=1;
		bikecount=1;
		

		lvliconbtnactive = true;
		bikecountactive = true;
		
		// If either anchor is missing or inactive, Find returns null, and the camera tweens that
		// read its transform later will throw.
		lvlselectioncamposs = GameObject.Find("lvlselectioncamposs");
		maincamposs = GameObject.Find("maincamposs");
		
		// For Bike upgrade effect
		bikeuppar1 = GameObject.Find("LightningArrowSparksExplosion");
		bikeupgeffect1 = bikeuppar1.particleEmitter;
		
		bikeuppar2 = GameObject.Find("LightningBigSpark");
		bikeupgeffect2 = bikeuppar2.particleEmitter;
		
		bikeuppar3 = GameObject.Find("LightningBurnedGround");
		bikeupgeffect3 = bikeuppar3.particleEmitter;
		
		bikeuppar4 = GameObject.Find("LightningFlash");
		bikeupgeffect4 = bikeuppar4.particleEmitter;
		
		bikeuppar5 = GameObject.Find("LightningFlashOnGround");
		bikeupgeffect5 = bikeuppar5.particleEmitter;
		
		bikeuppar6 = GameObject.Find("LightningSmokeFromGround");
		bikeupgeffect6 = bikeuppar6.particleEmitter;
		
		// Returning from a level skips the main menu and opens level selection directly. upgradein
		// clears this flag again once a level is picked.
		if(selectedBikeData.cameFromLevelCompeter){
			menuout();
			levelselectionin ();
		}
		else{
			menuin();
		}


		// Defaults for a first run: one level unlocked, and bike 2 stored as "false". If level
		// selection already opened above, lvlsunloak read TotalUnlockedLevs before this default; a
		// missing key reads as 0, which locks levels 2 to 15 just as 1 does.
		if (!PlayerPrefs.HasKey(GameEnums.TotalUnlockedLevs))
		{
			PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs,1);
		}
		if(!PlayerPrefs.HasKey(GameEnums.Bike2UnLocked)){
			PlayerPrefs.SetString(GameEnums.Bike2UnLocked,"false");
		}

		// Shows only bike 1, matching bikecount's starting value.
		forstartingbikes();

		// Must run after allscreens is filled. It rescales each collected texture's inset once,
		// from its current size.
		resolutionIndependent();
		// Parks the more-games camera at its hidden local position without sliding it in.
		MoveNewMoregames(0,false);

                Invoke ("runActionsFun", 1f);

                PromiseAdsManager.Instance.ShowAd(GameState.MENU);

        }
        void runActionsFun(){
        }
	// Update is called once per frame ------------------------
	void Update () {
		// Only the frame in which the primary button goes down is handled, so a held press counts
		// as one tap.
		if (Input.GetMouseButtonDown(0))
		{
			clickcontrol(Input.mousePosition);
		}
	}
	
	/// <summary>
	/// Always snaps moreGamesCamera to local (-30,0,0) with a zero-time tween. With show true, it
	/// then glides to newMgPoses[posIndex] over 1 s after a 1 s delay. posIndex must index into
	/// newMgPoses; this class passes 0 and 2.
	/// </summary>
	void MoveNewMoregames(int posIndex, bool show){
		
		iTween.MoveTo (moreGamesCamera, iTween.Hash ("position", new Vector3(-30,0,0),"time",0,"delay",0,"islocal",true));
		
		if(show)iTween.MoveTo (moreGamesCamera, iTween.Hash ("position", newMgPoses[posIndex],"time",1,"delay",1,"islocal",true));
		
	}
	
	// Main  Btn Controls---------------------------------
	void clickcontrol(Vector2 position)
	{
	//------------------------(MENU PAGE CONTROLS)-----------
		
		if (menuactive == true)
		{
			// Each button is found by name on every tap, and its screen rectangle is tested
			// against the tap. A block's named objects must be active whenever its flag is set.
			// The blocks are separate ifs, not else-ifs, so a flag changed by an earlier block
			// already admits a later block for the same tap position.
			if (GameObject.Find("settingbtn").guiTexture.GetScreenRect().Contains(position))
			{
				// Settings open over the menu. menuactive stays true, and settingsactive only
				// turns on 2 s later.
				settingsin();
			}
			
			if (GameObject.Find("Menubtn").guiTexture.GetScreenRect().Contains(position))
			{
				// Goes to level selection. The more-games camera first snaps away, then slides to
				// newMgPoses[0] after 1 s.
				menuout();
				levelselectionin ();
				MoveNewMoregames(0,true);
			}
			
			if (GameObject.Find("mgbtn").guiTexture.GetScreenRect().Contains(position))
			{
				PromiseAdsManager.Instance.ShowMoreGamesNew();
			}
		}
	//------------------------(LEVEL SELECTION PAGE CONTROLS)-----------
	
		// Tap condition for level selection screen ------------------
		if (lvlselectionactive == true)
		{
			// Back to the main menu: the level page animates out, the black patch fades fully in
			// over 0.6 s, and menuin runs 1 s after the tap, once that fade has ended.
			if (GameObject.Find("Lvlselectionoptionsbtn").guiTexture.GetScreenRect().Contains(position))
			{
				levelselectionout();
				iTween.FadeTo(GameObject.Find("MenuBlackPatch").gameObject, iTween.Hash("alpha", 1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
				Invoke("menuin",1.0f);
			}
			
			if (GameObject.Find("Lvlselectionmgbtn").guiTexture.GetScreenRect().Contains(position))
			{
				PromiseAdsManager.Instance.ShowMoreGamesNew();
			}
			// Level icons. Level n is accepted only on its page and only when TotalUnlockedLevs is
			// above n-1; level 1 needs only page 1. A hit stores the scene name for the loading
			// scene and moves on to bike selection, where a bike must still be picked.
			if (GameObject.Find("Lvlselectionlvl1").guiTexture.GetScreenRect().Contains(position) && lvlcount < 2)
			{
				Loading.levelName = "MR3DLevel-1";
				levelselectionout();
				upgradein();
			}
                        print (PlayerPrefs.GetInt (GameEnums.TotalUnlockedLevs) + "TotalUnlockedLevs");
			// Level 2 needs TotalUnlockedLevs of at least 2; with the first-run default of 1, taps
			// on it do nothing.
			if (GameObject.Find("Lvlselectionlvl2").guiTexture.GetScreenRect().Contains(position) && lvlcount < 2 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 1)
			{
				Loading.levelName = "MR3DLevel-2";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl3").guiTexture.GetScreenRect().Contains(position) && lvlcount < 2 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2)
			{
				Loading.levelName = "MR3DLevel-3";
				levelselectionout();
				upgradein();
			}
			// Page 2 icons: lvlcount > 1 and < 3 means exactly 2. Level 4 passes with a count of 4
			// and fails with 3.
			if (GameObject.Find("Lvlselectionlvl4").guiTexture.GetScreenRect().Contains(position) && lvlcount > 1 && lvlcount < 3 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 3)
			{
				Loading.levelName = "MR3DLevel-4";
				levelselectionout();
				upgradein();
			}
			
			if (GameObject.Find("Lvlselectionlvl5").guiTexture.GetScreenRect().Contains(position) && lvlcount > 1 && lvlcount < 3 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 4)
			{
				Loading.levelName = "MR3DLevel-5";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl6").guiTexture.GetScreenRect().Contains(position) && lvlcount > 1 && lvlcount < 3 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5)
			{
				Loading.levelName = "MR3DLevel-6";
				levelselectionout();
				upgradein();
			}
			// Page 3 icons (lvlcount exactly 3). Level 7 passes only when the count is above 6.
			if (GameObject.Find("Lvlselectionlvl7").guiTexture.GetScreenRect().Contains(position) && lvlcount > 2 && lvlcount < 4 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 6)
			{
				Loading.levelName = "MR3DLevel-7";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl8").guiTexture.GetScreenRect().Contains(position) && lvlcount > 2 && lvlcount < 4 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7)
			{
				Loading.levelName = "MR3DLevel-8";
				levelselectionout();
				upgradein();
			}
			
			if (GameObject.Find("Lvlselectionlvl9").guiTexture.GetScreenRect().Contains(position) && lvlcount > 2 && lvlcount < 4 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8)
			{
				Loading.levelName = "MR3DLevel-9";
				levelselectionout();
				upgradein();
			}
			// Page 4 icons (lvlcount exactly 4). Level 10 passes only when the count is above 9.
			if (GameObject.Find("Lvlselectionlvl10").guiTexture.GetScreenRect().Contains(position) && lvlcount > 3 && lvlcount < 5 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9)
			{
				Loading.levelName = "MR3DLevel-10";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl11").guiTexture.GetScreenRect().Contains(position) && lvlcount > 3 && lvlcount < 5 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 10)
			{
				Loading.levelName = "MR3DLevel-11";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl12").guiTexture.GetScreenRect().Contains(position) && lvlcount > 3 && lvlcount < 5 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11)
			{
				Loading.levelName = "MR3DLevel-12";
				levelselectionout();
				upgradein();
			}
			// Page 5 icons (lvlcount exactly 5). Level 15 passes only when the count is above 14.
			if (GameObject.Find("Lvlselectionlvl13").guiTexture.GetScreenRect().Contains(position) && lvlcount > 4 && lvlcount < 6 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 12)
			{
				Loading.levelName = "MR3DLevel-13";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl14").guiTexture.GetScreenRect().Contains(position) && lvlcount > 4 && lvlcount < 6 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13)
			{
				Loading.levelName = "MR3DLevel-14";
				levelselectionout();
				upgradein();
			}
			if (GameObject.Find("Lvlselectionlvl15").guiTexture.GetScreenRect().Contains(position) && lvlcount > 4 && lvlcount < 6 && PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 14)
			{
				Loading.levelName = "MR3DLevel-15";
				levelselectionout();
				upgradein();
			}
			// Next page. It is ignored on page 5 or while a change is pending. Each case locks the
			// arrows, schedules lvlcount + 1 for 1.2 s, shows the dot image for the new page,
			// fades the current three icons out over 0.4 s and fades the next three in.
			if (GameObject.Find("Lvlselectionrightarow").guiTexture.GetScreenRect().Contains(position) && lvlcount < 5 && lvliconbtnactive == true)
			{
				bikeSelSound.mee.playLevelSound();
				// Leaving page 1 raises the left arrow from its dimmed 0.1 to the 0.5 used for
				// shown items.
				if (lvlcount == 1)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountincrease",1.2f);
					// The dot image named here belongs to the page being moved to, page 2 in this
					// case.
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot2") as Texture2D;
					iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					// The incoming icons start after 0.3 to 0.4 s, so they appear as the outgoing
					// 0.4 s fades finish.
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
				
				// Page 2 to page 3: icons 4-6 out, icons 7-9 in, dot image 3.
				if (lvlcount == 2)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountincrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot3") as Texture2D;
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
				
				// Page 3 to page 4: icons 7-9 out, icons 10-12 in, dot image 4.
				if (lvlcount == 3)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountincrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot4") as Texture2D;
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
				
				// Moving to the last page dims the right arrow to 0.1, the same look lvl1to15in
				// gives page 5.
				if (lvlcount == 4)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountincrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot5") as Texture2D;
                                        iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
			}
			// Previous page. lvlcount < 6 holds on every page, so on page 1 no case matches and
			// only the sound plays. The cases mirror the right arrow, scheduling lvlcount - 1
			// after 1.2 s.
			if (GameObject.Find("Lvlselectionleftarow").guiTexture.GetScreenRect().Contains(position) && lvlcount < 6 && lvliconbtnactive == true)
			{
				bikeSelSound.mee.playLevelSound();
				// Reaching page 1 dims the left arrow to 0.1, since no earlier page exists.
				if (lvlcount == 2)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountdecrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot1") as Texture2D;
                                        iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
				
				// Page 3 back to page 2: icons 7-9 out, icons 4-6 in, dot image 2.
				if (lvlcount == 3)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountdecrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot2") as Texture2D;

					iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
				
				// Page 4 back to page 3: icons 10-12 out, icons 7-9 in, dot image 3.
				if (lvlcount == 4)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountdecrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot3") as Texture2D;
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
				
				// Leaving page 5 restores the right arrow to 0.5.
				if (lvlcount == 5)
				{
					lvliconbtnactive = false;
					Invoke("lvlcountdecrease",1.2f);
					GameObject.Find("Lvldots").guiTexture.texture = Resources.Load("Dots/dot4") as Texture2D;
                                        iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.4f, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3f, "easetype", iTween.EaseType.easeInOutBounce));
				}
			}
		}
	//------------------------(UPGRADE PAGE CONTROLS)-----------
		if (upgradeactive == true)
		{
		//		Main content control --------
			
			if (GameObject.Find("Ugnextbtn").guiTexture.GetScreenRect().Contains(position) && bikecountactive == true && bikecount < 8)
			{
				// Next bike, allowed below 8 when no change is pending. Timeline: the row slides
				// right to x 24 in 0.24 s and jumps to -12, bikesin swaps the model at 0.3 s,
				// nextpress slides the row to x 2 from 0.55 s to 0.85 s, the spark emits at 0.75
				// s, and bikecount increments and unlocks at 1.0 s.
				Invoke("bikecountincrese",1.0f);
				bikecountactive = false;

				// The second tween's 0.001 s duration and 0.24 s delay make the row jump off to
				// the left just as the first slide ends, so it re-enters from the opposite side.
				iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("x", 24, "time", 0.24, "easetype", iTween.EaseType.easeOutExpo));
				iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("x", -12, "time", 0.001, "delay", 0.24, "easetype", iTween.EaseType.easeOutExpo));
				
				Invoke ("nextpress",0.25f);
				
				
				
				// bikesin and forbikeunloak both read bikecount before the 1 s increment, so they
				// set up the bike after the current one. At bikecount 2, they show bike 3 and its
				// play state.
				Invoke("bikesin",0.3f);
				forbikeunloak();
				bikeSelSound.mee.playBikeSound();
				
				
			}
			// Previous bike, allowed above 1. The row slides left to x -12, prevclicked swaps the
			// model at 0.25 s, and its nextpress brings the row to x 2 from 0.75 s to 1.05 s.
			// bikecount drops at 1.0 s.
			if (GameObject.Find("Ugprevbtn").guiTexture.GetScreenRect().Contains(position) && bikecountactive == true && bikecount > 1)
			{
				Invoke("bikecountdecrz",1.0f);
				bikecountactive = false;
				iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("x", -12, "time", 0.24, "easetype", iTween.EaseType.easeOutExpo));

				Invoke("prevclicked",0.25f);
			}
			// Bike 1 always plays. Bike n needs its stored unlock string to equal "true".
			// GetString yields an empty string for a missing key, so a bike that was never set
			// stays locked.
			if (GameObject.Find("Ugplaybtn").guiTexture.GetScreenRect().Contains(position))
			{
				print (bikecount+ "playbtn");
				if(bikecount == 1){


					// selectedBikeData.selectedbike, together with the Loading.levelName set on
					// the level page, carries the choice into LoadingScene.
					selectedBikeData.selectedbike="Playerbike1";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 2 && PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike2";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 3 && PlayerPrefs.GetString(GameEnums.Bike3UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike3";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 4 && PlayerPrefs.GetString(GameEnums.Bike4UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike4";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 5 && PlayerPrefs.GetString(GameEnums.Bike5UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike5";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 6 && PlayerPrefs.GetString(GameEnums.Bike6UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike6";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 7 && PlayerPrefs.GetString(GameEnums.Bike7UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike7";
					Application.LoadLevel("LoadingScene");
				}
				if (bikecount == 8 && PlayerPrefs.GetString(GameEnums.Bike8UnLocked) == "true")
				{
					selectedBikeData.selectedbike="Playerbike8";
					Application.LoadLevel("LoadingScene");
				}
			}
			
			//-----------------------------------------------
			// Back button control
			
			if (GameObject.Find("Ugbackbtn").guiTexture.GetScreenRect().Contains(position))
			{
				// Back to level selection. upgradeout deactivates the bike page 0.5 s later.
				upgradeout();
				levelselectionin ();
				MoveNewMoregames(0,true);
			}
			// Store control
			
			if (GameObject.Find("Ugstorebtn").guiTexture.GetScreenRect().Contains(position))
			{
				// To the store. upgradeout clears upgradeactive at once, so bike taps stop, and
				// the more-games camera is parked.
				upgradeout();
				storein();
				
				MoveNewMoregames(0,false);
				PromiseAdsManager.Instance.ShowAd(GameState.OTHERS);
			}
			
			if (GameObject.Find("Ugmgbtn").guiTexture.GetScreenRect().Contains(position))
			{
				PromiseAdsManager.Instance.ShowMoreGamesNew();
			}
		}
		
	//------------------------(SETTINGS CONTROLS)-----------
		if (settingsactive == true)
		{
			// Closes settings and slides the more-games camera back to newMgPoses[0] after 1 s.
			if (GameObject.Find("Optionsclosebtn").guiTexture.GetScreenRect().Contains(position))
			{
				settingsout();
				MoveNewMoregames(0,true);
			}
			
			if (GameObject.Find("Optionsfb").guiTexture.GetScreenRect().Contains(position))
			{
				IntegerMoreGames.Share ();
			}
			if (GameObject.Find("Optionsmgdbtn").guiTexture.GetScreenRect().Contains(position))
			{
				PromiseAdsManager.Instance.ShowMoreGamesNew();
			}
		}
		
	//------------------------(STORE CONTROLS)-----------
		if (storeactive == true)
		{
			// Returning from the store re-enters the bike page. upgradeactive comes back 2 s later
			// through upgradebool.
			if (GameObject.Find("Storeretanbtn").guiTexture.GetScreenRect().Contains(position))
			{
				upgradein();
				storeout();
			}
		}

		// Toggles the shared mute state on every tap of this texture, whichever page is open.
		if (Mutetex.guiTexture.GetScreenRect().Contains(position))
		{
			if (mute.mute1 == false)
			{
				mute.Mee.Mutefunc();
			}
			else
			{
				mute.Mee.Unmutefunc();
			}
		}
	}
	
	// Nxt btn pressed---------------------
	void nextpress()
	{
		// Brings the bike row back to x 2 after a 0.3 s delay over 0.3 s. It schedules the upgrade
		// spark 0.5 s after this call, while the row is arriving.
		iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("x", 2, "time", 0.30, "delay", 0.3, "easetype", iTween.EaseType.easeOutExpo));
		Invoke("callfalse",0.5f);
	}
	
	// Bike upgrade effect start---------------------------
	void callfalse()
	{
		bikeugeffect();
	}
	
	//  Previous btn pressed---------------------
	void prevclicked()
	{
		// forbikeunloakpre and the model swap below read bikecount before the 1 s decrement, so
		// they prepare the bike before the current one. At bikecount 3, they show bike 2 with its
		// BD02 details.
		forbikeunloakpre();
		
		
		// Moving back to bike 1 dims the prev button to 0.1, because bike 1 is first.
		if(bikecount ==2)
		{
			ugbike1.SetActive(true);
			ugbike2.SetActive(false);
			Invoke("nextpress",0.2f);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD01") as Texture2D;
		}
		// Each middle case hides model k, shows model k-1 and loads details image BD0(k-1).
		if(bikecount ==3)
		{
			ugbike2.SetActive(true);
			ugbike3.SetActive(false);
			Invoke("nextpress",0.2f);
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD02") as Texture2D;
		}
		if(bikecount ==4)
		{
			ugbike3.SetActive(true);
			ugbike4.SetActive(false);
			Invoke("nextpress",0.2f);
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD03") as Texture2D;
		}
		if(bikecount ==5)
		{
			ugbike4.SetActive(true);
			ugbike5.SetActive(false);
			Invoke("nextpress",0.2f);
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD04") as Texture2D;
		}
		if(bikecount ==6)
		{
			ugbike5.SetActive(true);
			ugbike6.SetActive(false);
			Invoke("nextpress",0.2f);
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD05") as Texture2D;
		}
		if(bikecount ==7)
		{
			ugbike6.SetActive(true);
			ugbike7.SetActive(false);
			Invoke("nextpress",0.2f);
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD06") as Texture2D;
		}
		// Leaving bike 8 restores the next button, which bikesin dimmed on reaching 8.
		if(bikecount ==8)
		{
			ugbike7.SetActive(true);
			ugbike8.SetActive(false);
			Invoke("nextpress",0.2f);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD07") as Texture2D;
		}
		bikeSelSound.mee.playBikeSound();
	}
	
	// In bike unlock function check if its playable ------------
	void forbikeunloak()
	{
		// Called with the current bikecount k to set the play button and lock banner for bike k+1.
		// If the bike is open, play shows at 0.5 and the banner fades out. If locked, play dims to
		// 0.1, the banner snaps to 0, fades to 0.5, and gets the image for that bike's unlock
		// rule.
		if(bikecount ==1)
		{
			
			// Bike 2 opens when its stored unlock string is "true".
			if(PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true")
			{
					iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				
				// The 0.01 s fade to 0, followed by a delayed fade to 0.5, restarts the banner's
				// appearance even when it was already showing for the previous bike.
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					
					iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.05, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/SHARE ON FB UNLK") as Texture2D;
				
			}
		}
			
			
		if(bikecount ==2)
		{
			// Bike 3 opens when TotalUnlockedLevs is above 5; a count of 6 passes, and 5 fails.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5)
			{
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/5th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==3)
		{
			// Bike 4 opens when TotalUnlockedLevs is above 7.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7)
			{
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/7th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==4)
		{
			// Bike 5 opens when TotalUnlockedLevs is above 8.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8)
			{
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/8th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==5)
		{
			// Bike 6 opens when TotalUnlockedLevs is above 9.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/9th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==6)
		{
			// Bike 7 opens when TotalUnlockedLevs is above 11.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/11th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==7)
		{
			// Bike 8 opens when TotalUnlockedLevs is above 13. No case exists for 8, because no
			// bike follows it.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/13thLEVEL UNLOCK") as Texture2D;
			}
		}
	} //forbikeunloak
	
	// Back btn unlock funcs ----------------
	void forbikeunloakpre()
	{
		// Mirror of forbikeunloak for backward moves. With current bikecount k it prepares bike
		// k-1, so each case k here uses the rule forbikeunloak uses at k-2. The two tables must
		// change together when a threshold changes.
		if(bikecount ==2)
		{
			// Going to bike 1, which needs no unlock, so its play button always shows.
			iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		}
		if(bikecount ==3)
		{
			
			// Going to bike 2: the same stored-string test forbikeunloak applies at bikecount 1.
			if(PlayerPrefs.GetString(GameEnums.Bike2UnLocked) == "true")
			{
					iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
					
					iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.05, "easetype", iTween.EaseType.easeInOutBounce));
					GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/SHARE ON FB UNLK") as Texture2D;
				
			}
		}
		if(bikecount ==4)
		{
			// Going to bike 3: the same rule (above 5) as forbikeunloak's bikecount 2 case.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/5th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==5)
		{
			// Going to bike 4: the same rule (above 7) as forbikeunloak's bikecount 3 case.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/7th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==6)
		{
			// Going to bike 5: above 8, as in forbikeunloak's bikecount 4 case.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/8th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==7)
		{
			// Going to bike 6: above 9, as in forbikeunloak's bikecount 5 case.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/9th LEVEL UNLOCk") as Texture2D;
			}
		}
		if(bikecount ==8)
		{
			// Going to bike 7: above 11, as in forbikeunloak's bikecount 6 case.
			if(PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11)
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			}
			else
			{
				iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0, "time", 0.01, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
				
				iTween.FadeTo(GameObject.Find("Ugbiketounlock").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
				GameObject.Find("Ugbiketounlock").guiTexture.texture = Resources.Load("Details/11th LEVEL UNLOCk") as Texture2D;
			}
		}
	}//forbikeunloakpre
	
	// Bike upgrade effect start---------------------------
	void bikeugeffect()
	{
		bikeupgeffect1.Emit();
	}
	
	// Level selection incre and decre
	void lvlcountincrease()
	{
		// Runs 1.2 s after a right-arrow tap. It advances the page, releases the arrow lock and
		// drops any other queued calls of this method.
		lvlcount++;
		lvliconbtnactive = true;
		print (lvlcount + "lvlcount++++");
		CancelInvoke("lvlcountincrease");
	}
	
	/// <summary>
	/// Same as lvlcountincrease, for the left arrow.
	/// </summary>
	void lvlcountdecrease()
	{
		lvlcount--;
		lvliconbtnactive = true;
		print(lvlcount + "lvlcount-----");
		CancelInvoke("lvlcountdecrease");
	}
	
	// Bike  selection incre and decre
	void bikecountincrese()
	{
		// Runs 1 s after a next tap, after the slide and swap are done. From then on, the play
		// button and new taps see the new bike.
		bikecount++;
		bikecountactive = true;
		print(bikecount+ "bikecount++++");
		CancelInvoke("bikecountincrese");
	}
	void bikecountdecrz()
	{
		bikecount--;
		bikecountactive = true;
		print(bikecount+ "bikecount-----");
		CancelInvoke("bikecountdecrz");
	}
	
	
	//		Main Menu function	
	
	void menuin()
	{
		// Clears lvlselectionactive so level taps stop when coming back from level selection. The
		// level panel object itself stays active.
		lvlselectionactive = false;
		menubg.renderer.material.mainTexture=Resources.Load("bg") as Texture2D;
		// Starts the light sweep 5 s later; after that, lightmove1 and lightmove2 keep
		// rescheduling each other.
		Invoke("lightmove1",5f);
		menuactive = true;
		
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0, "time", 0.8, "delay", 0.2f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("MenuStuntTitle").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.8f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Menu3DTitle").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.8f, "easetype", iTween.EaseType.easeInOutBounce));
		// The pingPong loop type keeps the title shaking for as long as it exists.
		iTween.ShakeScale(GameObject.Find("MenuStuntTitle").gameObject, iTween.Hash("x", 0.02f, "y",0.03f, "time", 1, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutBounce,"looptype",iTween.LoopType.pingPong));
		Invoke("change3d",1.0f);
		// ScaleFrom starts at 100 times the scale and shrinks back to the object's current scale.
		iTween.ScaleFrom(GameObject.Find("MenuManiaTitle").gameObject, iTween.Hash("x", 100, "y", 100, "time", 0.7, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("MenuBlackPatch").gameObject, iTween.Hash("x", 100, "y", 100, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		
		
		// The top and bottom patches slide back from the y 3 and y -3 that menuout sent them to.
		iTween.MoveTo(GameObject.Find("MenutopPatch").gameObject, iTween.Hash("y", 0.9242879, "time", 0.7, "delay", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("MenudownPatch").gameObject, iTween.Hash("y", 0.08486873f, "time", 0.7, "delay", 0.5f, "easetype", iTween.EaseType.easeOutExpo));
		
		// GUITexture positions are viewport fractions, so x 0.92 sits near the right edge, while
		// the x 2 used by menuout is off screen.
		iTween.MoveTo(GameObject.Find("Menubtn").gameObject, iTween.Hash("x", 0.92, "time", 0.7, "delay", 1.3, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("settingbtn").gameObject, iTween.Hash("x", 0.895, "time", 0.7, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("mgbtn").gameObject, iTween.Hash("x", 0.875f, "time", 0.7, "delay", 0.7, "easetype", iTween.EaseType.easeOutExpo));
		
		// The camera's z returns to the main anchor 0.6 s after the call.
		iTween.MoveTo(cam.gameObject, iTween.Hash("z", maincamposs.transform.position.z, "time", 0.3, "delay", 0.6, "easetype", iTween.EaseType.easeOutBounce));
		
	}
	// For bikeeffect
	void change3d()
	{
		
	}
	
	void change3d1()
	{
		
	}
	
	// Out of btns
	
	void menuout()
	{
                Invoke ("hideAdFree", 0.5f);
		// Clears menuactive at once, so menu buttons stop answering while they slide away.
		menuactive = false;
		strip.gameObject.SetActive(true);

		menubg.renderer.material.mainTexture=Resources.Load("commonbg") as Texture2D;
		iTween.FadeTo(GameObject.Find("MenuStuntTitle").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Menu3DTitle").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		
		// y 3 and y -3 are outside the 0-to-1 viewport range, so the patches leave the screen.
		iTween.MoveTo(GameObject.Find("MenutopPatch").gameObject, iTween.Hash("y", 3, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
		iTween.MoveTo(GameObject.Find("MenudownPatch").gameObject, iTween.Hash("y", -3, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
		
		// All three menu buttons go to viewport x 2, beyond the right edge, where their rectangles
		// no longer meet taps.
		iTween.MoveTo(GameObject.Find("Menubtn").gameObject, iTween.Hash("x", 2f, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("settingbtn").gameObject, iTween.Hash("x", 2f, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("mgbtn").gameObject, iTween.Hash("x", 2f, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.ScaleTo(GameObject.Find("MenuManiaTitle").gameObject, iTween.Hash("x", 50, "y", 50, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInBack));
		iTween.FadeTo(GameObject.Find("MenuBlackPatch").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("MenuManiaTitle").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
	}
        void hideAdFree(){
        }
	// LevelSelection In
	
	void levelselectionin()
	{
		// The panel is activated before any Find below, because Find only returns active objects.
		lvlselection.SetActive(true);
		// Set at once, so level and arrow taps work during the entrance animation.
		lvlselectionactive = true;
		
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0, "time", 0.8, "delay", 0.2, "easetype", iTween.EaseType.easeOutExpo));
		
		// The backdrop and title grow in from large scales while fading to 0.5.
		iTween.ScaleFrom(GameObject.Find("Lvlselectionblk1").gameObject, iTween.Hash("x", 100, "y", 100, "time", 0.9, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash("x", 50, "y", 50, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Lvlselectionblk1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.4, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionareas").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionarrow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.2f, "easetype", iTween.EaseType.easeInOutBounce));
		
		// The strip grows from a sliver (x 0.01) to its full width after 1.5 s.
		iTween.ScaleFrom(GameObject.Find("LvlselectionblkStrip").gameObject, iTween.Hash("x", 0.01, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.FadeTo(GameObject.Find("LvlselectionblkStrip").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.1, "easetype", iTween.EaseType.easeInOutBounce));
		
		// Both side buttons slide in from viewport x 4, off screen, to their authored positions.
		iTween.MoveFrom(GameObject.Find("Lvlselectionmgbtn").gameObject, iTween.Hash("x", 4, "time", 0.4, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Lvlselectionoptionsbtn").gameObject, iTween.Hash("x", 4, "time", 0.4, "delay", 1.7, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Lvlselectionmgbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.4, "delay", 0.1, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionoptionsbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.4, "delay", 0.13, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvldots").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
		// The camera moves to the level anchor's z, starting 0.7 s in.
		iTween.MoveTo(cam.gameObject, iTween.Hash("z", lvlselectioncamposs.transform.position.z, "time", 0.3, "delay", 0.7, "easetype", iTween.EaseType.easeOutBounce));
		// lvl1to15in fades in the current page's icons and arrows, and lvlsunloak then picks
		// locked or open images for levels 2 to 15.
		lvl1to15in();

                lvlsunloak();
	}
	
	/// <summary>
	/// Level n from 2 to 15 gets its numbered image when TotalUnlockedLevs is above n-1, and its
	/// lock image otherwise. With a count of 4, levels 2 to 4 show open and 5 to 15 locked. This is
	/// the same threshold the level taps in clickcontrol use. Level 1's image isn't touched.
	/// </summary>
	void lvlsunloak(){
		
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 1){GameObject.Find("Lvlselectionlvl2").guiTexture.texture = Resources.Load("LEVELS/02") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl2").guiTexture.texture = Resources.Load("LEVELS/LOCK2") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 2){GameObject.Find("Lvlselectionlvl3").guiTexture.texture = Resources.Load("LEVELS/03") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl3").guiTexture.texture = Resources.Load("LEVELS/LOCK3") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 3){GameObject.Find("Lvlselectionlvl4").guiTexture.texture = Resources.Load("LEVELS/04") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl4").guiTexture.texture = Resources.Load("LEVELS/LOCK4") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 4){GameObject.Find("Lvlselectionlvl5").guiTexture.texture = Resources.Load("LEVELS/05") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl5").guiTexture.texture = Resources.Load("LEVELS/LOCK5") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 5){GameObject.Find("Lvlselectionlvl6").guiTexture.texture = Resources.Load("LEVELS/06") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl6").guiTexture.texture = Resources.Load("LEVELS/LOCK6") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 6){GameObject.Find("Lvlselectionlvl7").guiTexture.texture = Resources.Load("LEVELS/07") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl7").guiTexture.texture = Resources.Load("LEVELS/LOCK7") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 7){GameObject.Find("Lvlselectionlvl8").guiTexture.texture = Resources.Load("LEVELS/08") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl8").guiTexture.texture = Resources.Load("LEVELS/LOCK8") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 8){GameObject.Find("Lvlselectionlvl9").guiTexture.texture = Resources.Load("LEVELS/09") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl9").guiTexture.texture = Resources.Load("LEVELS/LOCK9") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 9){GameObject.Find("Lvlselectionlvl10").guiTexture.texture = Resources.Load("LEVELS/10") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl10").guiTexture.texture = Resources.Load("LEVELS/LOCK10") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 10){GameObject.Find("Lvlselectionlvl11").guiTexture.texture = Resources.Load("LEVELS/11") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl11").guiTexture.texture = Resources.Load("LEVELS/LOCK11") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 11){GameObject.Find("Lvlselectionlvl12").guiTexture.texture = Resources.Load("LEVELS/12") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl12").guiTexture.texture = Resources.Load("LEVELS/LOCK12") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 12){GameObject.Find("Lvlselectionlvl13").guiTexture.texture = Resources.Load("LEVELS/13") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl13").guiTexture.texture = Resources.Load("LEVELS/LOCK13") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 13){GameObject.Find("Lvlselectionlvl14").guiTexture.texture = Resources.Load("LEVELS/14") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl14").guiTexture.texture = Resources.Load("LEVELS/LOCK14") as Texture2D;}
		if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) > 14){GameObject.Find("Lvlselectionlvl15").guiTexture.texture = Resources.Load("LEVELS/15") as Texture2D;}
		else{GameObject.Find("Lvlselectionlvl15").guiTexture.texture = Resources.Load("LEVELS/LOCK15") as Texture2D;}
		
	}
	
	// To deside which level is to enter
	
	void lvl1to15in()
	{
		// Page 1 dims the left arrow to 0.1, because no earlier page exists.
		if (lvlcount == 1)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			
			// The icons fade in at 1.2, 1.4 and 1.3 s, after the panel's entrance; the arrows
			// follow at 1.7 s.
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.2f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.4f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.3f, "easetype", iTween.EaseType.easeInOutBounce));
		}
		
		if (lvlcount == 2)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.3, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.2f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.4f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.3f, "easetype", iTween.EaseType.easeInOutBounce));
		}
		
		if (lvlcount == 3)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.2f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.4f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.3f, "easetype", iTween.EaseType.easeInOutBounce));
		}
		
		if (lvlcount == 4)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0.5, "easetype", iTween.EaseType.easeInOutBounce));
			
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.2f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.4f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.3f, "easetype", iTween.EaseType.easeInOutBounce));
		}
		
		
		// Page 5 dims the right arrow to 0.1, because no later page exists.
		if (lvlcount == 5)
		{
			iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0.3, "easetype", iTween.EaseType.easeInOutBounce));
			
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.2f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.4f, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.3f, "easetype", iTween.EaseType.easeInOutBounce));
		}
	}//lvl1to15in
	
	// All Levels off
	
	void lvl1to15out()
	{
		// Hides all fifteen icons whatever the page, so it works from any lvlcount.
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl4").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl5").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl6").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl7").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl8").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl9").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl10").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl11").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl12").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl13").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl14").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl15").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0f, "easetype", iTween.EaseType.easeInOutBounce));
		
	}//lvl1to15out
	
	// Levelselection out-----------
	
	void levelselectionout()
	{
		// Clears the flag first, so no level or arrow tap is handled during the fade. The panel
		// object stays active; upgradebool deactivates it 2 s after upgradein.
		lvlselectionactive = false;
		lvl1to15out();
		
		iTween.FadeTo(GameObject.Find("Lvlselectionblk1").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionstunt").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.02f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionareas").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.05f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionarrow").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.07f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("LvlselectionblkStrip").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.09f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionmgbtn").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionoptionsbtn").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.13f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl1").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.15f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl2").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.17f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionlvl3").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.19f, "easetype", iTween.EaseType.easeInOutBounce));
		
		// Both arrows go to 0 whatever the page. lvl1to15in restores the right dim or shown values
		// on the next entry.
		iTween.FadeTo(GameObject.Find("Lvlselectionleftarow").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Lvlselectionrightarow").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Lvldots").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0.1f, "easetype", iTween.EaseType.easeInOutBounce));
		
		
	}//levelselectionout
	
	// Upgrade page in function
	void upgradein()
	{
		// The background switches to the bike page image at once, before the panels animate in.
		menubg.renderer.material.mainTexture=Resources.Load("upgradebg") as Texture2D;
		
		// Activated before the Find calls below, because Find only returns active objects.
		upgrade.SetActive(true);
		// With the flag cleared, a later Start of this scene opens the main menu unless something
		// sets the flag again.
		selectedBikeData.cameFromLevelCompeter=false;
		// Arrow looks for the current bike: at bike 1 prev is dimmed, at bike 8 next is dimmed,
		// and otherwise both show at 0.5.
		if(bikecount==1){
			iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.2, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
		}
		else if (bikecount == 8){
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
		}
		else{
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeInOutBounce));
			print(bikecount+ "count");
		}
		// upgradeout faded the play button out; a bike after the first brings it back locked (0.1) or open (0.5).
		if(bikecount != 1){
			// The key is built as text. It only works if the strings behind
			// GameEnums.Bike2UnLocked to Bike8UnLocked, which the play handler reads, have the
			// same form.
			iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", PlayerPrefs.GetString("Bike" + bikecount + "UnLocked") == "true" ? 0.5 : 0.1, "time", 0.6, "delay", 1.2, "easetype", iTween.EaseType.easeInOutBounce));
		}
		
		
		iTween.ScaleFrom(GameObject.Find("Ugblk1").gameObject, iTween.Hash("x", 100, "y", 100, "time", 0.9, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Ugselect").gameObject, iTween.Hash("x", 50, "y", 50, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Ugblk1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Ugselect").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Ugbike").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.7, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Ugarrow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0.7, "easetype", iTween.EaseType.easeInOutBounce));
		
		// The coin display fades in after 1 s, once the backdrop has settled.
		iTween.FadeTo(GameObject.Find("Ugcoindisplay").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1, "easetype", iTween.EaseType.easeInOutBounce));
		
		// The back and more-games buttons slide in from the right (x 4), and the store button from
		// the left (x -4).
		iTween.MoveFrom(GameObject.Find("Ugbackbtn").gameObject, iTween.Hash("x", 4, "time", 0.6, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Ugstorebtn").gameObject, iTween.Hash("x", -4, "time", 0.6, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Ugmgbtn").gameObject, iTween.Hash("x", 4, "time", 0.6, "delay", 1.7, "easetype", iTween.EaseType.easeOutExpo));
		
		// Ground and base rise from below, and the bike row slides to x 2, the same resting x
		// nextpress uses. The entrance ends at about 2.9 s.
		iTween.MoveFrom(GameObject.Find("Ugground").gameObject, iTween.Hash("y", -6, "time", 0.9, "delay", 1.2f, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.MoveFrom(GameObject.Find("Ugbase").gameObject, iTween.Hash("y", -8, "time", 1.2, "delay", 1.7, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("x", 2, "time", 1.1, "delay", 1.7, "easetype", iTween.EaseType.easeOutExpo));
		
		// The details strip and image rise from below the screen after 1.1 s.
		iTween.MoveFrom(GameObject.Find("detailsbg").gameObject, iTween.Hash("y", -1.2f, "time", 0.7, "delay", 1.1, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Ugbikedetails").gameObject, iTween.Hash("y", -1.2f, "time", 0.7, "delay", 1.1, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.MoveTo(cam.gameObject, iTween.Hash("z", maincamposs.transform.position.z, "time", 0.3, "delay", 0.7, "easetype", iTween.EaseType.easeOutBounce));
		// Taps on the bike page are ignored for 2 s, while the entrance tweens run; the last of
		// them start at 1.7 s.
		Invoke("upgradebool",2f);
		// Uses the third more-games position, so newMgPoses needs an entry at index 2.
		MoveNewMoregames(2,true);
	}//upgradein function over------------------------
	
	//	Upgarde page out
	
	void upgradeout()
	{
		// The panel is deactivated 0.5 s later, after its 0.4 s fades. Until then, its children
		// can still be found by name.
		Invoke("upgradegone",0.5f);
		// Cleared at once, so no bike-page tap is handled during the fade.
		upgradeactive = false;
		iTween.FadeTo(GameObject.Find("Ugblk1").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		iTween.FadeTo(GameObject.Find("Ugselect").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		iTween.FadeTo(GameObject.Find("Ugbike").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		iTween.FadeTo(GameObject.Find("Ugarrow").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		iTween.FadeTo(GameObject.Find("Ugplaybtn").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		iTween.FadeTo(GameObject.Find("Ugcoindisplay").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
		// The row parks at x -12, the same place next and prev move it through.
		iTween.MoveTo(GameObject.Find("Bikes").gameObject, iTween.Hash("x", -12, "time", 0.3, "delay", 0.3, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0, "time", 0.4, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));
	}//upgradeout func over
	
	// Gameobjects shifting---------------
	void upgradegone()
	{
		// After this, Find can no longer reach any bike-page child until upgradein reactivates the
		// panel.
		upgrade.SetActive(false);
	}
	
	void upgradebool()
	{
		
		// Releases bike-page taps and deactivates the level panel left active by
		// levelselectionout. CancelInvoke drops any other pending call, so two quick upgradein
		// calls yield one release.
		upgradeactive = true;
		lvlselection.SetActive(false);
		CancelInvoke("upgradebool");
	}
	
	// Startting part configuring---------------
	void forstartingbikes()
	{
		// Only bike 1 is active, matching bikecount's starting value of 1.
		ugbike1.SetActive(true);
		ugbike2.SetActive(false);
		ugbike3.SetActive(false);
		ugbike4.SetActive(false);
		ugbike5.SetActive(false);
		ugbike6.SetActive(false);
		ugbike7.SetActive(false);
		ugbike8.SetActive(false);
	}
	// Show bikes during clicking left and right arrows
	void bikesin()
	{
		// Called 0.3 s after a next tap, while bikecount still holds its old value k. It hides
		// model k, shows model k+1 and loads details image BD0(k+1); k 1 shows bike 2 with BD02.
		// No case exists for 8, because next is refused there.
		if(bikecount == 1)
		{
			ugbike1.SetActive(false);
			ugbike2.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD02") as Texture2D;
		}
		
		if(bikecount == 2)
		{
			ugbike2.SetActive(false);
			ugbike3.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD03") as Texture2D;
		}
		
		if(bikecount == 3)
		{
			ugbike3.SetActive(false);
			ugbike4.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD04") as Texture2D;
		}
		
		if(bikecount == 4)
		{
			ugbike4.SetActive(false);
			ugbike5.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD05") as Texture2D;
		}
		
		if(bikecount == 5)
		{
			ugbike5.SetActive(false);
			ugbike6.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD06") as Texture2D;
		}
		
		if(bikecount == 6)
		{
			ugbike6.SetActive(false);
			ugbike7.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD07") as Texture2D;
		}
		
		// Reaching bike 8 dims the next button to 0.1, because no bike follows.
		if(bikecount == 7)
		{
			ugbike7.SetActive(false);
			ugbike8.SetActive(true);
			iTween.FadeTo(GameObject.Find("Ugprevbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			iTween.FadeTo(GameObject.Find("Ugnextbtn").gameObject, iTween.Hash("alpha", 0.1, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
			GameObject.Find("Ugbikedetails").guiTexture.texture = Resources.Load("Details/BD08") as Texture2D;
		}
	}
	
	//	Store page in
	void storein()
	{
		// Set at once, unlike the bike and settings pages, so the return button works during the
		// entrance.
		storeactive = true;
		// Activated before the Find calls below, because Find only returns active objects.
		store.SetActive(true);
		iTween.ScaleFrom(GameObject.Find("Storeblk1").gameObject, iTween.Hash("x", 100, "y", 100, "time", 0.9, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Storepurchase").gameObject, iTween.Hash("x", 50, "y", 50, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Storeblk1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storepurchase").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storestor").gameObject, iTween.Hash("alpha", 0.5, "time", 0.8, "delay", 0.7, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storearrow").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0.7, "easetype", iTween.EaseType.easeInOutBounce));
		
		// The strip grows from a sliver (x 0.01) to full width after 1 s.
		iTween.ScaleFrom(GameObject.Find("StoreblkStrip").gameObject, iTween.Hash("x", 0.01, "time", 0.5, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));
		
		// The return button slides in from viewport x 4, off screen.
		iTween.MoveFrom(GameObject.Find("Storeretanbtn").gameObject, iTween.Hash("x", 4, "time", 0.4, "delay", 1.1, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.FadeTo(GameObject.Find("Storenoads").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.1, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storealllevels").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.3, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storeallbikes").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.1, "easetype", iTween.EaseType.easeInOutBounce));
		
		// The three rebuy items fade in at 1.3, 1.5 and 1.3 s, after the offer items.
		iTween.FadeTo(GameObject.Find("Storerebuy1").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.3, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storerebuy2").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storerebuy3").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.3, "easetype", iTween.EaseType.easeInOutBounce));
		PromiseAdsManager.Instance.ShowAd(GameState.OTHERS);
	}
	//	Store page out
	void storeout()
	{
		// Cleared at once, so the return button stops answering while the store fades.
		storeactive = false;
		iTween.FadeTo(GameObject.Find("Storeblk1").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storepurchase").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Storestor").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storearrow").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Storenoads").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storealllevels").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storeallbikes").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		
		iTween.FadeTo(GameObject.Find("Storerebuy1").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storerebuy2").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Storerebuy3").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0,  "easetype", iTween.EaseType.easeInOutBounce));
		
		// The store panel is deactivated after its 0.5 s fades finish.
		Invoke("storeouts",0.5f);
	}//storou---
	void storeouts()
	{
		store.SetActive(false);
		CancelInvoke("storeouts");
	}//_____________
	
	//	Option page in
	void settingsin()
	{
		// settingsactive turns on only after 2 s, once the box and buttons have faded in; their
		// fades start at up to 1.5 s.
		Invoke("setingbool",2f);
		lvlselectionactive = false;
		settings.SetActive(true);
		// The black overlay fades only to 0.4, so the menu stays faintly visible behind the
		// options.
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0.4, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Optionsblkpatch").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Optionstext").gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.ScaleFrom(GameObject.Find("Optionsblkpatch").gameObject, iTween.Hash("x", -0.9f, "y", -0.9, "time", 0.9, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.ScaleFrom(GameObject.Find("Optionstext").gameObject, iTween.Hash("x", -0.9f, "y", -0.9, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeOutBack));
		iTween.FadeTo(GameObject.Find("Optionsbox").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.2, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsbgbox").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.2, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsclosebtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeInOutBack));
		iTween.FadeTo(GameObject.Find("Optionsfb").gameObject, iTween.Hash("alpha", 0.5, "time", 0.4, "delay", 0.8, "easetype", iTween.EaseType.easeOutExpo));
		
		// The share button slides in from viewport x 5, off screen, while fading in.
		iTween.MoveFrom(GameObject.Find("Optionsfb").gameObject, iTween.Hash("x", 5, "time", 0.4, "delay", 0.8, "easetype", iTween.EaseType.easeOutExpo));
		
		// The sound and more-games buttons slide in from opposite sides (x -3 and x 3).
		iTween.MoveFrom(GameObject.Find("Optionssoundbtn").gameObject, iTween.Hash("x", -3f, "time", 0.6, "delay", 1.3, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveFrom(GameObject.Find("Optionsmgdbtn").gameObject, iTween.Hash("x", 3f, "time", 0.6, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Optionssoundbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.3, "easetype", iTween.EaseType.easeOutExpo));
		iTween.FadeTo(GameObject.Find("Optionsmgdbtn").gameObject, iTween.Hash("alpha", 0.5, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.MoveTo(cam.gameObject, iTween.Hash("z", maincamposs.transform.position.z, "time", 0.3, "delay", 1.13f, "easetype", iTween.EaseType.easeOutBounce));
		
		// mgbtn jumps to viewport x 10, far off screen, so its rectangle can't match taps on the
		// menu while settings is open. settingsout brings it back to 0.875.
		iTween.MoveTo(GameObject.Find("mgbtn").gameObject, iTween.Hash("x", 10, "time", 0.07, "delay", 0.07f, "easetype", iTween.EaseType.easeOutExpo));
	}
	void setingbool()
	{
		settingsactive = true;
		CancelInvoke("setingbool");
	}

	// Option page out 
	void settingsout()
	{
		// Returns mgbtn to the x that menuin uses, after 0.3 s.
		iTween.MoveTo (GameObject.Find ("mgbtn").gameObject, iTween.Hash ("x", 0.875f, "time", 0.2, "delay", 0.3f, "easetype", iTween.EaseType.easeOutExpo));
		// Cleared at once. The settings panel object stays active and is only faded out.
		settingsactive = false;
		iTween.FadeTo(GameObject.Find("MenuBlack").gameObject, iTween.Hash("alpha", 0, "time", 0.9, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("Optionsblkpatch").gameObject, iTween.Hash("alpha", 0, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("Optionstext").gameObject, iTween.Hash("alpha", 0, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsbox").gameObject, iTween.Hash("alpha", 0, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsbgbox").gameObject, iTween.Hash("alpha", 0, "time", 0.8, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsclosebtn").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInExpo));
		iTween.FadeTo(GameObject.Find("Optionsfb").gameObject, iTween.Hash("alpha", 0, "time", 0.6, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionssoundbtn").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		iTween.FadeTo(GameObject.Find("Optionsmgdbtn").gameObject, iTween.Hash("alpha", 0, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeInOutBounce));
		// The camera's z goes back to the main anchor after 0.4 s.
		iTween.MoveTo(cam.gameObject, iTween.Hash("z", maincamposs.transform.position.z, "time", 0.4, "delay", 0.4, "easetype", iTween.EaseType.easeOutBounce));
	}
	
	// light moving function
	void lightmove1()
	{
		// Sweeps the light to x -20 over 5 s and calls lightmove2 8 s after starting, leaving a 3
		// s pause at each end. The pair keeps looping for as long as this component runs.
		iTween.MoveTo(light.gameObject, iTween.Hash("x", -20, "time", 5, "delay", 0, "easetype", iTween.EaseType.linear));
		Invoke ("lightmove2",8f);
	}
	void lightmove2()
	{
		// The return leg: to x 20 over 5 s, then lightmove1 again 8 s after this call.
		iTween.MoveTo(light.gameObject, iTween.Hash("x", 20, "time", 5, "delay", 0, "easetype", iTween.EaseType.linear));
		Invoke ("lightmove1",8f);
	}
	// Resolution setting using ---------------------
	void resolutionIndependent()
	{
		// Scales each collected GUITexture by Screen.width / 1280 from its authored pixelInset,
		// keeping its aspect and centring it on its position. Textures tagged bg instead fill the
		// whole screen. Each call scales from the current inset, so a second call would scale
		// again.
		foreach (GUITexture g1 in allscreens)
		{
			if (g1.gameObject.tag !="bg")
			{
				float getX = g1.pixelInset.width;
				float getY = g1.pixelInset.height;
				// Example: an inset of 200 x 100 on a 1920-wide screen gives xval 2, xdashval 75,
				// ydashval 6.4 and zval 12.8. The result is 300 x 150 and an inset rect of (-150,
				// -75, 300, 150). The 480 passed in cancels out of the result.
				buttoncalculations(getX,getY,1280,480);
				// A zero authored width turns the height into NaN (0 times infinity along the
				// way), so scaled textures need a nonzero inset width.
				g1.pixelInset= new Rect(-(Screen.width/ydashval)/2,-(Screen.width/zval)/2,Screen.width/ydashval,Screen.width/zval);
			}
			else
			{
				// Background textures fill the screen at its full width and height, centred on
				// their position.
				g1.pixelInset= new Rect(-Screen.width/2,-Screen.height/2,Screen.width,Screen.height);
			}
		}
	}
	/// <summary>
	/// Aspect ratio of the authored inset, width over height.
	/// </summary>
	void xfun(float buttonwidth,float buttonheight)
	{
		xval = buttonwidth / buttonheight;
	}
	/// <summary>
	/// Width rescaled from the 1280 reference to the 480 value: w * 480 / 1280, so 200 becomes 75.
	/// </summary>
	void xdashfun(float buttonwidth,float pageres,float minscreen)
	{
		xdashval = buttonwidth*minscreen/pageres;
	}
	/// <summary>
	/// Computes 480 / xdashval, which reduces to 1280 / w. The parameter shadows the field of the
	/// same name, and the caller passes that field.
	/// </summary>
	void ydashfun(float minscreen , float xdashval)
	{
		ydashval = (minscreen)/(xdashval);
	}
	/// <summary>
	/// Computes (w / h) * (1280 / w) = 1280 / h, the divisor that turns Screen.width into the new
	/// height.
	/// </summary>
	void zfun()
	{
		zval = xval * ydashval;
	}
	/// <summary>
	/// The order is required: ydashfun reads xdashval set by xdashfun, and zfun reads xval and
	/// ydashval, all through fields.
	/// </summary>
	void buttoncalculations(float buttonwidth , float buttonheight , float pageres , float minscreen)
	{
		xfun(buttonwidth,buttonheight);
		xdashfun(buttonwidth,pageres,minscreen);
		ydashfun(minscreen,xdashval);
		zfun();
	}
	
} // __________________class over________________
