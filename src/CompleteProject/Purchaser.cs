using System;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

namespace CompleteProject
{
    public class Purchaser : MonoBehaviour, IStoreListener
    {
        public static IStoreController m_StoreController;          // The Unity Purchasing system.
        private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

        // Product identifiers for all products capable of being purchased: 
        // "convenience" general identifiers for use with Purchasing, and their store-specific identifier 
        // counterparts for use with and outside of Unity Purchasing. Define store-specific identifiers 
        // also on each platform's publisher dashboard (iTunes Connect, Google Play Developer Console, etc.)

        // General product identifiers for the consumable, non-consumable, and subscription products.
        // Use these handles in the code to reference which product to purchase. Also use these values 
        // when defining the Product Identifiers on the store.
        public static string kProductIDConsumable = "consumable";
        public static string kProductIDConsumable100 = "consumable100";
        public static string kProductIDConsumable300 = "consumable300";
        public static string kProductIDConsumable600 = "consumable600";
        public static string kProductIDConsumable4000 = "consumable4000";
        public static string kProductIDNonConsumable = "nonconsumable";
        public static string kProductIDSubscription = "subscription";

        // Gems ...
        public static string kProductIDGems100 = "com.cyvobex.evolution.100gem"; //default for google store
        public static string kProductIDGems300 = "com.cyvobex.evolution.300gem"; //default for google store
        public static string kProductIDGems600 = "com.cyvobex.evolution.600gem"; //default for google store
        public static string kProductIDGems4000 = "com.cyvobex.evolution.4000gem";//default for google store


        // Apple
        public static string kProductIDGems100Apple = "com.cyvobex.cellstosingularity.150gem";
        public static string kProductIDGems300Apple = "com.cyvobex.cellstosingularity.300gem";
        public static string kProductIDGems600Apple = "com.cyvobex.cellstosingularity.250gem";
        public static string kProductIDGems4000Apple = "com.cyvobex.cellstosingularity.800gem";


        // Apple App Store-specific product identifier for the subscription product.
        private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";

        // Google Play Store-specific product identifier subscription product.
        private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";

        public static Purchaser instance;

        public UIButtonBase btnShowPanel;

        void Start()
        {
            // If we haven't set up the Unity Purchasing reference
            if (m_StoreController == null)
            {
                // Begin to configure our connection to Purchasing
                InitializePurchasing();
            }

            instance = this;
        }

        public void InitializePurchasing()
        {
            // If we have already connected to Purchasing ...
            if (IsInitialized())
            {
                // ... we are done here.
                return;
            }

            // Create a builder, first passing in a suite of Unity provided stores.
            var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

            /*
              Store    \\   APPLE               \\  GOOGLE
            */
            builder.AddProduct(kProductIDConsumable100, ProductType.Consumable, new IDs()
            {
                { kProductIDGems100Apple, AppleAppStore.Name },
                { kProductIDGems100, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumable300, ProductType.Consumable, new IDs()
            {
                { kProductIDGems300Apple, AppleAppStore.Name },
                { kProductIDGems300, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumable600, ProductType.Consumable, new IDs()
            {
                { kProductIDGems600Apple, AppleAppStore.Name },
                { kProductIDGems600, GooglePlay.Name },
            });

            builder.AddProduct(kProductIDConsumable4000, ProductType.Consumable, new IDs()
            {
                { kProductIDGems4000Apple, AppleAppStore.Name },
                { kProductIDGems4000, GooglePlay.Name },
            });

            // Kick off the remainder of the set-up with an asynchrounous call, passing the configuration 
            // and this class' instance. Expect a response either in OnInitialized or OnInitializeFailed.
            UnityPurchasing.Initialize(this, builder);
        }


        private bool IsInitialized()
        {
            // Only say we are initialized if both the Purchasing references are set.
            return m_StoreController != null && m_StoreExtensionProvider != null;
        }


        public void BuyConsumable(String id)
        {
            // Buy the consumable product using its general identifier. Expect a response either 
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(id);
        }


        public void BuyNonConsumable()
        {
            // Buy the non-consumable product using its general identifier. Expect a response either 
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDNonConsumable);
        }


        public void BuySubscription()
        {
            // Buy the subscription product using its the general identifier. Expect a response either 
            // through ProcessPurchase or OnPurchaseFailed asynchronously.
            BuyProductID(kProductIDSubscription);
        }


        void BuyProductID(string productId)
        {
            // If Purchasing has been initialized ...
            if (IsInitialized())
            {
                // ... look up the Product reference with the general product identifier and the Purchasing 
                // system's products collection.
                Product product = m_StoreController.products.WithID(productId);

                // If the look up found a product for this device's store and that product is ready to be sold ... 
                if (product != null && product.availableToPurchase)
                {
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                    // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                    // asynchronously.
                    m_StoreController.InitiatePurchase(product);
                }
                // Otherwise ...
                else
                {
                    // ... report the product look-up failure situation  
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                }
            }
            // Otherwise ...
            else
            {
                // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
                // retrying initiailization.
                Debug.Log("BuyProductID FAIL. Not initialized.");
            }
        }


        // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
        // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
        public void RestorePurchases()
        {
            // If Purchasing has not yet been set up ...
            if (!IsInitialized())
            {
                // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
                Debug.Log("RestorePurchases FAIL. Not initialized.");
                return;
            }

            // If we are running on an Apple device ... 
            if (Application.platform == RuntimePlatform.IPhonePlayer ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                // ... begin restoring purchases
                Debug.Log("RestorePurchases started ...");

                // Fetch the Apple store-specific subsystem.
                var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
                // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
                // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
                apple.RestoreTransactions((result) =>
                {
                    // The first phase of restoration. If no more responses are received on ProcessPurchase then 
                    // no purchases are available to be restored.
                    Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
                });
            }
            // Otherwise ...
            else
            {
                // We are not running on an Apple device. No work is necessary to restore purchases.
                Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
            }
        }


        //  
        // --- IStoreListener
        //

        public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
        {
            // Purchasing has succeeded initializing. Collect our Purchasing references.
            Debug.Log("OnInitialized: PASS");

            // Overall Purchasing system, configured with products for this application.
            m_StoreController = controller;
            // Store specific subsystem, for accessing device-specific store features.
            m_StoreExtensionProvider = extensions;
        }


        public void OnInitializeFailed(InitializationFailureReason error)
        {
            // Purchasing set-up has not succeeded. Check error for reason. Consider sharvesting logs.
            Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
        }


        public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
        {
            // A consumable product has been purchased by this user.
            if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable100, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
                PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, 50, 0);
                LeanTween.delayedCall(1, () => { UIToolTip.RequestDanceLine(20); });
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable300, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
                PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, 150, 0);
                LeanTween.delayedCall(1, () => { UIToolTip.RequestDanceLine(60); });
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable600, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
                PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, 250, 0);
                LeanTween.delayedCall(1, () => { UIToolTip.RequestDanceLine(100); });
            }
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable4000, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
                PerfectSingleton<Calculator>.instance.bank += new Cry(0, 0, 800, 0);
                LeanTween.delayedCall(1, () => { UIToolTip.RequestDanceLine(150); });
            }
            // Or ... a non-consumable product has been purchased by this user.
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            }
            // Or ... a subscription product has been purchased by this user.
            else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
            {
                Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            }
            // Or ... an unknown product has been purchased by this user.
            else
            {
                Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
            }

            SaveSystem.Instance.SaveGame();
            // Return a flag indicating whether this product has completely been received, or if the application needs 
            // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
            // saving purchases.
            return PurchaseProcessingResult.Complete;
        }


        public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
        {
            // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
            // this reason with the user to guide their troubleshooting actions.
            Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
        }

        public void userBuyConsumable(String id)
        {
            Debug.Log("IAP Try to buy");
            BuyConsumable(id);
        }

        public void userBuyConsumable2()
        {
            Debug.Log("IAP Try to buy");
            BuyConsumable(Purchaser.kProductIDGems300);
        }

        public static void showPanel()
        {
            GameObject go = Instantiate(Resources.Load("CanvasBuyGems")) as GameObject;
            go.transform.SetParent(GameObject.Find("MainCanvas").transform, false);
        }

        private void OnEnable()
        {
            btnShowPanel.onButtonDown += showPanel;
        }

        private void OnDisable()
        {
            btnShowPanel.onButtonDown -= showPanel;
        }
    }
}
