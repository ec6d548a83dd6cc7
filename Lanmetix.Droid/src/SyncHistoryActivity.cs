/*
 * Shows how many of each calendar-sync product the user owns and lets them open the sync screen
 * for the matching number of months. OnCreate sets the locale, wires the views and disables the
 * four sync buttons, then starts binding to the Play Store billing service. Only when that
 * connection reports success is the billing handler stored and RefreshValues run. RefreshValues
 * counts purchases per product id and enables the button for each product owned at least once. The
 * billing connection is disconnected in OnDestroy.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Xamarin.InAppBilling;
using LanmetixDataLib.Data;

namespace Lanmetix.Droid
{

    /// <summary>
    /// Portrait only. Because orientation and screen size changes are handled by the activity
    /// itself, rotation does not recreate it and does not rebind billing.
    /// </summary>
    [Activity(Label = "SyncHistoryActivity", Icon = "@drawable/icon", Theme = "@style/SyncTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class SyncHistoryActivity : AppCompatActivity
    {
        /// <summary>
        /// Null until the billing connection reports that it is connected.
        /// </summary>
        private InAppBillingHandler billingHandler;
        private InAppBillingServiceConnection billingServiceConnection;

        private TextView textViewOneMonthPurchased;
        private TextView textViewThreeMonthsPurchased;
        private TextView textViewSixMonthsPurchased;
        private TextView textViewOneYearPurchased;

        private Button buttonSyncOneMonth;
        private Button buttonSyncThreeMonths;
        private Button buttonSyncSixMonths;
        private Button buttonSyncOneYear;

        /// <summary>
        /// Anchor for error snackbars. It is null if OnCreate fails before it is found.
        /// </summary>
        LinearLayout linearLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                // The locale from LibManager is applied to the resources before SetContentView, so
                // the layout's strings resolve in that language.
                Java.Util.Locale locale = new Java.Util.Locale(LibManager.Instance.language);
                Java.Util.Locale.Default = locale;
                Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
                config.SetLocale(locale);
                this.BaseContext.Resources.UpdateConfiguration(config, this.BaseContext.Resources.DisplayMetrics);
                SetContentView(Resource.Layout.SyncHistoryActivity);
                linearLayout = FindViewById<LinearLayout>(Resource.Id.syncHistoryLin);
                // The title is the location up to its first comma. For example, "Hyderabad,
                // Telangana" becomes "Hyderabad". A location with no comma is used whole.
                SupportActionBar.Title = Trimfun(LibManager.Instance.locname);
                // Context.GetDrawable(int) exists only from API 21, so older devices keep the
                // default action bar background.
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    SupportActionBar.SetBackgroundDrawable(GetDrawable(Resource.Drawable.layer_list_foreground));
                }

                textViewOneMonthPurchased = FindViewById<TextView>(Resource.Id.textViewOneMonthPurchased);
                textViewThreeMonthsPurchased = FindViewById<TextView>(Resource.Id.textViewThreeMonthsPurchased);
                textViewSixMonthsPurchased = FindViewById<TextView>(Resource.Id.textViewSixMonthsPurchased);
                textViewOneYearPurchased = FindViewById<TextView>(Resource.Id.textViewOneYearPurchased);

                buttonSyncOneMonth = FindViewById<Button>(Resource.Id.buttonSyncOneMonth);
                buttonSyncThreeMonths = FindViewById<Button>(Resource.Id.buttonSyncThreeMonths);
                buttonSyncSixMonths = FindViewById<Button>(Resource.Id.buttonSyncSixMonths);
                buttonSyncOneYear = FindViewById<Button>(Resource.Id.buttonSyncOneYear);

                // The buttons stay disabled until RefreshValues finds a matching purchase, so
                // nothing can be opened before billing connects.
                buttonSyncOneMonth.Enabled = false;
                buttonSyncThreeMonths.Enabled = false;
                buttonSyncSixMonths.Enabled = false;
                buttonSyncOneYear.Enabled = false;

                buttonSyncOneMonth.Click += ButtonSyncOneMonth_Click;
                buttonSyncThreeMonths.Click += ButtonSyncThreeMonths_Click;
                buttonSyncSixMonths.Click += ButtonSyncSixMonths_Click;
                buttonSyncOneYear.Click += ButtonSyncOneYear_Click;
                StartSetup();
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "SyncHistoryActivity", "OnCreate", "Error in creating Synchronization History", ex);
            }
        }


        /// <summary>
        /// Each button handler passes its month count (1, 3, 6 or 12) to OpenCallSelectionActivity.
        /// </summary>
        private void ButtonSyncOneYear_Click(object sender, EventArgs e)
        {
            OpenCallSelectionActivity(12);
        }

        private string Trimfun(string location)
        {
            string[] list1 = location.Split(',');
            string s = list1[0];
            return s;
        }

        private void ButtonSyncSixMonths_Click(object sender, EventArgs e)
        {
            OpenCallSelectionActivity(6);
        }

        private void ButtonSyncThreeMonths_Click(object sender, EventArgs e)
        {
            OpenCallSelectionActivity(3);
        }

        private void ButtonSyncOneMonth_Click(object sender, EventArgs e)
        {
            OpenCallSelectionActivity(1);
        }

        /// <summary>
        /// Binding is asynchronous. This method returns before the connection exists, and the
        /// purchase lookup happens later, in the OnConnected handler.
        /// </summary>
        private void StartSetup()
        {
            try
            {
                // Create the billing service connection.
                billingServiceConnection = new InAppBillingServiceConnection(this, publicKeyInApp);
                billingServiceConnection.OnConnected += BillingServiceConnection_OnConnected;
                billingServiceConnection.OnInAppBillingError += BillingServiceConnection_OnInAppBillingError;

                // Bind to the billing service.
                var intent = new Intent("com.android.vending.billing.InAppBillingService.BIND");
                // Restricting the intent to the Play Store package makes it explicit, which
                // bindService requires on Android 5.0 and later.
                intent.SetPackage("com.android.vending");
                // AutoCreate starts the billing service if it is not already running.
                BindService(intent, billingServiceConnection, Bind.AutoCreate);
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "SyncHistoryActivity", "StartSetup", "Error in creating Synchronization History", ex);
            }
        }

        /// <summary>
        /// Billing errors are ignored here, so on failure every sync button stays disabled and the
        /// counts keep their layout text.
        /// </summary>
        void BillingServiceConnection_OnInAppBillingError(InAppBillingErrorType error, string message)
        {
        }

        /// <summary>
        /// The base call is made with no extra handling of purchase results.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// The handler must be stored before RefreshValues, which reads it.
        /// </summary>
        void BillingServiceConnection_OnConnected()
        {
            billingHandler = billingServiceConnection.BillingHandler;
            RefreshValues();
        }

        /// <summary>
        /// Counts owned purchases for each product id. For example, two "calender_sync_3m" entries
        /// show "2" and enable the three-month button. A button is only ever enabled here, never
        /// disabled again.
        /// </summary>
        void RefreshValues()
        {
            try
            {
                var items = billingHandler.GetPurchases(ItemType.Product);

                var allProducts = items.Where((t) => t.ProductId == "calender_sync_1m").ToArray();
                textViewOneMonthPurchased.Text = allProducts.Length.ToString();
                if (allProducts.Length > 0)
                {
                    buttonSyncOneMonth.Enabled = true;
                }

                allProducts = items.Where((t) => t.ProductId == "calender_sync_3m").ToArray();
                textViewThreeMonthsPurchased.Text = allProducts.Length.ToString();
                if (allProducts.Length > 0)
                {
                    buttonSyncThreeMonths.Enabled = true;
                }

                allProducts = items.Where((t) => t.ProductId == "calender_sync_6m").ToArray();
                textViewSixMonthsPurchased.Text = allProducts.Length.ToString();
                if (allProducts.Length > 0)
                {
                    buttonSyncSixMonths.Enabled = true;
                }
                // The id without a suffix is the one mapped to the one-year count and button.
                allProducts = items.Where((t) => t.ProductId == "calender_sync").ToArray();
                textViewOneYearPurchased.Text = allProducts.Length.ToString();
                if (allProducts.Length > 0)
                {
                    buttonSyncOneYear.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "SyncHistoryActivity", "RefreshValues", "Error in refresh values", ex);
            }
        }

        /// <summary>
        /// The month count travels as a string extra under "SYNC_MONTHS", so the receiving activity
        /// must parse it.
        /// </summary>
        void OpenCallSelectionActivity(int numberOfMonths)
        {
            Intent intent = new Intent(this, typeof(Lanmetix.Droid.IncludeCalWidget.CallSelectionActivity));
            intent.PutExtra("SYNC_MONTHS", numberOfMonths.ToString());
            StartActivity(intent);
        }

        /// <summary>
        /// Disconnects from the billing service before the base teardown, and only if setup got as
        /// far as creating the connection.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                if (billingServiceConnection != null)
                {
                    billingServiceConnection.Disconnect();
                }
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "SyncHistoryActivity", "OnDestroy", "Error in closing activity", ex);
            }
            base.OnDestroy();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The selected item is matched on its title text being exactly "home".
            if (item.TitleFormatted.ToString() == "home")
            {
                GotoHome();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.sync_history_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        void GotoHome()
        {
            var intent = new Intent(this, typeof(MainDrawerActivity));
            // ClearTop removes activities above an existing main drawer instance, and Finish
            // closes this one as well.
            intent.SetFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
            Finish();
        }

        /// <summary>
        /// Field initializers run before OnCreate, so this key is already set when StartSetup
        /// passes it to the billing connection.
        /// </summary>
        string publicKeyInApp = "YOUR_GOOGLE_PLAY_LICENSE_KEY";

    }
}
