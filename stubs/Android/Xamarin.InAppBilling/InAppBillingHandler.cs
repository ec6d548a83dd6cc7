// Stand-in for Xamarin.InAppBilling's InAppBillingHandler: a store that answers unpaid. It sells the app's four sync products at a fixed
// price; no purchase exists and BuyProduct never completes a payment, unless a test's own SetPurchase call has put one in the device's account.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.InAppBilling
{
    public class InAppBillingHandler : Java.Lang.Object
    {
        static readonly Dictionary<string, string> Prices = new Dictionary<string, string>
        {
            ["calender_sync_1m"] = "₹29.00", ["calender_sync_3m"] = "₹79.00", ["calender_sync_6m"] = "₹149.00", ["calender_sync"] = "₹279.00",
        };

        // The purchases owned, by device (data folder).
        static readonly Dictionary<string, List<Purchase>> Accounts = new Dictionary<string, List<Purchase>>();

        public delegate void OnProductPurchasedDelegate(int response, Purchase purchase);

        public delegate void OnProductPurchaseCompletedDelegate(int response, Purchase purchase);

        public delegate void OnProductPurchaseErrorDelegate(int responseCode, string sku);

        public delegate void OnPurchaseConsumedDelegate(string token);

        public delegate void OnPurchaseConsumedErrorDelegate(int responseCode, string token);

#pragma warning disable CS0067 // no payment completes
        public event OnProductPurchasedDelegate OnProductPurchased;

        public event OnProductPurchaseCompletedDelegate OnProductPurchaseCompleted;
#pragma warning restore CS0067

        public event OnProductPurchaseErrorDelegate OnProductPurchasedError;

        public event OnPurchaseConsumedDelegate OnPurchaseConsumed;

        public event OnPurchaseConsumedErrorDelegate OnPurchaseConsumedError;

        internal InAppBillingHandler() { }

        static List<Purchase> Account
        {
            get
            {
                lock (Accounts)
                    return Accounts.TryGetValue(ActivityThread.DataDir, out var owned) ? owned : Accounts[ActivityThread.DataDir] = new List<Purchase>();
            }
        }

        // For tests only: the device's account owns the product as if it had been paid for.
        internal static void SetPurchase(string productId) => Account.Add(new Purchase(productId));

        public IList<Purchase> GetPurchases(string itemType) => Account.ToList();

        public Task<IList<Product>> QueryInventoryAsync(List<string> skuList, string itemType) =>
            Task.FromResult<IList<Product>>(skuList.Where(Prices.ContainsKey).Select(sku => new Product(sku, Prices[sku])).ToList());

        // No payment can be made: 6 (error), or 7 (already owned) for a product the account owns.
        public void BuyProduct(Product product) =>
            OnProductPurchasedError?.Invoke(Account.Any(p => p.ProductId == product.ProductId) ? 7 : 6, product.ProductId);

        public void ConsumePurchase(Purchase purchase)
        {
            if (Account.Remove(purchase))
                OnPurchaseConsumed?.Invoke(purchase.Token);
            else
                OnPurchaseConsumedError?.Invoke(8, purchase.Token);
        }

        // BuyProduct answers at once: no purchase screen returns here.
        public void HandleActivityResult(int requestCode, Result resultCode, Intent data) { }
    }
}
