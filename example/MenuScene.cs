// The main menu scene MenuNew as its scene file would hold it: the pages as parents of their
// buttons under the object that carries MenuPage, the objects of MenuPage's public fields and
// those it looks up, a mute button and the bike-selection sounds.
using System.Linq;
using UnityEngine;

public static class MenuScene
{
    /// <summary>
    /// MenuPage is added only after every object it uses exists. Root is active, so AddComponent
    /// runs MenuPage's Awake and OnEnable, if it has them, at once, before the field assignments
    /// that follow, and they see those fields unset.
    /// </summary>
    public static MenuPage Build()
    {
        // One Scene makes every button, so its place counter runs across all pages and no two
        // buttons share a spot.
        Scene scene = new Scene();
        GameObject root = scene.Object("MenuPage");
        // Makes the page as a child of root, then each named button as a child of the page, and
        // returns the page.
        GameObject Page(string name, params string[] buttons) { return scene.Buttons(scene.Object(name, root.transform), buttons); }

        GameObject menu = Page("menu", "Menubtn", "settingbtn", "mgbtn", "Mutetex", "MenuBlack", "MenuStuntTitle", "Menu3DTitle",
            "MenuManiaTitle", "MenuBlackPatch", "MenutopPatch", "MenudownPatch");
        // Ten fixed names plus Lvlselectionlvl1 to Lvlselectionlvl15 give 25 buttons. Menu took
        // places 0 to 10, so the first one here is place 11: column 1, row 2, at x 0.13, y 0.31.
        GameObject lvlselection = Page("lvlselection", new[] { "Lvlselectionoptionsbtn", "Lvlselectionmgbtn", "Lvlselectionrightarow",
            "Lvlselectionleftarow", "Lvldots", "Lvlselectionblk1", "Lvlselectionstunt", "Lvlselectionareas", "Lvlselectionarrow",
            "LvlselectionblkStrip" }.Concat(Enumerable.Range(1, 15).Select(n => "Lvlselectionlvl" + n)).ToArray());
        GameObject upgrade = Page("upgrade", "Ugnextbtn", "Ugprevbtn", "Ugplaybtn", "Ugbackbtn", "Ugstorebtn", "Ugmgbtn", "Ugbiketounlock",
            "Ugbikedetails", "Ugblk1", "Ugselect", "Ugbike", "Ugarrow", "Ugcoindisplay", "Ugground", "Ugbase", "detailsbg");
        GameObject settings = Page("settings", "Optionsclosebtn", "Optionsfb", "Optionsmgdbtn", "Optionssoundbtn", "Optionsblkpatch",
            "Optionstext", "Optionsbox", "Optionsbgbox");
        GameObject store = Page("store", "Storeretanbtn", "Storerebuy1", "Storerebuy2", "Storerebuy3", "Storeblk1", "Storepurchase",
            "Storestor", "Storearrow", "StoreblkStrip", "Storenoads", "Storealllevels", "Storeallbikes");
        // Made with Object, not Button, so it takes no button place. The eight Playerbike objects
        // hang under it, inside the upgrade page.
        GameObject bikes = scene.Object("Bikes", upgrade.transform);
        foreach (string name in new[] { "LightningArrowSparksExplosion", "LightningBigSpark", "LightningBurnedGround", "LightningFlash",
            "LightningFlashOnGround", "LightningSmokeFromGround" })
        {
            scene.Object(name).AddComponent<ParticleEmitter>();
        }
        scene.Object("lvlselectioncamposs");
        scene.Object("maincamposs");

        // The pages used 11 + 25 + 16 + 8 + 12 = 72 places, so the mute button is place 72: column
        // 8, row 0, at x 0.76, y 0.15, which is 972.8 by 108 pixels at 1280 x 720. It has no
        // parent, so it stays visible whichever page is shown.
        mute muteButton = scene.Button("mute").gameObject.AddComponent<mute>();
        muteButton.muteTex = new Texture2D { name = "mute" };
        muteButton.unMuteTex = new Texture2D { name = "unmute" };
        GameObject sound = scene.Object("bikeSelSound");
        // The AudioSource is on the object before bikeSelSound is added, so the script's Awake and
        // OnEnable, which run inside AddComponent, can already find it.
        sound.AddComponent<AudioSource>();
        bikeSelSound selSound = sound.AddComponent<bikeSelSound>();
        selSound.nextBikeSound = new AudioClip { name = "nextBike" };
        selSound.nextLevelSound = new AudioClip { name = "nextLevel" };

        MenuPage page = root.AddComponent<MenuPage>();
        page.menu = menu;
        page.lvlselection = lvlselection;
        page.settings = settings;
        page.lvlcomplete = scene.Object("lvlcomplete", root.transform);
        page.lvlfail = scene.Object("lvlfail", root.transform);
        page.upgrade = upgrade;
        page.store = store;
        page.menubg = scene.Object("menubg");
        page.menubg.AddComponent<Renderer>();
        page.strip = scene.Object("strip");
        // Fills ugbike1 to ugbike8 by name. If a field with one of these names is missing,
        // GetField returns null and SetValue throws a NullReferenceException.
        for (int n = 1; n <= 8; n++) typeof(MenuPage).GetField("ugbike" + n).SetValue(page, scene.Object("Playerbike" + n, bikes.transform));
        page.totalscore = scene.Object("totalscore").AddComponent<GUIText>();
        page.light = scene.Object("light");
        page.cam = scene.Object("Main Camera").AddComponent<Camera>();
        page.bikedetailsmainposs = scene.Object("bikedetailsmainposs");
        page.moreGamesCamera = scene.Object("moreGamesCamera");
        page.newMgPoses = new[] { new Vector3(0, 0, 0), new Vector3(1, 0, 0), new Vector3(2, 0, 0) };
        page.adFreeBTN = scene.Object("adFreeBTN");
        // Finds the first active object named Mutetex, which is the menu page's button. It would
        // give null if the menu page had been deactivated by now.
        page.Mutetex = GameObject.Find("Mutetex");
        return page;
    }
}
