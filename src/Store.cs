/*
 * Runs an in-app purchase screen on Prime31's GoogleIAB billing plugin. Start hides the buttons
 * for items already saved as owned, starts billing and subscribes four handlers to the static
 * billing events; OnDisable removes those same handlers. A click in Update is hit-tested against
 * three buttons, and each one starts a purchase of its own product ID. When a purchase succeeds,
 * or an inventory query reports owned items, the matching PlayerPrefs flags are written and
 * checkLevelStatus hides the buttons again. Those PlayerPrefs keys are the state this screen
 * shares with the rest of the game, read back through the static isAllBikesUnlocked.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Prime31;
public class Store : MonoBehaviour {
    private GUITexture backBg = null;
    /// <summary>
    /// The three purchase buttons are looked up by name in checkLevelStatus and stay null when no
    /// active object has that name, so every use checks them first.
    /// </summary>
    private GameObject lockTex1 = null;
    private GameObject lockTex2 = null;
    private GameObject lockTex3 = null;
    RaycastHit hit = new RaycastHit();
    Ray ray = new Ray();

    /// <summary>
    /// MovementControl will not start a purchase while this is true; Start and both purchase
    /// callbacks set it back to false.
    /// </summary>
    bool onTimeclick = false;
    int num;
	
	void Start ()
    {
        // This runs before billing starts, so items already saved in PlayerPrefs are hidden
        // straight away, without waiting for any store reply.
        checkLevelStatus();

        string key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
        GoogleIAB.init(key);
        // The events are static, so they keep a reference to this component until OnDisable
        // removes the handlers.
        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
        onTimeclick = false;
    }
    void OnDisable()
    {
        // Remove all event handlers
        GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
        GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
    }

    /// <summary>
    /// Finds each button again and deactivates it if its entitlement is saved. GameObject.Find
    /// returns only active objects, so a button deactivated on an earlier call comes back null
    /// here, and the null checks skip it.
    /// </summary>
    void checkLevelStatus()
    {
        lockTex1 = GameObject.Find("Storerebuy1");
        if (PlayerPrefs.GetString("NoAds") == "true" && lockTex1)
        {
            lockTex1.SetActive(false);
        }

        lockTex2 = GameObject.Find("Storerebuy2");
        if (isAllBikesUnlocked()&& lockTex2)
        {
            lockTex2.SetActive(false);
        }

        lockTex3 = GameObject.Find("Storerebuy3");
        // The button is hidden only when the saved count is exactly 15, which is the value a
        // successful level purchase writes.
        if (PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs) == 15 && lockTex3)
        {
            lockTex3.SetActive(false);
        }
    }
	
	// Update is called once per frame
	void Update () 
    {
        if (Input.GetMouseButtonDown(0))
        {
            print("unity don't click on any thing");
            MovementControl(Input.mousePosition);
        }
	}

    /// <summary>
    /// Each button is checked in a separate if against its GUITexture screen rectangle, and only
    /// while it is active, so a hidden button cannot start a second purchase. The payload string
    /// goes to the store along with the product ID.
    /// </summary>
    void MovementControl(Vector2 position)
    {
        if (lockTex1 && lockTex1.activeInHierarchy && lockTex1.guiTexture.GetScreenRect().Contains(position) && !onTimeclick)
        {
            GoogleIAB.purchaseProduct("com.norvatec.bikedrive3d.noads", "payload that gets stored and returned" );
            print("unlockNoadsClicked");
        }

        if (lockTex2 && lockTex2.activeInHierarchy && lockTex2.guiTexture.GetScreenRect().Contains(position) && !onTimeclick)
        {
            GoogleIAB.purchaseProduct("com.norvatec.bikedrive3d.unlockallbikes", "payload that gets stored and returned");
            print("unlockBikesClicked");
            num = 1;
        }

        if (lockTex3 && lockTex3.activeInHierarchy && lockTex3.guiTexture.GetScreenRect().Contains(position) && !onTimeclick)
        {
            GoogleIAB.purchaseProduct("com.norvatec.bikedrive3d.unlockalllevels", "payload that gets stored and returned");
            print("unlockAllLevClicked");
        }
    }

    /// <summary>
    /// Saves the entitlement for the product that was bought and then calls checkLevelStatus, so
    /// the bought button disappears at once.
    /// </summary>
    private void purchaseSucceededEvent( GooglePurchase purchase )
    {
        onTimeclick = false;
        KGFDebug.LogDebug("purchaseSuccessFully");
        if (purchase.productId == "com.norvatec.bikedrive3d.noads")
        {
            PlayerPrefs.SetString("NoAds", "true");
        }
        if (purchase.productId == "com.norvatec.bikedrive3d.unlockallbikes")
        {
            PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike3UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike4UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike5UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike6UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike7UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike8UnLocked, "true");
        }
        // The all-levels product also unlocks bikes 2 to 8. After it, checkLevelStatus sees a
        // level count of 15 and hides lockTex3, and isAllBikesUnlocked returns true and hides
        // lockTex2, so one purchase hides two buttons.
        if (purchase.productId == "com.norvatec.bikedrive3d.unlockalllevels")
        {
            PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs,15);
            PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike3UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike4UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike5UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike6UnLocked, "true");
            PlayerPrefs.SetString(GameEnums.Bike7UnLocked,"true");
            PlayerPrefs.SetString(GameEnums.Bike8UnLocked, "true");
        }
        KGFDebug.LogDebug("somethingPurchased" + purchase.productId,"store");
        checkLevelStatus();
    }
    /// <summary>
    /// Restores entitlements from purchases the store reports as owned, with the same writes as
    /// purchaseSucceededEvent, so a reinstall gets its items back. An empty purchase list changes
    /// nothing before the buttons are refreshed.
    /// </summary>
    private void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
    {
        Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
        Prime31.Utils.logObject( purchases );
        Prime31.Utils.logObject( skus );

        foreach (GooglePurchase purchase in purchases)
        {
            if (purchase.productId == "com.norvatec.bikedrive3d.noads")
            {
                PlayerPrefs.SetString("NoAds", "true");
            }
            if (purchase.productId == "com.norvatec.bikedrive3d.unlockallbikes")
            {
                PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike3UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike4UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike5UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike6UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike7UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike8UnLocked, "true");
            }
            if (purchase.productId == "com.norvatec.bikedrive3d.unlockalllevels")
            {
                PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 15);
                PlayerPrefs.SetString(GameEnums.Bike2UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike3UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike4UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike5UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike6UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike7UnLocked, "true");
                PlayerPrefs.SetString(GameEnums.Bike8UnLocked, "true");
            }
        }
        KGFDebug.LogDebug("somethingUpdated.." + purchases.Count, "store");
        checkLevelStatus();
    }
    /// <summary>
    /// Only clears the flag that blocks clicks; nothing is saved, so every button stays visible and
    /// can be tried again.
    /// </summary>
    private void purchaseFailedEvent( string error, int dummyInput )
    {
        onTimeclick = false;
       
        KGFDebug.LogDebug("purchaseFailedEvent: " + error);
    }

    private void queryInventoryFailedEvent( string error )
    {
        KGFDebug.LogDebug("queryInventoryFailedEvent " + error,"store");
    }
    /// <summary>
    /// Returns true only when all seven keys, bikes 2 to 8, hold exactly "true". A missing key
    /// reads as an empty string and so counts as locked, and bike 1 is not checked.
    /// </summary>
    public static bool isAllBikesUnlocked()
    {
        bool allBikesUnlocked = true;
        if (PlayerPrefs.GetString(GameEnums.Bike2UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        if (PlayerPrefs.GetString(GameEnums.Bike3UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        if (PlayerPrefs.GetString(GameEnums.Bike4UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        if (PlayerPrefs.GetString(GameEnums.Bike5UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        if (PlayerPrefs.GetString(GameEnums.Bike6UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        if (PlayerPrefs.GetString(GameEnums.Bike7UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        if (PlayerPrefs.GetString(GameEnums.Bike8UnLocked) != "true")
        {
            allBikesUnlocked = false;
        }
        return allBikesUnlocked;
    }


}
