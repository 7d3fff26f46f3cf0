/*
 * Drives the MenuNew menu that MenuScene.Build makes by tapping its named GUITextures. Each test
 * then checks which pages are active, texture and clip names, PlayerPrefs keys and the captured
 * log. Every test starts from Open. OpenLevelPage and OpenBikePage build on Open by tapping
 * through to a given page. The second argument of Tap is the time run after the tap, long enough
 * for a page change to finish before the next tap or check; without it the run is zero seconds.
 */
using UnityEngine;
using Xunit;

// The main menu scene MenuNew, built as the example builds it.
public class MenuPageTests : Host
{
    MenuPage page;

    /// <summary>
    /// The default of -1 leaves TotalUnlockedLevs as it stands, which in a fresh test means no key
    /// at all, the first-start case. Any value of 0 or more is saved before the scene is built, so
    /// the level page reads it.
    /// </summary>
    void Open(int unlocked = -1)
    {
        if (unlocked >= 0) PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, unlocked);
        Application.LoadLevel("MenuNew");
        page = MenuScene.Build();
        Scene.Run(3);
    }

    /// <summary>
    /// Page 1 needs no arrow tap; page 3, say, taps the right arrow twice, running 1.3 s after
    /// each.
    /// </summary>
    void OpenLevelPage(int pageNumber)
    {
        Open();
        Tap("Menubtn", 0.1f);
        for (int n = 1; n < pageNumber; n++) Tap("Lvlselectionrightarow", 1.3f);
    }

    void OpenBikePage()
    {
        OpenLevelPage(1);
        Tap("Lvlselectionlvl1", 2.1f);
    }

    [Fact]
    public void FirstStartUnlocksOneLevelLocksBike2AndShowsTheSavedScore()
    {
        PlayerPrefs.SetInt(GameEnums.Score, 1250);
        Open();
        Assert.Equal(1, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
        Assert.Equal("false", PlayerPrefs.GetString(GameEnums.Bike2UnLocked));
        Assert.Equal("1250", page.totalscore.text);
        Assert.Contains("Ad asked for: MENU", log.ToString());
    }

    /// <summary>
    /// With 3 unlocked, level 3 shows its number and level 4 a lock. Paging right and then left
    /// returns to page 1 before level 2 is picked.
    /// </summary>
    [Fact]
    public void LevelPageShowsLocksPagesOnAndAnOpenLevelLeadsToTheBikePage()
    {
        Open(3);
        Tap("Menubtn", 3);
        Assert.Equal("LEVELS/03", Find("Lvlselectionlvl3").texture.name);
        Assert.Equal("LEVELS/LOCK4", Find("Lvlselectionlvl4").texture.name);
        Tap("Lvlselectionrightarow", 1.3f);
        Assert.Equal("Dots/dot2", Find("Lvldots").texture.name);
        Assert.Equal("nextLevel", GameObject.Find("bikeSelSound").audio.clip.name);
        Tap("Lvlselectionleftarow", 1.3f);
        Tap("Lvlselectionlvl2", 3);
        Assert.Equal("MR3DLevel-2", Loading.levelName);
        Assert.True(page.upgrade.activeSelf);
        Assert.False(page.lvlselection.activeSelf);
    }

    [Fact]
    public void ALockedLevelIsRefused()
    {
        Open();
        Tap("Menubtn", 3);
        Tap("Lvlselectionlvl2", 3);
        Assert.Equal("", Loading.levelName);
        Assert.False(page.upgrade.activeSelf);
    }

    [Fact]
    public void NextBikeShowsBike2WhichPlaysOnlyOnceUnlocked()
    {
        OpenBikePage();
        Tap("Ugnextbtn", 1.1f);
        Assert.True(page.ugbike2.activeSelf);
        Assert.False(page.ugbike1.activeSelf);
        Assert.Equal("Details/BD02", Find("Ugbikedetails").texture.name);
        Assert.Equal("Details/SHARE ON FB UNLK", Find("Ugbiketounlock").texture.name);
        Tap("Ugplaybtn");
        Assert.Equal("MenuNew", Application.loadedLevelName);
        PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
        Tap("Ugplaybtn");
        Assert.Equal("Playerbike2", selectedBikeData.selectedbike);
        Assert.Equal("LoadingScene", Application.loadedLevelName);
        Tap("Ugprevbtn", 1.1f);
        Assert.True(page.ugbike1.activeSelf);
        Assert.Equal("Details/BD01", Find("Ugbikedetails").texture.name);
    }

    [Fact]
    public void BikePageOpensTheStoreComesBackAndGoesBackToTheLevels()
    {
        OpenBikePage();
        PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
        Tap("Ugnextbtn", 1.1f);
        Tap("Ugstorebtn", 1);
        Assert.True(page.store.activeSelf);
        Tap("Storeretanbtn", 2.1f);
        Assert.False(page.store.activeSelf);
        Assert.True(page.upgrade.activeSelf);
        // The last argument is decimal precision, so the alpha need only match 0.5 to three
        // places.
        Assert.Equal(0.5f, Find("Ugplaybtn").color.a, 3);
        Tap("Ugbackbtn", 1);
        Assert.False(page.upgrade.activeSelf);
        Assert.True(page.lvlselection.activeSelf);
    }

    [Fact]
    public void SettingsPageOpensSharesAsksForMoreGamesAndCloses()
    {
        Open();
        Tap("settingbtn", 3);
        Assert.True(page.settings.activeSelf);
        Assert.Equal(0.5f, Find("Optionsclosebtn").color.a);
        Tap("Optionsfb");
        Tap("Optionsmgdbtn");
        Assert.Contains("Share posted", log.ToString());
        Assert.Contains("More games asked for", log.ToString());
        Tap("Optionsclosebtn", 3);
        Assert.Equal(0, Find("Optionsclosebtn").color.a);
        Assert.Equal(0.875f, GameObject.Find("mgbtn").transform.position.x, 3);
    }

    [Fact]
    public void MutetexMutesThroughTheMuteButton()
    {
        // NewScene sets the volume to 1 and mute.mute1 to false, so the first tap starts from
        // unmuted.
        Open();
        Tap("Mutetex");
        Assert.Equal(0, AudioListener.volume);
        Assert.Equal("unmute", Find("mute").texture.name);
        Tap("Mutetex");
        Assert.Equal(1, AudioListener.volume);
    }

    // Level n is on page (n + 2) / 3, is refused on any other page, and opens once n are unlocked.
    [Fact]
    public void EachLevelOpensOnItsOwnPageOnceUnlocked()
    {
        for (int level = 1; level <= 15; level++)
        {
            // NewScene gives fresh objects and an empty Loading.levelName but keeps PlayerPrefs,
            // so the count from the last round stays until it is overwritten. For level 5 the page
            // is (5 + 2) / 3 = 2, and the other button tapped is lvl2, which sits on page 1, so it
            // is refused even with all 15 unlocked. Then level - 1 unlocked refuses the level's
            // own button, and level unlocks it; level 1 opens even at 0.
            NewScene();
            OpenLevelPage((level + 2) / 3);
            PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 15);
            Tap("Lvlselectionlvl" + (level > 3 ? level - 3 : level + 3));
            Assert.Equal("", Loading.levelName);
            PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, level - 1);
            Tap("Lvlselectionlvl" + level);
            if (level > 1)
            {
                Assert.Equal("", Loading.levelName);
                PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, level);
                Tap("Lvlselectionlvl" + level);
            }
            Assert.Equal("MR3DLevel-" + level, Loading.levelName);
        }
    }

    // Bike 1 always plays; bike n plays once its key says "true"; there is no bike after 8.
    [Fact]
    public void EachBikePlaysOnlyOnceUnlocked()
    {
        OpenBikePage();
        for (int bike = 1; bike <= 8; bike++)
        {
            if (bike > 1) Tap("Ugnextbtn", 1.1f);
            // Cleared before the first play, so a refused play shows as null rather than the
            // previous bike.
            selectedBikeData.selectedbike = null;
            Tap("Ugplaybtn");
            Assert.Equal(bike == 1 ? "Playerbike1" : null, selectedBikeData.selectedbike);
            PlayerPrefs.SetString("Bike" + bike + "UnLocked", "true");
            Tap("Ugplaybtn");
            Assert.Equal("Playerbike" + bike, selectedBikeData.selectedbike);
        }
        // A ninth next tap still leaves bike 8 showing.
        Tap("Ugnextbtn", 1.1f);
        Assert.True(page.ugbike8.activeSelf);
    }
}
