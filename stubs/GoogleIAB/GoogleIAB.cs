// Stand-in for the Google Play billing plug-in (GoogleIAB, GoogleIABManager, GooglePurchase, GoogleSkuInfo): no store here, so billing answers unpaid; answers come as the manager's events on the next frame, the inventory listing each asked product.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class GoogleIAB
{
    /// <summary>
    /// publicKey is ignored; the real plug-in uses it to verify purchase signatures.
    /// </summary>
    public static void init(string publicKey)
    {
        GoogleIABManager.Later(m => m.Supported());
    }

    public static void queryInventory(string[] skus)
    {
        GoogleIABManager.Later(m => m.Inventory(skus));
    }

    /// <summary>
    /// developerPayload is dropped, while the real plug-in sends it with the purchase and returns
    /// it on the GooglePurchase.
    /// </summary>
    public static void purchaseProduct(string sku, string developerPayload)
    {
        GoogleIABManager.Later(m => m.Purchase(sku));
    }

    public static void consumeProduct(string sku)
    {
        GoogleIABManager.Later(m => m.Consume(sku));
    }

    public static void consumeProducts(string[] skus)
    {
        foreach (string sku in skus)
        {
            consumeProduct(sku);
        }
    }

    /// <summary>Only tests call this: the store then holds the purchase (owned in the inventory, bought and consumed by its product id).</summary>
    public static void TestAddPurchase(GooglePurchase purchase)
    {
        GoogleIABManager.Current.owned.Add(purchase);
    }
}

public class GoogleIABManager : MonoBehaviour
{
    public static event Action billingSupportedEvent;
    public static event Action<string> billingNotSupportedEvent;
    public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
    public static event Action<string> queryInventoryFailedEvent;
    public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
    public static event Action<GooglePurchase> purchaseSucceededEvent;
    public static event Action<string, int> purchaseFailedEvent;
    public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
    public static event Action<string> consumePurchaseFailedEvent;

    static GoogleIABManager current;
    internal readonly List<GooglePurchase> owned = new List<GooglePurchase>();

    internal static GoogleIABManager Current
    {
        get
        {
            if (current == null)
            {
                current = new GameObject("GoogleIABManager").AddComponent<GoogleIABManager>();
            }
            return current;
        }
    }

    internal static void Later(Action<GoogleIABManager> answer)
    {
        Current.StartCoroutine(Current.Next(answer));
    }

    IEnumerator Next(Action<GoogleIABManager> answer)
    {
        yield return null;
        answer(this);
    }

    internal void Supported()
    {
        billingSupportedEvent?.Invoke();
    }

    internal void Inventory(string[] skus)
    {
        // Every requested sku comes back with only a productId. The store's answer carries title,
        // price and description and leaves out unknown products.
        queryInventorySucceededEvent?.Invoke(new List<GooglePurchase>(owned), new List<string>(skus).ConvertAll(sku => new GoogleSkuInfo { productId = sku }));
    }

    internal void Purchase(string sku)
    {
        GooglePurchase p = owned.Find(x => x.productId == sku);
        if (p == null)
        {
            purchaseFailedEvent?.Invoke("Purchase of " + sku + " not paid", 1);
        }
        else
        {
            purchaseSucceededEvent?.Invoke(p);
        }
    }

    internal void Consume(string sku)
    {
        GooglePurchase p = owned.Find(x => x.productId == sku);
        if (p == null)
        {
            consumePurchaseFailedEvent?.Invoke("Item " + sku + " not owned");
        }
        else
        {
            owned.Remove(p);
            consumePurchaseSucceededEvent?.Invoke(p);
        }
    }
}

public class GooglePurchase
{
    public string orderId { get; set; }
    public string productId { get; set; }
    public string purchaseToken { get; set; }
    public string signature { get; set; }
    public string developerPayload { get; set; }
}

public class GoogleSkuInfo
{
    public string productId { get; set; }
}
