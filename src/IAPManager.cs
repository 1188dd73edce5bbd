using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// The in-app store of the menu (InApp1CL, InApp2CL). It starts the store once, on first use. A paid
/// purchase adds 30000 Diamonds or sets DaNoAds to 1, which the play scenes read before an
/// interstitial; a failed one changes nothing. The menu's TextDiamonds is not refreshed here.
/// </summary>
public class IAPManager : IStoreListener
{
	public static IAPManager Instance = new IAPManager ();
	string PRODUCT_30000 = "diamonds30000";
	string PRODUCT_NOADS = "noads";
	IStoreController controller;

	IAPManager ()
	{
		ConfigurationBuilder builder = ConfigurationBuilder.Instance (StandardPurchasingModule.Instance ());
		builder.AddProduct (PRODUCT_30000, ProductType.Consumable);
		builder.AddProduct (PRODUCT_NOADS, ProductType.NonConsumable);
		UnityPurchasing.Initialize (this, builder);
	}

	public void Buy30000 ()
	{
		controller.InitiatePurchase (PRODUCT_30000);
	}

	public void Buynoads ()
	{
		controller.InitiatePurchase (PRODUCT_NOADS);
	}

	public void OnInitialized (IStoreController controller, IExtensionProvider extensions)
	{
		this.controller = controller;
	}

	public PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs e)
	{
		if (e.purchasedProduct.definition.id == PRODUCT_30000) {
			PlayerPrefs.SetInt ("Diamonds", PlayerPrefs.GetInt ("Diamonds") + 30000);
		} else {
			PlayerPrefs.SetInt ("DaNoAds", 1);
		}
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed (Product product, PurchaseFailureReason reason)
	{
	}
}
