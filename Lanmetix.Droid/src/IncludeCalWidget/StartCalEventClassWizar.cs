/*
 * The wizard's last step, which starts calendar event syncing. It shows the chosen calendar's
 * display and account name, and its button binds the Play Store billing service. Once connected,
 * it starts EventService with the collected state values and records that the service is running.
 * It then saves a new EventSynClass row, marks one purchased "calender_sync" product as completed
 * and opens MainDrawerActivity. A billing error hides the progress bar and shows an alert, and the
 * connection is released when the fragment is destroyed.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Java.Util;
using LanmetixDataLib.Model;
using WizarDroid.NET;
using WizarDroid.NET.Persistence;
using Android.Webkit;
using Android.Provider;
using Android.Gms.Maps;
using Android.Gms.Ads;
using Android.Gms.Ads.Formats;
using Android.Views.InputMethods;
using Xamarin.InAppBilling;
using Android.Telephony;
using System.Linq;
using Android.Util;

namespace Lanmetix.Droid.IncludeCalWidget
{
    class StartCalEventClassWizar : WizardStep
    {
        /// <summary>
        /// These state fields are filled from earlier steps and read in OnCreateView and in the
        /// connect handler.
        /// </summary>
        [WizardState]
        public int CalendarId;
        [WizardState]
        public string StartTime;
        [WizardState]
        public string EndTime;
        [WizardState]
        public string KeysKalls;
        Context ctx;
        View view;
        Button Btn;
        /// <summary>
        /// Makes sure a Back exit pops the fragment back stack only once, however many times Back
        /// is triggered.
        /// </summary>
        bool flagClose = false;
        [WizardState]
        public string CalendarDisName;
        [WizardState]
        public string CalendarAccountName;
        private PrefSettings pref;
        private TextView calname;
        InAppBillingHandler _billingHelper;
        InAppBillingServiceConnection _serviceConnection;
        ProgressBar progress;
        private List<Xamarin.InAppBilling.Purchase>
        AvailablePurchages = new List<Xamarin.InAppBilling.Purchase>();
        private string publicKeyInApp =
    "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";

        public StartCalEventClassWizar()
        {
            StepExited += StartCalEventClassWizar_StepExited;
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            ctx = context;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.StartEventCal, container, false);
            progress = view.FindViewById<ProgressBar>(Resource.Id.progressbar);
            progress.Visibility = ViewStates.Gone;
            calname = view.FindViewById<TextView>(Resource.Id.StartCalName);
            // Shows the display name and the account name on separate lines.
            calname.Text = CalendarDisName + "\n" + CalendarAccountName;
            Btn = view.FindViewById<Button>(Resource.Id.StartCalBtn);
            Btn.Click += Btn_Click;
            // Marks the step incomplete each time the view is created.
            NotifyIncomplete();
            return view;
        }
        void StartCalEventClassWizar_StepExited(StepExitCode exitCode)
        {
            if (exitCode == StepExitCode.Back)
            {
                if (!flagClose)
                {
                    // Pops the back stack only the first time; later Back exits do nothing here.
                    FragmentManager.PopBackStack();
                    flagClose = true;
                }
            }
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            startInAPPConsume();
        }
        void startInAPPConsume()
        {
            progress.Visibility = ViewStates.Visible;
            // Each tap creates a new connection and replaces the field, so OnDestroy disconnects
            // only the most recent one.
            _serviceConnection = new InAppBillingServiceConnection(Activity, publicKeyInApp);
            _serviceConnection.OnConnected += new InAppBillingServiceConnection.OnConnectedDelegate(_serviceConnection_OnConnected1);
            _serviceConnection.OnInAppBillingError += new InAppBillingServiceConnection.OnInAppBillingErrorDelegate(_serviceConnection_OnInAppBillingError);
            Intent serviceIntent =
           new Intent("com.android.vending.billing.InAppBillingService.BIND");
            serviceIntent.SetPackage("com.android.vending");
            ctx.BindService(serviceIntent, _serviceConnection, Bind.AutoCreate);
        }

        private void _serviceConnection_OnInAppBillingError(InAppBillingErrorType error, string message)
        {
            progress.Visibility = ViewStates.Gone;
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(ctx);
            alert.SetMessage("SomeThing Error Found Contact app Developer");
            alert.Create().Show();
        }

        private void _serviceConnection_OnConnected1()
        {
            // Disabling the button before starting the service keeps a further tap from starting
            // it again and saving another record.
            Btn.Enabled = false;

            Intent i = new Intent(ctx, typeof(EventService));
            i.PutExtra("Starttime", StartTime);
            // CalendarId goes as an int extra and the other values as strings.
            i.PutExtra("Calid", CalendarId);
            i.PutExtra("KallKeys", KeysKalls);
            i.PutExtra("Endtime", EndTime);
            ctx.StartService(i);

            pref = new PrefSettings(Application.Context);
            pref.SaveEventServiceStatus(true);

            // The new row's ID is the number of stored rows plus one, so with 3 rows saved it gets
            // ID 4.
            var count = LibManager.Instance.GetDB().GetEventSynData().ToList().Count;
            EventSynClass e = new EventSynClass();
            e.ID = count + 1;
            e.Language = LibManager.Instance.language;
            e.CalendarID = CalendarId;
            e.StartTime = StartTime;
            e.EndTime = EndTime;
            e.TimeZone = LibManager.Instance.timezone;
            e.TimeZoneName = LibManager.Instance.timezonename;
            e.DateCreate = DateTime.Now.ToString();
            e.KeyKalls = KeysKalls;
            // Processing starts from the chosen start time.
            e.LastProcessedDate = StartTime;
            LibManager.Instance.GetDB().saveEventSynData(e);

            // Only the first product row that is "calender_sync" and "Purchased" is updated.
            // Setting it to "Completed" means the same filter will not match it on a later run.
            var prod = LibManager.Instance.GetDB().GetPurchageProduct().Where(t => t.ProductId == "calender_sync" && t.ProductStatus == "Purchased").ToArray();
            if (prod.Length >= 1)
            {
                var prd = prod[0];
                prd.ProductUsed = true;
                prd.ProductStatus = "Completed";
                LibManager.Instance.GetDB().UpadteProductPurchage(prd);
            }
            Intent floating = new Intent(Application.Context, typeof(MainDrawerActivity));
            StartActivity(floating);
        }
        public override void OnResume()
        {
            base.OnResume();
        }

       

        public override void OnDestroy()
        {
            // The connection exists only if the start button was pressed, so it is null-checked
            // before being released.
            if (_serviceConnection != null)
            {
                _serviceConnection.Disconnect();
            }
            base.OnDestroy();
        }
        
    }
}
