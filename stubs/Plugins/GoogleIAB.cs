// Stand-in for the Google Play billing plug-in (Prime31): no store can be reached here. Every
// purchase answers unpaid; only a test's own call makes one purchase answer paid, or hands in a
// restored inventory. No key is checked.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public class GooglePurchase
    {
        public string productId { get; set; }

        public override string ToString() { return "GooglePurchase " + productId; }
    }

    public class GoogleSkuInfo { }

    public static class GoogleIABManager
    {
        public static event Action<GooglePurchase> purchaseSucceededEvent;
        public static event Action<string, int> purchaseFailedEvent;
        public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
#pragma warning disable 67 // the stand-in has no inventory query that can fail
        public static event Action<string> queryInventoryFailedEvent;
#pragma warning restore 67

        internal static void PurchaseSucceeded(GooglePurchase purchase) { purchaseSucceededEvent?.Invoke(purchase); }
        internal static void PurchaseFailed(string error) { purchaseFailedEvent?.Invoke(error, 1); }
        internal static void InventoryRestored(List<GooglePurchase> purchases) { queryInventorySucceededEvent?.Invoke(purchases, new List<GoogleSkuInfo>()); }
    }

    public static class GoogleIAB
    {
        static bool nextPurchasePaid;

        public static void init(string publicKey) { Debug.Log("GoogleIAB.init: billing stand-in, no key checked"); }

        public static void purchaseProduct(string sku, string developerPayload)
        {
            Debug.Log("GoogleIAB.purchaseProduct " + sku);
            bool paid = nextPurchasePaid;
            nextPurchasePaid = false;
            if (paid) GoogleIABManager.PurchaseSucceeded(new GooglePurchase { productId = sku });
            else GoogleIABManager.PurchaseFailed("unpaid: no store here");
        }

        // For tests only: the next purchase answers paid.
        public static void AnswerNextPurchasePaidForTest() { nextPurchasePaid = true; }

        // For tests only: raises a restored inventory of the purchases handed in.
        public static void RestoreInventoryForTest(List<GooglePurchase> purchases) { GoogleIABManager.InventoryRestored(purchases); }
    }

    public static class Utils
    {
        public static void logObject(object obj)
        {
            if (obj is IEnumerable items && !(obj is string))
            {
                foreach (object item in items) Debug.Log(item);
            }
            else Debug.Log(obj);
        }
    }
}
