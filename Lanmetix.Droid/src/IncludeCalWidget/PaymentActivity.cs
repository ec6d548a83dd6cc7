/*
 * Binds to the Play Store billing service and, once connected, queries the calender_sync product
 * and starts its purchase. The store's purchase screen answers through OnActivityResult, which
 * passes it to the billing handler to settle. Every outcome goes through Return, which sets the
 * result and finishes; OnDestroy then disconnects.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Xamarin.InAppBilling;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// Buys the one year calendar sync through the store: Ok once the account owns it, else Canceled with the store's answer in "MSG"
    /// </summary>
    [Activity(Label = "PaymentActivity", Icon = "@drawable/icon", Theme = "@style/SyncTheme")]
    public class PaymentActivity : AppCompatActivity
    {
        private string publicKeyInApp = "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
        private InAppBillingServiceConnection billingServiceConnection;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            billingServiceConnection = new InAppBillingServiceConnection(this, publicKeyInApp);
            billingServiceConnection.OnConnected += BillingServiceConnection_OnConnected;
            // Any billing error ends with Canceled and the library's message.
            billingServiceConnection.OnInAppBillingError += (error, message) => Return(Result.Canceled, message);
            Intent serviceIntent = new Intent("com.android.vending.billing.InAppBillingService.BIND");
            // Setting the package makes the intent explicit; Android refuses to bind implicit
            // service intents.
            serviceIntent.SetPackage("com.android.vending");
            BindService(serviceIntent, billingServiceConnection, Bind.AutoCreate);
        }

        private async void BillingServiceConnection_OnConnected()
        {
            InAppBillingHandler billingHandler = billingServiceConnection.BillingHandler;
            // Success carries no message, so MSG is null.
            billingHandler.OnProductPurchaseCompleted += (response, purchase) => Return(Result.Ok, null);
            // 7: the account owns the product already
            billingHandler.OnProductPurchasedError += (responseCode, sku) => Return(responseCode == 7 ? Result.Ok : Result.Canceled, "Purchase not completed (" + responseCode + ")");
            var products = await billingHandler.QueryInventoryAsync(new List<string> { "calender_sync" }, ItemType.Product);
            // An empty inventory means the store returned no such product.
            if (products.Count == 0)
            {
                Return(Result.Canceled, GetString(Resource.String.InAppMarketError));
            }
            else
            {
                // Only the first returned product is bought.
                billingHandler.BuyProduct(products[0]);
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Before the connection there is no handler, and the result is dropped.
            billingServiceConnection.BillingHandler?.HandleActivityResult(requestCode, resultCode, data);
            base.OnActivityResult(requestCode, resultCode, data);
        }

        private void Return(Result result, string message)
        {
            SetResult(result, new Intent().PutExtra("MSG", message));
            Finish();
        }

        protected override void OnDestroy()
        {
            billingServiceConnection.Disconnect();
            base.OnDestroy();
        }
    }
}
