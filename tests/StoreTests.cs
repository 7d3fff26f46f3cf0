/*
 * Opens the Store screen with its three buy buttons and taps them. Purchases are answered by
 * GoogleIAB's test hooks: unpaid unless the next one is set paid, or a restored inventory sent
 * directly. Shown reports which buttons GameObject.Find still returns.
 */
using System.Collections.Generic;
using Prime31;
using UnityEngine;
using Xunit;

public class StoreTests : Host
{
    void OpenStore()
    {
        Application.LoadLevel("Store");
        scene.Buttons(scene.Object("StoreUI"), "Storerebuy1", "Storerebuy2", "Storerebuy3");
        scene.Object("Store").AddComponent<Store>();
        Scene.Run(0.1f);
    }

    /// <summary>
    /// "23", for example, means the first button is gone and the other two remain.
    /// </summary>
    static string Shown() { return (GameObject.Find("Storerebuy1") ? "1" : "") + (GameObject.Find("Storerebuy2") ? "2" : "") + (GameObject.Find("Storerebuy3") ? "3" : ""); }

    [Fact]
    public void ATapAsksForNoAdsAndIsRefusedUnpaid()
    {
        OpenStore();
        Tap("Storerebuy1");
        Assert.Contains("GoogleIAB.purchaseProduct com.norvatec.bikedrive3d.noads", log.ToString());
        Assert.Contains("purchaseFailedEvent", log.ToString());
        Assert.Equal("", PlayerPrefs.GetString("NoAds"));
        Assert.Equal("123", Shown());
    }

    // A paid purchase applies what it sells and hides the buttons of what is now owned.
    [Theory]
    [InlineData("Storerebuy1", "23")]
    [InlineData("Storerebuy2", "13")]
    [InlineData("Storerebuy3", "1")]
    public void PaidPurchasesApplyAndHideWhatIsBought(string button, string shown)
    {
        OpenStore();
        GoogleIAB.AnswerNextPurchasePaidForTest();
        Tap(button);
        Assert.Equal(shown, Shown());
        Assert.Equal(shown.Contains('1') ? "" : "true", PlayerPrefs.GetString("NoAds"));
        Assert.Equal(shown.Contains('2'), !Store.isAllBikesUnlocked());
        Assert.Equal(shown.Contains('3') ? 0 : 15, PlayerPrefs.GetInt(GameEnums.TotalUnlockedLevs));
    }

    [Fact]
    public void ARestoredNoAdsInventoryHidesItsButton()
    {
        OpenStore();
        GoogleIAB.RestoreInventoryForTest(new List<GooglePurchase> { new GooglePurchase { productId = "com.norvatec.bikedrive3d.noads" } });
        Assert.Equal("true", PlayerPrefs.GetString("NoAds"));
        Assert.Equal("23", Shown());
    }

    [Fact]
    public void StartHidesWhatWasBoughtBefore()
    {
        // A saved no-ads flag and 15 unlocked levels hide buttons 1 and 3 when the store opens,
        // while 2 stays.
        PlayerPrefs.SetString("NoAds", "true");
        PlayerPrefs.SetInt(GameEnums.TotalUnlockedLevs, 15);
        OpenStore();
        Assert.Equal("2", Shown());
    }
}
