/*
 * Lets the user pick how many months of calendar data to sync (1, 3, 6 or 12) and then moves on to
 * CalInAppBuyActivity with that choice. OnCreate applies the app's language, inflates the layout
 * and wires each card and each radio button to SetRadioButtonToSelect, which keeps only one option
 * checked. The toolbar's "Next" item checks connectivity and then calls NavigateToNextScreen,
 * which reads the checked button and passes the month count as the string extra "SYNC_MONTHS".
 * "Previous" goes back, and the options menu's "home" item returns to MainDrawerActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Provider;
using Lanmetix.Droid;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// Locked to portrait and declared to handle orientation and screen size changes itself, so
    /// Android does not recreate the activity on those changes and the current selection stays in
    /// place.
    /// </summary>
    [Activity(Label = "CalSyncMonthsSelectionActivity", ScreenOrientation = ScreenOrientation.Portrait,
       ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize
       , Icon = "@drawable/icon", Theme = "@style/SyncTheme")]
    public class CalSyncMonthsSelectionActivity : AppCompatActivity
    {
        /// <summary>
        /// The checked state of these four buttons is set only through SetRadioButtonToSelect,
        /// which clears all four and then checks at most one.
        /// </summary>
        private RadioButton radioButtonOneMonth;
        private RadioButton radioButtonThreeMonths;
        private RadioButton radioButtonSixMonths;
        private RadioButton radioButtonOneYear;

        /// <summary>
        /// Each card is a larger tap target for the radio button with the same period and calls the
        /// helper with the same month count.
        /// </summary>
        private CardView cardViewOneMonth;
        private CardView cardViewThreeMonths;
        private CardView cardViewSixMonths;
        private TextView title;
        private CardView cardViewOneYear;
        private LinearLayout linearLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // check change language.
            Java.Util.Locale locale = new Java.Util.Locale(LibManager.Instance.language);
            // The default locale and resource configuration are changed before SetContentView, so
            // the inflated layout and later GetString calls use the chosen language. Doing this
            // after inflation would leave text already on screen in the previous language.
            Java.Util.Locale.Default = locale;
            Android.Content.Res.Configuration config = new Android.Content.Res.Configuration();
            config.SetLocale(locale);
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
            SetContentView(Resource.Layout.CalSyncMonthsSelectionActivity);
            var toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            linearLayout = (LinearLayout)FindViewById(Resource.Id.linearLayout);
            toolBar.InflateMenu(Resource.Menu.itemlist);
            // Menu items are told apart by comparing their title text with the literals "Next" and
            // "Previous". A title that matches neither falls through and does nothing.
            toolBar.MenuItemClick += (sender, e) =>
            {
                if (e.Item.TitleFormatted.ToString() == "Next")
                {
                    // Connectivity is checked only at this point. Choosing a period works offline,
                    // but moving to the next screen does not.
                    if (CheckInternet())
                    {
                        NavigateToNextScreen();
                    }
                    else
                    {
                        LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalSyncMonthsSelectionActivity", "OnCreate",
                        "Internet is not connected,Please connect internet", null);
                    }
                }
                else if (e.Item.TitleFormatted.ToString() == "Previous")
                {
                    OnBackPressed();
                }
            };
            string location = LibManager.Instance.locname;
            // The location's first comma-separated part becomes the title, so "Paris, France"
            // shows as "Paris".
            string namenew = Trimfun(location);

            SupportActionBar.Title = namenew;
            // Context.GetDrawable(int) needs API 21 or later. Older devices keep the theme's
            // action bar background.
            if ((int)Build.VERSION.SdkInt >= 21)
            {
                SupportActionBar.SetBackgroundDrawable(GetDrawable(Resource.Drawable.backgrd));
            }


            radioButtonOneMonth = FindViewById<RadioButton>(Resource.Id.radioButtonOneMonth);
            radioButtonThreeMonths = FindViewById<RadioButton>(Resource.Id.radioButtonThreeMonths);
            radioButtonSixMonths = FindViewById<RadioButton>(Resource.Id.radioButtonSixMonths);
            radioButtonOneYear = FindViewById<RadioButton>(Resource.Id.radioButtonOneYear);

            cardViewOneMonth = FindViewById<CardView>(Resource.Id.cardViewOneMonth);
            cardViewThreeMonths = FindViewById<CardView>(Resource.Id.cardViewThreeMonths);
            cardViewSixMonths = FindViewById<CardView>(Resource.Id.cardViewSixMonths);
            cardViewOneYear = FindViewById<CardView>(Resource.Id.cardViewOneYear);

            // Cards and radio buttons pass the same number for each period, so tapping either one
            // gives the same selection.
            cardViewOneMonth.Click += CardViewOneMonth_Click;
            cardViewThreeMonths.Click += CardViewThreeMonths_Click;
            cardViewSixMonths.Click += CardViewSixMonths_Click;
            cardViewOneYear.Click += CardViewOneYear_Click;

            radioButtonOneMonth.Click += RadioButtonOneMonth_Click;
            radioButtonThreeMonths.Click += RadioButtonThreeMonths_Click;
            radioButtonSixMonths.Click += RadioButtonSixMonths_Click;
            radioButtonOneYear.Click += RadioButtonOneYear_Click;
        }
        /// <summary>
        /// Split always returns at least one element, so word[0] exists even without a comma;
        /// "Berlin" comes back unchanged. A null location throws.
        /// </summary>
        string Trimfun(string location)
        {
            string[] word = location.Split(',');
            string result = word[0];
            return result;


        }
        private void CardViewOneYear_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(12);
        }

        private void CardViewThreeMonths_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(3);
        }

        private void CardViewSixMonths_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(6);
        }

        private void CardViewOneMonth_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(1);
        }

        /// <summary>
        /// All four buttons are cleared first so that only the matching one ends up checked. A
        /// value other than 1, 3, 6 or 12 leaves all four unchecked, and NavigateToNextScreen
        /// treats that as no selection.
        /// </summary>
        private void SetRadioButtonToSelect(int numberOfMonthsToSync)
        {
            radioButtonOneMonth.Checked = false;
            radioButtonThreeMonths.Checked = false;
            radioButtonSixMonths.Checked = false;
            radioButtonOneYear.Checked = false;

            if (numberOfMonthsToSync == 1)
            {
                radioButtonOneMonth.Checked = true;
            }

            if (numberOfMonthsToSync == 3)
            {
                radioButtonThreeMonths.Checked = true;
            }

            if (numberOfMonthsToSync == 6)
            {
                radioButtonSixMonths.Checked = true;
            }

            if (numberOfMonthsToSync == 12)
            {
                radioButtonOneYear.Checked = true;
            }
        }

        private void RadioButtonOneMonth_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(1);
        }

        private void RadioButtonThreeMonths_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(3);
        }

        private void RadioButtonSixMonths_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(6);
        }

        private void RadioButtonOneYear_Click(object sender, EventArgs e)
        {
            SetRadioButtonToSelect(12);
        }

        /// <summary>
        /// -1 means nothing is checked. The else-if chain maps the first checked button to its
        /// month count; with "Six months" checked, noOfMonths is 6 and the extra is the string "6".
        /// </summary>
        private void NavigateToNextScreen()
        {
            int noOfMonths = -1;

            if (radioButtonOneMonth.Checked)
            {
                noOfMonths = 1;
            }
            else if (radioButtonThreeMonths.Checked)
            {
                noOfMonths = 3;
            }
            else if (radioButtonSixMonths.Checked)
            {
                noOfMonths = 6;
            }
            else if (radioButtonOneYear.Checked)
            {
                noOfMonths = 12;
            }

            // The month count is sent as text, not as an int extra, so the receiving activity has
            // to read it as a string.
            if (noOfMonths != -1)
            {
                Intent intent = new Intent(this, typeof(CalInAppBuyActivity));
                intent.PutExtra("SYNC_MONTHS", noOfMonths.ToString());
                StartActivity(intent);
            }
            else
            {
                // With nothing checked, a localized message is shown and the user stays on this
                // screen.
                string noSelectionMsg = GetString(Resource.String.NoSelectionMsg);
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalSyncMonthsSelectionActivity", "NavigateToNextScreen", noSelectionMsg, null);
            }
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {

        }
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The menu item is matched by its title "home". Any other item goes straight to the
            // base handler, and so does this one after GotoHome.
            if (item.TitleFormatted.ToString() == "home")
            {
                GotoHome();
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {

            MenuInflater.Inflate(Resource.Menu.menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }
        /// <summary>
        /// ClearTop removes any activities above an existing MainDrawerActivity in the task, and
        /// Finish closes this screen so Back does not return to it.
        /// </summary>
        private void GotoHome()
        {

            Intent i = new Intent(this, typeof(MainDrawerActivity));
            i.SetFlags(ActivityFlags.ClearTop);
            StartActivity(i);
            Finish();
        }

        /// <summary>
        /// Returns true only when there is an active network that reports IsConnected. No active
        /// network gives false. If the lookup throws, a snackbar reports the error and the method
        /// also returns false.
        /// </summary>
        private bool CheckInternet()
        {
            bool isInternetConected = false;
            try
            {
                ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
                NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
                if (activeConnection == null)
                {
                    isInternetConected = false;
                }
                else
                {
                    isInternetConected = activeConnection.IsConnected;
                }
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CalcSyncMonthsSelectionActivity", "CheckInternet", "Error in checking internet connection", ex);
            }
            return isInternetConected;
        }
    }
}
