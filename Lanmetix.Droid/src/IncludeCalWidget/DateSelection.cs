/*
 * A wizard step that collects the sync start and end dates and shows a purchase section. When its
 * view is created it shows a progress bar and binds the Play Store in-app billing service, then
 * releases the binding as soon as it connects. The purchase buttons open PaymentActivity for a
 * result, and that result enables or disables the date fields. Date-picker callbacks keep the
 * chosen dates in startt and endtt and tell the wizard whether the step is complete. When the step
 * is exited those values are copied into the StartTime and EndTime state fields, which WizarMain
 * also declares under the same names.
 */
using System;
using System.Collections.Generic;
using HockeyApp.Android;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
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

namespace Lanmetix.Droid.IncludeCalWidget
{
    class DateSelection : WizardStep
    {
        /// <summary>
        /// These hold DateTime.ToString() text in the current culture, not the "ddd, MMM dd yyyy"
        /// display format. They are written only when the step is exited.
        /// </summary>
        [WizardState]
        public String StartTime;
        [WizardState]
        public String EndTime;
        [WizardState]
        public Context context1;
         
        private EditText StartTimeedit;
        private EditText EndTimeedit;
        /// <summary>
        /// Starts out as the application context and is replaced with the host context in OnAttach.
        /// The date dialogs and the billing bind use whichever value it holds at that moment.
        /// </summary>
        Context ctx = Android.App.Application.Context;
        View view;
        private string publicKeyInApp =
    "YOUR_GOOGLE_PLAY_LICENSE_PUBLIC_KEY";
        /// <summary>
        /// Working copies of the chosen dates. The pickers write them, and DateSelection_StepExited
        /// publishes them to the state fields.
        /// </summary>
        string startt;
        string endtt;
        TextView PurchageMessageText;
        Button PurchageButton;
        TextView PurchageMessageStatusText;
        TextView PurchageMessageTextNew;
        Button PurchageButtonNew;
        TextView PurchageMessageStatusTextNew;
        InAppBillingHandler _billingHelper;
        InAppBillingServiceConnection _serviceConnection;
        LinearLayout cardview;
        ProgressBar inappprogress;
        public DateSelection()
        {
            // Subscribing in the constructor means the dates are copied out on every step exit,
            // including exits before the view has ever been created.
            StepExited += DateSelection_StepExited;
        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            ctx = context;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // startSetup uses inappprogress, which is assigned in OnCreateView. That method runs
            // before OnViewCreated, so the field is already set here.
            startSetup();
        }

        void startSetup()
        {
            // Only the billing error handler hides this progress bar again.
            inappprogress.Visibility = ViewStates.Visible;
            _serviceConnection = new InAppBillingServiceConnection(Activity, publicKeyInApp);
            _serviceConnection.OnConnected += new InAppBillingServiceConnection.OnConnectedDelegate(_serviceConnection_OnConnected1);
            _serviceConnection.OnInAppBillingError += new InAppBillingServiceConnection.OnInAppBillingErrorDelegate(_serviceConnection_OnInAppBillingError);
            // The intent is made explicit by setting the Play Store package, because Android 5.0
            // and later refuse to bind services from implicit intents.
            Intent serviceIntent =
           new Intent("com.android.vending.billing.InAppBillingService.BIND");
            serviceIntent.SetPackage("com.android.vending");
            ctx.BindService(serviceIntent, _serviceConnection, Bind.AutoCreate);
        }

        private void _serviceConnection_OnInAppBillingError(InAppBillingErrorType error, string message)
        {
            inappprogress.Visibility = ViewStates.Gone;

        }

        private void _serviceConnection_OnConnected1()
        {
            // The binding is released as soon as it is established.
            _serviceConnection.Disconnect();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
           view = inflater.Inflate(Resource.Layout.DateSelection, container, false);
            StepExited += DateSelection_StepExited;
            StartTimeedit = view.FindViewById<EditText>(Resource.Id.syncStartDate);
            EndTimeedit = view.FindViewById<EditText>(Resource.Id.syncEndDate);
            PurchageButton = view.FindViewById<Button>(Resource.Id.buttonLayout);
            PurchageMessageText = view.FindViewById<TextView>(Resource.Id.datemsg);
            PurchageMessageStatusText = view.FindViewById<TextView>(Resource.Id.buttonLayoutStatus);
            cardview = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
            // The purchase card and the progress bar both start hidden.
            cardview.Visibility = ViewStates.Gone;
            inappprogress = view.FindViewById<ProgressBar>(Resource.Id.progressbar);
            inappprogress.Visibility = ViewStates.Gone;
            PurchageMessageStatusTextNew = view.FindViewById<TextView>(Resource.Id.datemsgnew);

            PurchageButtonNew = view.FindViewById<Button>(Resource.Id.buttonpurchase);
            var des= LibManager.Instance.GetDB().GetPurchageProduct();
            // Both purchase buttons share one handler, so either one opens the same payment
            // screen.
            PurchageButtonNew.Click += PurchageButton_Click;
            PurchageButton.Click += PurchageButton_Click;
            StartTimeedit.Click += StartTimeedit_Click;
            EndTimeedit.Click += EndTimeedit_Click;

            return view;
        }

        private void PurchageButton_Click(object sender, EventArgs e)
        {
            Intent i = new Intent(ctx, typeof(PaymentActivity));
            // Request code 1435 is how OnActivityResult recognizes the payment screen's answer.
            StartActivityForResult(i,1435);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Any result other than Ok counts as a failure: the extra message is shown and both
            // date fields are disabled. data can be null when the payment screen closes without
            // returning an intent. In that case ?. turns the call into null and the text reads
            // just "Payment failed :".
            if (requestCode == 1435)
            {
                if (resultCode == (int)Android.App.Result.Ok)
                {
                    PurchageMessageStatusText.Text = "Payment success";
                    PurchageMessageStatusTextNew.Visibility = ViewStates.Gone;
                    StartTimeedit.Enabled = true;
                }
                else
                {
                    PurchageMessageStatusTextNew.Visibility = ViewStates.Visible;
                    PurchageMessageStatusText.Text = "Payment failed :" + data?.GetStringExtra("MSG");
                    StartTimeedit.Enabled = false;
                    EndTimeedit.Enabled = false;
                }
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// If neither picker has been used, null is copied into both state fields.
        /// </summary>
        private void DateSelection_StepExited(WizarDroid.NET.StepExitCode exitCode)
        {
            StartTime = startt;
            EndTime = endtt;
        }

        private void EndTimeedit_Click(object sender, EventArgs e)
        {
            // Parses the text that OnDataSet wrote in "ddd, MMM dd yyyy" form, using the current
            // culture. The month is reduced by one because DatePickerDialog counts months from 0.
            DateTime d1 = Convert.ToDateTime(EndTimeedit.Text);
            DatePickerDialog dater = new DatePickerDialog(ctx, OnDataSet1, d1.Year, d1.Month - 1, d1.Day);
            dater.Show();

        }

        void OnDataSet1(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            DateTime d1 = Convert.ToDateTime(StartTimeedit.Text);
            // The end date is accepted only if it lies 1 to 365 days after the start. For example,
            // a start of 1 Jan 2024 and an end of 1 Mar 2024 give 60 days and are accepted, while
            // the same day (0) or an earlier day is rejected. The field shows the picked date even
            // when it is rejected, but endtt keeps its previous value.
            double period = (e.Date - d1).TotalDays;
            this.EndTimeedit.Text = e.Date.ToString("ddd, MMM dd yyyy");
            if (period >= 1 && period<=365)
            {
                endtt = e.Date.ToString();
                NotifyCompleted();
            }
            else
            {
                Android.Widget.Toast.MakeText(ctx, "EndDate should be less than one year"
                    , ToastLength.Long).Show();
                NotifyIncomplete();
                
            }
        }

        private void StartTimeedit_Click(object sender, EventArgs e)
        {
            // The start picker always opens at today, not at a previously chosen date.
            DateTime d1 = DateTime.Now;
            DatePickerDialog dater = new DatePickerDialog(ctx, OnDataSet, d1.Year,d1.Month-1 ,d1.Day);
            dater.Show();
        }

        void OnDataSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Choosing a start also sets a default end 365 days later: 10 Mar 2024 gives 10 Mar
            // 2025. It then enables the end field, which a failed payment may have disabled.
            startt = e.Date.ToString();
            this.StartTimeedit.Text = e.Date.ToString("ddd, MMM dd yyyy");
            var d2 = e.Date.AddDays(365);
            endtt = d2.ToString();
            EndTimeedit.Enabled = true;
            this.EndTimeedit.Text = d2.ToString("ddd, MMM dd yyyy");
            // Both fields were just given formatted dates, so in practice this reports the step as
            // complete.
            if (StartTimeedit.Text!="" && EndTimeedit.Text!="")
            {
                NotifyCompleted();
            }
            else
            {
                NotifyIncomplete();
            }
        }
        List<Xamarin.InAppBilling.Purchase>
           AvailablePurchages = new List<Xamarin.InAppBilling.Purchase>();
    }
}
