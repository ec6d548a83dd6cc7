/*
 * Shows the purchase offer for a calendar sync of 1, 3, 6 or 12 months and drives the Play in-app
 * purchase. OnCreate switches the app's locale, fills the heading and description, and binds
 * billing only when a network is active. When the connection comes up, RefreshBuyButton looks up
 * the product that matches SYNC_MONTHS, puts its price on the buy button and enables it. Buying
 * starts the Play flow, whose result returns through OnActivityResult to the handler. A completed
 * purchase, or confirming the already-owned dialog, opens CallSelectionActivity with the same
 * SYNC_MONTHS value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Xamarin.InAppBilling;
using Java.Util;
using Android.Provider;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Support.V4.App;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// With these configuration changes declared, rotation and resizing do not recreate the
    /// activity, so the billing binding and the enabled button survive them.
    /// </summary>
    [Activity(Label = "CalInAppBuyActivity", Icon = "@drawable/icon", Theme = "@style/SyncTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class CalInAppBuyActivity : AppCompatActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// The raw SYNC_MONTHS extra. It selects the month label and product id, is parsed for the
        /// end date, and is forwarded to the next screen.
        /// </summary>
        private string syncMonths = string.Empty;
        private string publicKeyInApp = @"YOUR_GOOGLE_PLAY_LICENSE_KEY";
        private Button buttonBuy;
        /// <summary>
        /// Set only once the inventory query finds the matching product. The buy button stays
        /// disabled until then, which keeps ButtonBuy_Click from running without it.
        /// </summary>
        private Product SelectedProduct;
        private TextView textViewHeading;
        private TextView textViewDescription;
        private DateTime StartDate;
        private DateTime EndDate;
        /// <summary>
        /// Assigned in BillingServiceConnection_OnConnected, so it is null before the service
        /// connects.
        /// </summary>
        private InAppBillingHandler billingHandler;
        private InAppBillingServiceConnection billingServiceConnection;
        private LinearLayout linearLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The default locale and the resource configuration are changed before SetContentView,
            // so the layout and GetString calls resolve in LibManager's language.
            Java.Util.Locale locale = new Java.Util.Locale(LibManager.Instance.language);
            Java.Util.Locale.Default = locale;
            Configuration config = new Configuration();
            config.SetLocale(locale);
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
			SetContentView(Resource.Layout.CalInAppBuyActivity);
            linearLayout = FindViewById<LinearLayout>(Resource.Id.linearLayoutInApp);
            syncMonths = Intent.GetStringExtra("SYNC_MONTHS");
            string location = Trimfun(LibManager.Instance.locname);
            SupportActionBar.Title = location;

            if ((int)Build.VERSION.SdkInt >= 21)
            {
                
                SupportActionBar.SetBackgroundDrawable(GetDrawable(Resource.Drawable.CalHeaderColor));
            }
          
            buttonBuy = FindViewById<Button>(Resource.Id.BuyButton);
            textViewHeading = FindViewById<TextView>(Resource.Id.HeadingText);
            textViewDescription = FindViewById<TextView>(Resource.Id.DescriptionText);

            buttonBuy.Click += ButtonBuy_Click;
            // Starts disabled. Only RefreshBuyButton turns it on, once a price is known.
            buttonBuy.Enabled = false;
            // When offline, RefreshLayout, and with it the billing binding, never runs. The
            // heading stays unfilled and the button stays disabled until the activity is opened
            // again.
            if (CheckInternet())
            {
                RefreshLayout();
            }
            else
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "OnCreate", "Internet is not connected, Please connect internet", null);
            }

            var okk = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbarr);
            okk.InflateMenu(Resource.Menu.main);

            okk.MenuItemClick += delegate (object sender, Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e) {
                // Only the toolbar item titled "Previous" is handled, and it acts as back
                // navigation.
                if (e.Item.TitleFormatted.ToString() == "Previous")
                {
                    this.OnBackPressed();
                }
            };
        }

        /// <summary>
        /// Keeps the text before the first comma of the location name, or the whole name if it has
        /// none.
        /// </summary>
        string Trimfun(string location)
        {
            return location.Split(',')[0];
        }

        /// <summary>
        /// Returns true only when there is an active network and it reports being connected. A
        /// missing network or any exception gives false.
        /// </summary>
        private bool CheckInternet()
        {
            bool IsConnected = false;

            try
            {
                ConnectivityManager manager = (ConnectivityManager)GetSystemService(ConnectivityService);
                NetworkInfo netInfo = manager.ActiveNetworkInfo;
                if (netInfo == null)
                {
                    IsConnected = false;
                }
                else
                    IsConnected = netInfo.IsConnected;
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "CheckInternet", "Internet not connected", ex);
            }

            return IsConnected;
        }

        /// <summary>
        /// Builds the offer texts for the chosen length and then starts billing. This is the only
        /// path that calls StartSetup.
        /// </summary>
        private void RefreshLayout()
        {
            string month = string.Empty, languageSpecificText = string.Empty, toolbarText = string.Empty;
            string DetailText1 = string.Empty, DetailText2 = string.Empty;
            string starttime = string.Empty, Endtime = string.Empty;

            // Values other than "1", "3", "6" and "12" leave the month label empty.
            if (syncMonths == "1")
            {
                month = GetString(Resource.String.CalOneMonth);
            }
            else if (syncMonths == "3")
            {
                month = GetString(Resource.String.CalThreeMonth);
            }
            else if (syncMonths == "6")
            {
                month = GetString(Resource.String.CalSixMonth);
            }
            else if (syncMonths == "12")
            {
                month = GetString(Resource.String.CalTwelveMonth);
            }

            toolbarText = GetString(Resource.String.CalInAppBuyTitle);
            StartDate = DateTime.Now;
            // For example, "3" on 15 March gives an end date of 15 June. A non-numeric value
            // throws here.
            EndDate = StartDate.AddMonths(int.Parse(syncMonths));
            starttime = StartDate.ToString("d");
            Endtime = EndDate.ToString("d");
            // The localized month label is inserted into the heading format. The description also
            // gets the start and end dates.
            DetailText1 = GetString(Resource.String.CalInApp1Month, month);
            DetailText2 = GetString(Resource.String.CalBuynPay, month, starttime, Endtime);

            textViewHeading.Text = DetailText1;
            textViewDescription.Text = DetailText2;

            StartSetup();
        }

        private void ButtonBuy_Click(object sender, EventArgs e)
        {
            try
            {
                // Launches the Play purchase dialog. Success or failure is reported later through
                // the handler's events after OnActivityResult forwards the result.
                billingHandler.BuyProduct(SelectedProduct);
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "ButtonBuy_Click", "Error in purchasing product", ex);
            }
        }

        /// <summary>
        /// Passes only the month count on. This activity stays on the back stack.
        /// </summary>
        private void NavigateToNextScreen()
        {
            Intent intent = new Intent(this, typeof(CallSelectionActivity));
            intent.PutExtra("SYNC_MONTHS", syncMonths);
            StartActivity(intent);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.TitleFormatted.ToString() == "home")
            {
                GotoHome();
            }
            // Titles other than "home" fall through to the base handling.
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.CalPurchage, menu);
            return base.OnCreateOptionsMenu(menu);

        }

        /// <summary>
        /// ClearTop closes the activities above an existing MainDrawerActivity, and Finish removes
        /// this screen as well.
        /// </summary>
        private void GotoHome()
        {
            Intent intent = new Intent(this, typeof(MainDrawerActivity));
            intent.SetFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
            Finish();
        }

        private void StartSetup()
        {
            try
            {
                billingServiceConnection = new InAppBillingServiceConnection(this, publicKeyInApp);
                billingServiceConnection.OnConnected += BillingServiceConnection_OnConnected;
                // Connection-level billing errors go to a generic payment-error snackbar.
                billingServiceConnection.OnInAppBillingError += BillingServiceConnection_OnInAppBillingError;
                Intent ServiceIntent = new Intent("com.android.vending.billing.InAppBillingService.BIND");
                ServiceIntent.SetPackage("com.android.vending");
                // The explicit package ties the bind intent to the Play Store's billing service.
                // AutoCreate starts the service if needed.
                BindService(ServiceIntent, billingServiceConnection, Bind.AutoCreate);
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "StartSetup", "Error in starting billing", ex);
            }
        }

        private void BillingServiceConnection_OnInAppBillingError(InAppBillingErrorType error, string message)
        {
            LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "BillingServiceConnection_OnInAppBillingError", "Error In The Payment", null);
        }

        /// <summary>
        /// Hands the purchase flow's result to the billing handler so it can raise the purchased,
        /// completed or error events.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [Android.Runtime.GeneratedEnumAttribute] Result resultCode, Intent data)
        {
            billingHandler.HandleActivityResult(requestCode, resultCode, data);
            base.OnActivityResult(requestCode, resultCode, data);
        }

        private void BillingServiceConnection_OnConnected()
        {
            try
            {
                // The purchase events are wired before RefreshBuyButton can enable the button, so
                // no purchase can complete without a listener.
                billingHandler = billingServiceConnection.BillingHandler;
                billingHandler.OnProductPurchased += new InAppBillingHandler.OnProductPurchasedDelegate(billingHandler_OnProductPurchased);
                billingHandler.OnProductPurchaseCompleted += new InAppBillingHandler.OnProductPurchaseCompletedDelegate(billingHandler_OnProductPurchaseCompleted);
                billingHandler.OnProductPurchasedError += new InAppBillingHandler.OnProductPurchaseErrorDelegate(billingHandler_OnProductPurchasedError);
                RefreshBuyButton();
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "BillingServiceConnection_OnConnected", "Service connection not connected", ex);
            }
        }

        /// <summary>
        /// As an async void method, any failure from the query is caught here, because no caller
        /// awaits it. The product id comes from syncMonths in the same way as on the sync screen.
        /// </summary>
        private async void RefreshBuyButton()
        {
            string ProductName = string.Empty;
            if (syncMonths == "1")
            {
                ProductName = "calender_sync_1m";
            }
            else if (syncMonths == "3")
            {
                ProductName = "calender_sync_3m";
            }
            else if (syncMonths == "6")
            {
                ProductName = "calender_sync_6m";
            }
            else if (syncMonths == "12")
            {
                ProductName = "calender_sync";
            }

            try
            {
                // The library's reserved test id is queried along with the real one, but the Where
                // filter keeps only entries equal to ProductName.
                var allProducts = (await billingHandler.QueryInventoryAsync(new List<string> { ProductName, ReservedTestProductIDs.Purchased }, ItemType.Product)).Where(t => t.ProductId == ProductName).ToArray();

                // With no matching product, the button keeps its original text and stays disabled.
                if (allProducts.Length == 0)
                {
                    return;
                }

                var buyText = buttonBuy.Text;
                var price = allProducts[0].Price;
                SelectedProduct = allProducts[0];
                // The button text becomes the price, two spaces, then the existing text. Each
                // successful call adds another price prefix.
                buttonBuy.Text = price + "  " + buyText;
                buttonBuy.Enabled = true;
            }
            catch(Exception ex)
            {
                string InappMarketError = GetString(Resource.String.InAppMarketError);
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "RefreshBuyButton", InappMarketError, ex);
            }
        }

        protected override void OnDestroy()
        {
            if (billingServiceConnection != null)
            {
                // Disconnect failures are reported, not thrown, so base.OnDestroy still runs.
                try
                {
                    billingServiceConnection.Disconnect();
                }
                catch(Exception ex)
                {
                    LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "OnDestroy", "Error in disconnecting billing service connection", ex);
                }
            }

            base.OnDestroy();
        }

        void billingHandler_OnProductPurchased(string sku)
        {
        }

        void billingHandler_OnProductPurchased(int response, Purchase purchase)
        {
        }

        /// <summary>
        /// Moves on to calendar selection once Play reports the purchase as completed.
        /// </summary>
        void billingHandler_OnProductPurchaseCompleted(int response, Purchase purchase)
        {
            NavigateToNextScreen();
        }

        /// <summary>
        /// Offered when the product is already owned. OK continues to calendar selection and Cancel
        /// goes back.
        /// </summary>
        private void ShowAlertDialog()
        {
            var alert = new Android.Support.V7.App.AlertDialog.Builder(this);
            alert.SetPositiveButton("Ok", OnOkClick);
            alert.SetNegativeButton("Cancel", OnCancelClick);
            alert.SetTitle("In App Purchases");
            alert.SetMessage("You already purchased product. Do you want to synchronize?");
            alert.Create().Show();
        }

        private void OnOkClick(object sender, DialogClickEventArgs e)
        {
            NavigateToNextScreen();
        }

        private void OnCancelClick(object sender, DialogClickEventArgs e)
        {
            OnBackPressed();
        }

        /// <summary>
        /// Response code 7 means the product is already owned and opens the continue-or-cancel
        /// dialog. Codes 1 to 6 and 8 show a snackbar. Any other code shows nothing.
        /// </summary>
        void billingHandler_OnProductPurchasedError(int responseCode, string sku)
        {
            if (responseCode == 7)
            {
                ShowAlertDialog();
            }
            else if(responseCode==1)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "User pressed back or canceled a dialog", null);
            }
            else if(responseCode==2)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "Network Connection Un available", null);
            }
            else if(responseCode==3)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "Billing API version is not supported for the type requested", null);
            }
            else if(responseCode==4)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "Requested product is not available for purchase", null);
            }
            else if(responseCode==5)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "Invalid arguments provided to the API, Developer error", null);
            }
            else if(responseCode==6)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "Fatal error during the API action", null);
            }
            else if(responseCode==8)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalInAppBuyActivity", "billingHandler_OnProductPurchasedError", "Fatal error during the API action", null);
            }
        }
    }
}
