/*
 * Shows a summary of a calendar sync and runs it once the user spends a previous purchase for that
 * sync length. The months, calendar id, calendar name, key string and selected list all come from
 * Intent extras. OnCreate fills the screen and sets ProductName through InitVariables, then binds
 * the Play billing service. When the service connects, the owned purchases matching ProductName
 * are loaded. Tapping the sync button consumes the first of them, and only a successful consume
 * starts EventService, writes a sync record to the database and returns to MainDrawerActivity. The
 * adapter and holder at the end draw the selected strings as a grid of cards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Xamarin.InAppBilling;
using Android.Graphics;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// Declaring ScreenSize and Orientation in ConfigurationChanges means Android does not recreate
    /// the activity for those changes, so the bound billing connection and the loaded purchases
    /// survive them.
    /// </summary>
    [Activity(Label = "CalEventStartActivity", Icon = "@drawable/icon", Theme = "@style/SyncTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class CalEventStartActivity : AppCompatActivity
    {
        /// <summary>
        /// Parsed from the CALENDAR_ID extra. It is sent to EventService and stored in the sync
        /// record.
        /// </summary>
        int CalendarId;
        /// <summary>
        /// The sync window runs from the moment the screen opens to that moment plus the chosen
        /// number of months.
        /// </summary>
        DateTime StartDate;
        DateTime EndDate;
        /// <summary>
        /// Taken as-is from the SYNC_FILLED_KALL_KEYS extra and passed unchanged to EventService
        /// and the database record.
        /// </summary>
        String KeysKalls;
        String CalendarDisplayName, CalendarAccountName;
        String[] SelectionArray;

        string syncMonths = string.Empty;
        private string filledKallKeys = string.Empty;
        string ProductName = string.Empty;
        private PrefSettings pref;

        TextView textViewNumberOfMonthsToSync;
        TextView textViewStartDate;
        TextView textViewEndDate;
        TextView textViewCalendarName;

        Button buttonSyncCalendar;
        private string publicKeyInApp = @"YOUR_GOOGLE_PLAY_LICENSE_KEY";
        /// <summary>
        /// Stays null until BillingServiceConnection_OnConnected runs. Handlers that use it depend
        /// on the connection having been made first.
        /// </summary>
        InAppBillingHandler billingHandler = null;
        InAppBillingServiceConnection billingServiceConnection = null;
        Product SelectedProduct;
        /// <summary>
        /// Holds only the owned purchases whose ProductId equals ProductName. ProductPurchageCount
        /// mirrors its length.
        /// </summary>
        List<Purchase> AvailablePurchages = new List<Purchase>();
        bool ConsumeError = false;
        int ProductPurchageCount = 0;

        RelativeLayout relativeLayout;

		/// <summary>
		/// Order matters here: InitVariables must run before StartSetup, because RefreshPurchases
		/// filters by the ProductName that InitVariables sets. Any exception is reported in a
		/// snackbar on relativeLayout, not rethrown.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.CalEventStartActivity);
                relativeLayout = FindViewById<RelativeLayout>(Resource.Id.relEventLayout);
                InitVariables();
                // The title is the first comma-separated part of LibManager's location name.
                SupportActionBar.Title = Trimfun(LibManager.Instance.locname);
                // The GetDrawable(int) overload on Context only exists from API 21, so older
                // devices keep the theme's action bar background.
                if ((int)Build.VERSION.SdkInt >= 21)
                {
                    SupportActionBar.SetBackgroundDrawable(GetDrawable(Resource.Drawable.CalHeaderColor));
                }

                var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbarr);
                toolbar.Title = GetString(Resource.String.Calsync);
                toolbar.InflateMenu(Resource.Menu.main);

                // Only a menu item whose title is exactly "Previous" reacts here, and it behaves
                // like the back button.
                toolbar.MenuItemClick += delegate (object sender, Android.Support.V7.Widget.Toolbar.MenuItemClickEventArgs e) {
                    if (e.Item.TitleFormatted.ToString() == "Previous")
                    {
                        this.OnBackPressed();
                    }
                };

                StartSetup();
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "OnCreate", "Error in creating event", ex);
            }
        }

        /// <summary>
        /// Returns the text before the first comma, or the whole string if there is none. For
        /// example, "Springfield, Region" becomes "Springfield".
        /// </summary>
        string Trimfun(string location)
        {
            return location.Split(',')[0];
        }

        private void InitVariables()
        {
            textViewNumberOfMonthsToSync = FindViewById<TextView>(Resource.Id.NumberOfMonthToImport);
            textViewStartDate = FindViewById<TextView>(Resource.Id.StartDate);
            textViewEndDate = FindViewById<TextView>(Resource.Id.EndDate);
            textViewCalendarName = FindViewById<TextView>(Resource.Id.CalName);
            buttonSyncCalendar = FindViewById<Button>(Resource.Id.ImportCalBtn);
            buttonSyncCalendar.Click += OnButtonSyncCalendarClick;

            int SearchDurationInMonth = 0;

            // Only the values 1, 3, 6 and 12 map to a product id. Any other number leaves
            // ProductName empty, so no purchase matches and the sync button reports that nothing
            // was bought.
            SearchDurationInMonth = int.Parse(Intent.GetStringExtra("SYNC_MONTHS"));

            if (SearchDurationInMonth == 1)
            {
                ProductName = "calender_sync_1m";
            }
            else if (SearchDurationInMonth == 3)
            {
                ProductName = "calender_sync_3m";
            }
            else if (SearchDurationInMonth == 6)
            {
                ProductName = "calender_sync_6m";
            }
            else if (SearchDurationInMonth == 12)
            {
                ProductName = "calender_sync";
            }

            KeysKalls = Intent.GetStringExtra("SYNC_FILLED_KALL_KEYS");
            StartDate = DateTime.Now;
            // AddMonths clamps to the end of the month. A start of 31 January plus 1 month gives
            // 28 or 29 February.
            EndDate = StartDate.AddMonths(SearchDurationInMonth);

            textViewNumberOfMonthsToSync.Text = SearchDurationInMonth.ToString();
            // "d" is the current culture's short date pattern. These same strings are later sent
            // to EventService and saved in the record.
            textViewStartDate.Text = StartDate.ToString("d");
            textViewEndDate.Text = (EndDate).ToString("d");
            textViewCalendarName.Text = Intent.GetStringExtra("CALENDAR_NAME");

            CalendarId = int.Parse(Intent.GetStringExtra("CALENDAR_ID"));

            var recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerCategories);
            // Lays out the selected items four columns wide in a vertical staggered grid.
            recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(4, StaggeredGridLayoutManager.Vertical));
            var myData = Intent.GetStringArrayExtra("SYNC_SELECTED_LIST");
            recyclerView.SetAdapter(new CategoriesRecycleAdapter(myData));
        }

        private void StartSetup()
        {
            try
            {
                // The connection gets the license key used to check purchases. Its OnConnected
                // event supplies the billing handler later.
                billingServiceConnection = new InAppBillingServiceConnection(this, publicKeyInApp);
                billingServiceConnection.OnConnected += BillingServiceConnection_OnConnected;
                Intent ServiceIntent = new Intent("com.android.vending.billing.InAppBillingService.BIND");
                // Setting the package limits the bind intent to the Play Store app's billing
                // service. Bind.AutoCreate starts that service if it is not running.
                ServiceIntent.SetPackage("com.android.vending");
                BindService(ServiceIntent, billingServiceConnection, Bind.AutoCreate);
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "StartSetup", "Error in opening InApp billing connection", ex);
            }
        }

        /// <summary>
        /// Forwards the result of the purchase flow to the billing handler so it can raise its
        /// events. This assumes billingHandler was set by the connection callback.
        /// </summary>
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            billingHandler.HandleActivityResult(requestCode, resultCode, data);
            base.OnActivityResult(requestCode, resultCode, data);
        }

        private void BillingServiceConnection_OnConnected()
        {
            try
            {
                // Subscribing to the consume events before anything is consumed makes sure the
                // click handler's ConsumePurchase result always reaches this activity.
                billingHandler = billingServiceConnection.BillingHandler;
                billingHandler.OnPurchaseConsumed += new InAppBillingHandler.OnPurchaseConsumedDelegate(billingHandler_OnPurchaseConsumed);
                billingHandler.OnPurchaseConsumedError += new InAppBillingHandler.OnPurchaseConsumedErrorDelegate(billingHandler_OnPurchaseConsumedError);
                RefreshPurchases();
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "BillingServiceConnection_OnConnected", "Error in InApp Billing Connection", ex);
            }
        }

        /// <summary>
        /// Runs synchronously against the connected handler. If the list is empty, the count is
        /// zero and the sync button only shows a message.
        /// </summary>
        private void RefreshPurchases()
        {
            var allProducts = billingHandler.GetPurchases(ItemType.Product).Where(t => t.ProductId == ProductName).ToArray();
            ProductPurchageCount = allProducts.Length;
            AvailablePurchages = allProducts.ToList();
        }

        /// <summary>
        /// The sync happens only here, after Play confirms the consumption, so a purchase is used
        /// once per sync.
        /// </summary>
        private void billingHandler_OnPurchaseConsumed(string token)
        {
            LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnPurchaseConsumed", "Successfully Consumed", null);
            SyncToCalendarAndGotoMainActivity();
        }

        private void billingHandler_OnPurchaseConsumedError(int responseCode, string token)
        {
            LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnPurchaseConsumedError", "Error In Consuming Product", null);
        }

        /// <summary>
        /// Consumes a single purchase, AvailablePurchages[0], even if several are owned. The result
        /// arrives later through the consumed or consume-error event, not from this call.
        /// </summary>
        private void OnButtonSyncCalendarClick(object sender, EventArgs e)
        {
            if (ProductPurchageCount <= 0)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "OnButtonSyncCalendarClick", "You Have Not Purchased Any Product", null);
                return;
            }

            billingHandler.ConsumePurchase(AvailablePurchages[0]);
        }

        protected override void OnDestroy()
        {
            // The null check covers an earlier failure in StartSetup, when the connection may
            // never have been created.
            if (billingServiceConnection != null)
            {
                billingServiceConnection.Disconnect();
            }

            base.OnDestroy();
        }

        /// <summary>
        /// The activity finishes only if both the sync and the navigation succeed. If either
        /// throws, a snackbar is shown and the screen stays open.
        /// </summary>
        private void SyncToCalendarAndGotoMainActivity()
        {
            try
            {
                SyncToCalendar();

                Intent intent = new Intent(this, typeof(MainDrawerActivity));
                // ClearTop closes the activities above an existing MainDrawerActivity in the task
                // instead of stacking a new copy on top of them.
                intent.SetFlags(ActivityFlags.ClearTop);
                StartActivity(intent);
                Finish();
            }
            catch(Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "SyncToCalendarAndGotoMainActivity", "Error in synchronizing calendar", ex);
            }
        }

        /// <summary>
        /// Starts EventService with the window as short-date strings, marks the service as running
        /// in preferences, and then adds one row describing this sync to the local database.
        /// </summary>
        private void SyncToCalendar()
        {
            Intent intent = new Intent(this, typeof(EventService));
            intent.PutExtra("Starttime", StartDate.ToString("d"));
            intent.PutExtra("Calid", CalendarId);
            intent.PutExtra("KallKeys", KeysKalls);
            intent.PutExtra("Endtime", EndDate.ToString("d"));
            StartService(intent);

            pref = new PrefSettings(Android.App.Application.Context);
            pref.SaveEventServiceStatus(true);


            // Only the row count is used, to derive the next ID. For example, three stored rows
            // give the new record ID 4.
            var eventSynClass = LibManager.Instance.GetDB().GetEventSynData().ToList().Count;

            LanmetixDataLib.Model.EventSynClass objEventSynClass = new LanmetixDataLib.Model.EventSynClass();
            objEventSynClass.ID = eventSynClass + 1;
            objEventSynClass.Language = LibManager.Instance.language;
            objEventSynClass.CalendarID = CalendarId;
            objEventSynClass.StartTime = StartDate.ToString("d");
            objEventSynClass.EndTime = EndDate.ToString("d");
            objEventSynClass.TimeZone = LibManager.Instance.timezone;
            objEventSynClass.TimeZoneName = LibManager.Instance.timezonename;
            objEventSynClass.DateCreate = DateTime.Now.ToString();
            objEventSynClass.KeyKalls = KeysKalls;
            // Processing starts from the window's first day, so LastProcessedDate begins equal to
            // StartTime.
            objEventSynClass.LastProcessedDate = StartDate.ToString("d");

            LibManager.Instance.GetDB().saveEventSynData(objEventSynClass);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Matches the menu item by its displayed title text, not by its resource id.
            if (item.TitleFormatted.ToString() == "home")
            {
                GotoHome();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.CalPurchage, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Unlike the sync path, this does not call Finish on this activity.
        /// </summary>
        private void GotoHome()
        {
            Intent intent = new Intent(this, typeof(MainDrawerActivity));
            intent.SetFlags(ActivityFlags.ClearTop);
            StartActivity(intent);
        }

        /// <summary>
        /// Turns a Play billing response code into a snackbar message. Code 7 is the already-owned
        /// case. Codes not listed, such as 0, show nothing.
        /// </summary>
        private void billingHandler_OnProductPurchasedError(int responseCode, string sku)
        {
            if (responseCode == 7)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "You Are Already Purchaged", null);
            }
            else if (responseCode == 1)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "User pressed back or canceled a dialog", null);
            }
            else if (responseCode == 2)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "Network Connection Un available", null);
            }
            else if (responseCode == 3)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "Billing API version is not supported for the type requested", null);
            }
            else if (responseCode == 4)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "Requested product is not available for purchase", null);
            }
            else if (responseCode == 5)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "invalid arguments provided to the API, Developer error", null);
            }
            else if (responseCode == 6)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "Fatal error during the API action", null);
            }
            else if (responseCode == 8)
            {
                LibManager.Instance.ShowSnackBarMessage(relativeLayout, "CalEventStartActivity", "billingHandler_OnProductPurchasedError", "Fatal error during the API action", null);
            }
        }

    }

    /// <summary>
    /// Looks up the card and its text view once per inflated item view so binding only has to set
    /// text.
    /// </summary>
    class CategoriesRecyclerHolder : RecyclerView.ViewHolder
    {
        public TextView categoryName { get; private set; }
        public CardView cardView { get; private set; }

        public CategoriesRecyclerHolder(View itemView) : base(itemView)
        {
            categoryName = itemView.FindViewById<TextView>(Resource.Id.cateGoryName);
            cardView = itemView.FindViewById<CardView>(Resource.Id.cardLayout);
        }
    }

    /// <summary>
    /// Shows the string array from the SYNC_SELECTED_LIST extra, one card per entry.
    /// </summary>
    class CategoriesRecycleAdapter : RecyclerView.Adapter
    {
        private string[] items;
        public CategoriesRecycleAdapter(string[] data)
        {
            items = data;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView attaches the returned view itself.
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.SelectedCal, parent, false);
            return new CategoriesRecyclerHolder(itemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var item = items[position];

            var holder = viewHolder as CategoriesRecyclerHolder;
            // The cast relies on OnCreateViewHolder always producing a CategoriesRecyclerHolder.
            holder.categoryName.Text = items[position];
        }

        public override int ItemCount
        {
            // The item count is the array length, counted through LINQ.
            get { return items.Count(); }
        }
    }

}
