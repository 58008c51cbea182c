/*
 * Wraps Unity IAP for the coin packs in Buy_Coins_Map. Init creates a single instance; its
 * constructor registers each map key as a consumable product and starts Unity Purchasing with the
 * instance as listener. The store later calls OnInitialized, which hands over the controller that
 * BuyProduct uses. Completed purchases are checked against the map and reported through
 * onPurchaseSuccess, failures go through onPurchaseFail, and status text goes through
 * onIAPMessage.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Scripting;
using UnityEngine.UI;

[Preserve]
public class LorraRexIAP : IStoreListener
{
    public static Action<string> onIAPMessage;
    public static Action<string> onPurchaseSuccess;
    public static Action<string> onPurchaseFail;
    /// <summary>
    /// Maps product ids to coin amounts; the purchase panel looks up an id by amount, so if two ids
    /// shared an amount the lookup would take whichever enumerates first.
    /// </summary>
    public static Dictionary<string, int> Buy_Coins_Map = new Dictionary<string, int>()
    {{ "buy_100_coins", 100 },
     { "buy_300_coins", 300 },
     { "buy_600_coins", 600 },
     { "buy_1000_coins", 1000 },
     { "buy_3000_coins", 3000 }

    };
    private IStoreController controller;
    private IExtensionProvider extensions;
    public static LorraRexIAP Instance = null;

    /// <summary>
    /// Becomes true when the constructor assigns Instance, which happens before the store's
    /// OnInitialized callback sets controller.
    /// </summary>
    public static bool isInitialized
    {
        get
        {
            return Instance != null;
        }
    }

    /// <summary>
    /// Private, so instances come only through Init.
    /// </summary>
    private LorraRexIAP()
    {

        var module = StandardPurchasingModule.Instance();
        var builder = ConfigurationBuilder.Instance(module);

        AddCoinIAPs(builder);

        // Initialization is asynchronous; the store answers on this object through OnInitialized
        // or OnInitializeFailed.
        UnityPurchasing.Initialize(this, builder);
        Instance = this;
    }


    /// Call this to initialize
    public  static LorraRexIAP Init()
    {
        // Repeat calls return the existing instance and only raise the initialized message.
        if (isInitialized)
        {
            if(onIAPMessage != null)
            {
                onIAPMessage("KAI: IAP Initialized");
            }
            return Instance;
        }
        else
        {
            return new LorraRexIAP();
        }
    }

    // Coin Packs
    void AddCoinIAPs(ConfigurationBuilder builder)
    {
        foreach (KeyValuePair<string, int> item in Buy_Coins_Map)
        {
            builder.AddProduct(item.Key, ProductType.Consumable);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        this.controller = controller;
        this.extensions = extensions;

        // The callbacks are static and null-checked, so messages are dropped when nobody is
        // listening.
        if (onIAPMessage!= null) onIAPMessage("KAI: IAP Initialized");
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        if (onIAPMessage != null) onIAPMessage("Kai: IAP Init failure: " + error.ToString());
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // Recognized products are reported inside _Verify_Buy_Coins; an unknown id only produces a
        // message.
        if (_Verify_Buy_Coins(args)) { }
        else
        {
            if (onIAPMessage != null) onIAPMessage("ProcessPurchase: FAIL: Unrecognized product: " + args.purchasedProduct.definition.id);
        }


        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch.
        return PurchaseProcessingResult.Complete;
    }
    /// <summary>
    /// Reports the failure both as text and as the product id, for listeners that react to failed
    /// purchases.
    /// </summary>
    public void OnPurchaseFailed(Product i, PurchaseFailureReason p)
    {
        if (onIAPMessage != null) onIAPMessage("purchase failed for product: " + i.definition.id + " Reason: " + p.ToString());
        if (onPurchaseFail != null) onPurchaseFail(i.definition.id);

    }

    public void BuyConsumable(string productID)
    {
        BuyProduct(productID);
    }

    /// <summary>
    /// Call this method with the Product ID defined in Unity Project
    /// </summary>
    /// <param name="productID"></param>
    private void BuyProduct(string productID)
    {
        if (isInitialized)
        {
            
            var product = controller.products.WithID(productID);
 
            // WithID gives null for an unknown id, and a known product may still be unavailable;
            // both cases only send a failure message.
            if (product != null && product.availableToPurchase)
            {
                if (onIAPMessage != null) onIAPMessage("Purchasing product asyncronously: " + product.definition.id);
                // The outcome comes back later through ProcessPurchase or OnPurchaseFailed.
                controller.InitiatePurchase(product);
            }
            else
            {
                if (onIAPMessage != null) onIAPMessage("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            if (onIAPMessage != null) onIAPMessage("BuyProductID FAIL. Not initialized.");
        }
    }


    /// <summary>
    /// Returns true and fires onPurchaseSuccess with the id when it is a key of Buy_Coins_Map; for
    /// example, buy_300_coins matches, and any id not in the map returns false.
    /// </summary>
    private bool _Verify_Buy_Coins(PurchaseEventArgs args)
    {
        bool result = false;

        var product = args.purchasedProduct.definition.id;

        if (Buy_Coins_Map.ContainsKey(product))
        {
            result = true;
            if (onPurchaseSuccess != null) onPurchaseSuccess(product);
        }

        return result;
    }
}
