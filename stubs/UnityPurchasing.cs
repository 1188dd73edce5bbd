// Stand-in for Unity IAP (UnityEngine.Purchasing, UnityEngine.Purchasing.Extension, Stores) and the
// app store's billing behind it, which this machine cannot reach. The store answers every purchase
// as unpaid; only a test's own call can make it pay (Stores.AppStore.Pays).
using System.Collections.Generic;
using Stores;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
	public enum ProductType
	{
		Consumable,
		NonConsumable
	}

	public enum PurchaseProcessingResult
	{
		Complete,
		Pending
	}

	public enum PurchaseFailureReason
	{
		PaymentDeclined
	}

	public class ProductDefinition
	{
		public string id;
	}

	public class Product
	{
		public ProductDefinition definition;
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct;
	}

	public interface IExtensionProvider
	{
	}

	public interface IStoreController
	{
		void InitiatePurchase (string productId);
	}

	public interface IStoreListener
	{
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);

		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs e);

		void OnPurchaseFailed (Product product, PurchaseFailureReason reason);
	}

	public class StandardPurchasingModule : IPurchasingModule
	{
		public static StandardPurchasingModule Instance ()
		{
			return new StandardPurchasingModule ();
		}
	}

	public class ConfigurationBuilder
	{
		internal Dictionary<string, Product> products = new Dictionary<string, Product> ();

		public static ConfigurationBuilder Instance (IPurchasingModule module)
		{
			return new ConfigurationBuilder ();
		}

		public ConfigurationBuilder AddProduct (string id, ProductType type)
		{
			products [id] = new Product { definition = new ProductDefinition { id = id } };
			return this;
		}
	}

	public static class UnityPurchasing
	{
		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder)
		{
			// This calls OnInitialized before Initialize returns, where Unity IAP answers later.
			// As a result, IAPManager's controller is already set when its constructor ends.
			listener.OnInitialized (new AppStore (listener, builder.products), null);
		}
	}
}

namespace UnityEngine.Purchasing.Extension
{
	public interface IPurchasingModule
	{
	}
}

namespace Stores
{
	using UnityEngine.Purchasing;

	public class AppStore : IStoreController
	{
		// False on every start; only a test sets it.
		public static bool Pays;
		IStoreListener listener;
		Dictionary<string, Product> products;

		internal AppStore (IStoreListener listener, Dictionary<string, Product> products)
		{
			this.listener = listener;
			this.products = products;
		}

		public void InitiatePurchase (string productId)
		{
			// An id that was never added to the builder throws KeyNotFoundException here, instead
			// of reaching OnPurchaseFailed.
			Product product = products [productId];
			if (!Pays) {
				Events.Write ("purchase " + productId + " failed: not paid");
				listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
			} else {
				Events.Write ("purchase " + productId + " paid");
				// The returned result is ignored, so Pending and Complete act alike.
				listener.ProcessPurchase (new PurchaseEventArgs { purchasedProduct = product });
			}
		}
	}
}
