/*
 * Registers the remove-ads product as non-consumable in Start and keeps the controller and
 * extension provider that OnInitialized receives; buying and restoring need them and only log
 * until then. A purchase of that product arrives through ProcessPurchase, which sets
 * NeedleScript.adsremoved, saves it and destroys the banner. AdScript reads the flag before
 * loading ads.
 */
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Sells the removal of the ads through Unity IAP and restores it.
/// </summary>
public class PurchaseScript : MonoBehaviour, IStoreListener {

    public const string removeAdsProductId = "com.bradatra.utilities.speedometer.removeads";
    private IStoreController storeController;
    private IExtensionProvider storeExtensionProvider;

    // Use this for initialization
    void Start() {
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        builder.AddProduct(removeAdsProductId, ProductType.NonConsumable);
        UnityPurchasing.Initialize(this, builder);
    }

    public void BuyProductID(string productId)
    {
        // Until OnInitialized has run, neither buying nor restoring can reach the store.
        if (storeController == null)
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
            return;
        }
        Product product = storeController.products.WithID(productId);
        if (product != null && product.availableToPurchase)
        {
            Debug.Log("Purchasing product: " + productId);
            storeController.InitiatePurchase(product);
        }
        else
        {
            Debug.Log("BuyProductID FAIL. " + productId + " is not found or not available for purchase.");
        }
    }

    public void RestorePurchases()
    {
        if (storeController == null)
        {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }
        // The callback only logs; restored purchases reach the app through ProcessPurchase.
        storeExtensionProvider.GetExtension<IAppleExtensions>().RestoreTransactions(result =>
            Debug.Log("RestorePurchases result: " + result + ". Only a restored purchase removes the ads."));
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        storeController = controller;
        storeExtensionProvider = extensions;
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (args.purchasedProduct.definition.id == removeAdsProductId)
        {
            Debug.Log("ProcessPurchase: ads removed.");
            NeedleScript.adsremoved = true;
            NeedleScript.saveData();
            AdScript.bannerView.Destroy();
        }
        // Complete tells the store the purchase is finished. Other product ids are completed too,
        // with nothing done.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log("Purchase of " + product.definition.id + " failed: " + failureReason);
    }
}
