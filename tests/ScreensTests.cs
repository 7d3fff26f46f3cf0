/*
 * Rebuilds the other scenes' screens object by object with Place or scene.Button, adds the screen
 * script and runs the scene so Start and tweens settle. Each test then taps and checks
 * loadedLevelName, Loading.levelName, game statics and the log. Application.LoadLevel only records
 * and logs a name, so the built objects remain after a tap leaves the scene, and several buttons
 * can be tried in a row. FinishLevel sets the statics a finished level leaves, then builds the
 * level-complete screen.
 */
using UnityEngine;
using Xunit;

// The other scenes' screens, each built as its scene file would hold it.
public class ScreensTests : Host
{
    Menu OpenMenu()
    {
        Application.LoadLevel("Menu");
        Place("MenuBg", 0, 0);
        // PlayBtn starts at y -0.5 and is expected at 0.27 after the four-second run, so that run
        // must outlast its tween.
        Place("PlayBtn", 0.1775422f, -0.5f);
        Place("SettingsBtn", 0.28f, -0.5f);
        Place("MGames", 0.095f, -0.5f);
        Place("Title", 0.09f, 1.5f);
        Place("LBoard", 1.5f, 0.12f);
        Place("Achivements", 1.5f, 0.12f);
        Place("Google", 1.5f, 0.28f);
        Place("store", 0, 0);
        Place("Rateus", 0.5f, 0.5f);
        Place("buyPro", 0.55f, 0.7f);
        Place("NotSignedIn", 0.6f, 0.3f);
        Menu menu = scene.Object("Menu").AddComponent<Menu>();
        menu.GsignedIn = new Texture2D();
        Scene.Run(4);
        return menu;
    }

    [Fact]
    public void MenuTweensPlayInAndItsButtonsPlaySetRateAndOpenTheStore()
    {
        OpenMenu();
        Assert.Equal(0.27f, GameObject.Find("PlayBtn").transform.position.y, 4);
        Tap("PlayBtn");
        Assert.Equal("LoadingScene", Application.loadedLevelName);
        Assert.Equal("bikeselection", Loading.levelName);
        Tap("SettingsBtn");
        Assert.Equal("settings", Application.loadedLevelName);
        // Rate us only opens a URL, so loadedLevelName stays at settings from the tap before.
        Tap("Rateus");
        Assert.Contains("OpenURL market://details?id=com.calvivia.stuntmania3d", log.ToString());
        Assert.Equal("settings", Application.loadedLevelName);
        Tap("store");
        Assert.Equal("Store", Application.loadedLevelName);
        Tap("MGames");
        Assert.Equal(1, Count("More games asked for"));
        Assert.Contains("Ad asked for: MENU", log.ToString());
    }

    [Fact]
    public void MenuShowsTheSignedInTexture()
    {
        // NewScene resets isSignG, so it is set here, before the menu is built.
        GSConfig.isSignG = true;
        Menu menu = OpenMenu();
        Assert.Same(menu.GsignedIn, Find("Google").texture);
    }

    [Fact]
    public void SettingsHomeOpensMenuAndAShareTurnsTheButtonToShareSuccess()
    {
        foreach (string name in new[] { "settingsBG", "production", "settingsTitle", "timuzlogo", "stuntmania", "G+", "web", "copyright", "twitter" })
        {
            scene.Button(name);
        }
        Place("reset", 0.28f, 0);
        Place("mute", 0.4f, 0);
        Place("home", 0.52f, 0);
        Place("Mgames", 0.64f, 0);
        Place("FB", 0.21f, 0);
        settingsAllign settings = scene.Object("settings").AddComponent<settingsAllign>();
        settings.shareSuccess = new Texture2D();
        Scene.Run(4);
        Tap("FB");
        Assert.Same(settings.shareSuccess, Find("FB").texture);
        Tap("Mgames");
        Assert.Contains("More games asked for", log.ToString());
        Tap("home");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void LevelsPagesTheRowAndBackGoesToBikeSelection()
    {
        Place("back", 0.05f, 0.15f);
        Place("MGames", 0.3f, 0.15f);
        Place("levelTitle", 0.3f, 0.6f);
        Levels levels = scene.Object("Levels").AddComponent<Levels>();
        levels.levels = scene.Object("levels");
        // These taps are screen pixels, not objects. GUI.Button counts rect y from the top, so y
        // 110 from the bottom is y 610 on the default 720-high screen. Each next tap moves the row
        // 325 left and previous moves it back: -325, -650, then -325.
        Vector2 next = new Vector2(1150, 110), previous = new Vector2(1020, 110);
        Scene.Tap(next);
        Scene.Run(0.2f);
        Assert.Equal(-325, levels.levels.transform.position.x);
        Scene.Tap(next);
        Scene.Run(0.2f);
        Assert.Equal(-650, levels.levels.transform.position.x);
        Scene.Tap(previous);
        Scene.Run(0.2f);
        Assert.Equal(-325, levels.levels.transform.position.x);
        Tap("MGames");
        Assert.Contains("More games asked for", log.ToString());
        Tap("back");
        Assert.Equal("LoadingScene", Application.loadedLevelName);
        Assert.Equal("bikeselection", Loading.levelName);
    }

    [Fact]
    public void LoadingOpensTheLevelNamedInLevelName()
    {
        // Set before the frame, since Loading opens whatever levelName holds; one frame is enough.
        Loading.levelName = "MR3DLevel-5";
        scene.Button("Loading").gameObject.AddComponent<Loading>();
        Player.Frame(Scene.FrameTime);
        Assert.Equal("MR3DLevel-5", Application.loadedLevelName);
    }

    // What a finished level leaves, then the level-complete screen as its scene holds it.
    void FinishLevel(int level, int seconds)
    {
        // NewScene here lets one test finish several levels: objects and statics such as
        // LevelComplete.levelscore start again. PlayerPrefs, and with them the score and unlocked
        // count, carry over.
        NewScene();
        destinationCheck.levelName = "MR3DLevel-" + level;
        destinationCheck.totalSeconds = seconds;
        camer.currentlevel = level;
        camer.LevelName = "MR3DLevel-" + level;
        Application.LoadLevel("LevelComplete");
        GameObject root = scene.Object("LevelComplete");
        root.SetActive(false);
        LevelComplete screen = root.AddComponent<LevelComplete>();
        screen.lvlcomplete = scene.Buttons(scene.Object("lvlcomplete", root.transform), "Lvlcompletenextbtn", "Lvlcompletemenubtn",
            "Lvlcompletetrybtn", "Lvlcompletemgbtn", "Lvlcompletefb", "Lvlcompleteachiv", "Lvlcompletelb", "Ugblk1", "Ugselect", "Ugbike",
            "lvlcomscorebox", "Lvlcompleteovrscore", "Lvlcompletestuntcore");
        screen.moreGamesCamera = scene.Object("moreGamesCamera");
        screen.newMgPoses = new[] { new Vector3(1, 0, 0) };
        screen.cam = scene.Object("Main Camera").AddComponent<Camera>();
        root.SetActive(true);
        Scene.Run(3);
    }

    [Fact]
    public void LevelCompleteRatesTheTimeAddsTheScoreAndUnlocksTheNextLevel()
    {
        PlayerPrefs.SetInt(GameEnums.Score, 1000);
        PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 3);
        // Level 3 in 65 s rates 300, so the saved 1000 becomes 1300 and the unlocked count goes
        // from 3 to 4.
        FinishLevel(3, 65);
        Assert.Equal(300, LevelComplete.levelscore);
        Assert.Equal(1300, PlayerPrefs.GetInt(GameEnums.Score));
        Assert.Equal(4, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
        Assert.Contains("Ad asked for: LEVEL_COMPLETE", log.ToString());
        GameObject.Find("LevelComplete").SendMessage("authenticationSucceededEvent", "player");
        Assert.True(GSConfig.isSignG);
    }

    [Fact]
    public void LevelCompleteButtonsGoOnRetryShareAndAskForMoreGamesOnce()
    {
        FinishLevel(3, 65);
        Tap("Lvlcompletemgbtn");
        Assert.Equal(1, Count("More games asked for"));
        Tap("Lvlcompletefb");
        Assert.Contains("Share posted", log.ToString());
        Tap("Lvlcompletetrybtn");
        Assert.Equal("MR3DLevel-3", Application.loadedLevelName);
        Tap("Lvlcompletemenubtn");
        Assert.Equal("LoadingScene", Application.loadedLevelName);
        Assert.Equal("MenuNew", Loading.levelName);
        // Menu leaves cameFromLevelCompeter false; only next sets it.
        Assert.False(selectedBikeData.cameFromLevelCompeter);
        Tap("Lvlcompletenextbtn");
        Assert.True(selectedBikeData.cameFromLevelCompeter);
    }

    /// <summary>
    /// 30 s gives 500, 31 and 49 give 400, 50 and 80 give 300, 81 and 120 give 200, 121 gives 100,
    /// and -65 also gets 300. Each case starts with prefs wiped, so the saved Score equals the
    /// points.
    /// </summary>
    [Theory]
    [InlineData(30, 500)]
    [InlineData(31, 400)]
    [InlineData(49, 400)]
    [InlineData(50, 300)]
    [InlineData(80, 300)]
    [InlineData(81, 200)]
    [InlineData(120, 200)]
    [InlineData(121, 100)]
    [InlineData(-65, 300)]
    public void LevelCompleteRatingBands(int seconds, int points)
    {
        FinishLevel(3, seconds);
        Assert.Equal(points, LevelComplete.levelscore);
        Assert.Equal(points, PlayerPrefs.GetInt(GameEnums.Score));
    }

    // Bike n unlocks when the unlocked count reaches its own value.
    [Fact]
    public void BikesUnlockAtTheirCounts()
    {
        // The index is the bike number, so the first two entries go unused. Finishing level n is
        // checked against n + 1 unlocked, so bike 4, at 6, is first expected unlocked after level
        // 5.
        int[] unlockedAt = { 0, 0, 3, 6, 8, 9, 10, 12, 14 };
        for (int level = 1; level <= 14; level++)
        {
            FinishLevel(level, 40);
            for (int bike = 2; bike <= 8; bike++)
            {
                Assert.Equal(unlockedAt[bike] <= level + 1, PlayerPrefs.GetString("Bike" + bike + "UnLocked") == "true");
            }
        }
    }

    [Fact]
    public void TryAgainPopShowsWhileEnabledResetReloadsTheLevelAndHomeOpensTheMenu()
    {
        Application.LoadLevel("MR3DLevel-2");
        GameObject pop = scene.Buttons(scene.Object("TryAgain"), "blk", "reset", "Tgame", "homeBtn", "lftitle");
        pop.AddComponent<TryAgainPop>();
        Assert.True(TryAgainPop.showingTryAgain);
        // With timeScale 0 every frame's deltaTime is 0, so this run adds no game time; reset must
        // restore both the time scale and the pause flag.
        Time.timeScale = 0;
        camer.gamePause = true;
        Scene.Run(0.1f);
        // The log is emptied so Count sees only the reload that reset asks for.
        log.GetStringBuilder().Clear();
        Tap("reset");
        Assert.Equal(1, Count("LoadLevel MR3DLevel-2"));
        Assert.Equal(1, Time.timeScale);
        Assert.False(camer.gamePause);
        Tap("homeBtn");
        Assert.Equal("MenuNew", Application.loadedLevelName);
        // Deactivating the pop must clear showingTryAgain, which was true as soon as the script
        // was added.
        pop.SetActive(false);
        Assert.False(TryAgainPop.showingTryAgain);
    }
}
