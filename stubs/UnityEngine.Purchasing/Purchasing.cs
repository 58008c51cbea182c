// Stand-in for Unity IAP (Unity's in-app purchasing package; billing is not rebuilt here): it initializes
// with the products it was given and answers every purchase as failed, payment declined: nobody is
// charged and nothing is granted.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable
    }

    public enum PurchaseProcessingResult
    {
        Complete
    }

    public enum PurchaseFailureReason
    {
        PaymentDeclined
    }

    // Initialization never fails here, so no reason is ever given.
    public enum InitializationFailureReason
    {
    }

    public interface IPurchasingModule
    {
    }

    public interface IStoreExtension
    {
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RestoreTransactions(Action<bool> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class AppleAppStore
    {
        public const string Name = "AppleAppStore";
    }

    public class GooglePlay
    {
        public const string Name = "GooglePlay";
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        static readonly StandardPurchasingModule instance = new StandardPurchasingModule();

        StandardPurchasingModule()
        {
        }

        public static StandardPurchasingModule Instance()
        {
            return instance;
        }
    }

    /// A product's id in each store (store name -> id).
    public class IDs : IEnumerable<KeyValuePair<string, string>>
    {
        readonly Dictionary<string, string> byStore = new Dictionary<string, string>();

        public void Add(string id, params string[] stores)
        {
            foreach (string store in stores)
            {
                byStore[store] = id;
            }
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
        {
            return byStore.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> definitions = new List<ProductDefinition>();

        ConfigurationBuilder()
        {
        }

        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            return AddProduct(id, type, null);
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
        {
            // The store-specific id is the one storeIDs gives for the store of the device; this platform has
            // none of those stores, so it is the id itself (as Unity IAP's store-less mode does).
            definitions.RemoveAll(d => d.id == id);
            definitions.Add(new ProductDefinition(id, id));
            return this;
        }
    }

    public class ProductDefinition
    {
        internal ProductDefinition(string id, string storeSpecificId)
        {
            this.id = id;
            this.storeSpecificId = storeSpecificId;
        }

        public string id { get; }
        public string storeSpecificId { get; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition)
        {
            this.definition = definition;
        }

        public ProductDefinition definition { get; }

        public bool availableToPurchase
        {
            get { return true; }
        }
    }

    public class ProductCollection
    {
        readonly List<Product> all;

        internal ProductCollection(List<Product> all)
        {
            this.all = all;
        }

        /// The product with this id, or null.
        public Product WithID(string id)
        {
            return all.Find(p => p.definition.id == id);
        }
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }

        public Product purchasedProduct { get; }
    }

    public static class UnityPurchasing
    {
        /// Initializes at once: the listener gets a controller holding one product per product added to the builder.
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var products = builder.definitions.ConvertAll(d => new Product(d));
            listener.OnInitialized(new PurchasingManager(listener, new ProductCollection(products)), new ExtensionProvider());
        }
    }

    /// The store controller: every purchase fails as declined.
    public class PurchasingManager : IStoreController
    {
        readonly IStoreListener listener;

        internal PurchasingManager(IStoreListener listener, ProductCollection products)
        {
            this.listener = listener;
            this.products = products;
        }

        public ProductCollection products { get; }

        public void InitiatePurchase(Product product)
        {
            listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
        }
    }

    class ExtensionProvider : IExtensionProvider
    {
        public T GetExtension<T>() where T : IStoreExtension
        {
            return new AppleExtensions() is T extension ? extension : default(T);
        }
    }

    /// No store is reached, so a restore fails (callback(false)) and restores nothing.
    class AppleExtensions : IAppleExtensions
    {
        public void RestoreTransactions(Action<bool> callback)
        {
            callback(false);
        }
    }
}
