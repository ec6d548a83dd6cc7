/*
 * Shows the kalam choice and the calendar choice together as two fragments, with toolbar items to
 * go on or back. Next refuses to go on until at least one kalam is chosen. It then passes on the
 * months received in the intent, the chosen keys and names, and the chosen calendar to
 * CalEventStartActivity.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// After a purchase: the kalams to sync and the phone's calendar, chosen with the sync wizard's own steps, then CalEventStartActivity
    /// </summary>
    [Activity(Label = "CallSelectionActivity", Icon = "@drawable/icon", Theme = "@style/SyncTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class CallSelectionActivity : AppCompatActivity
    {
        private string syncMonths;
        /// <summary>
        /// Both steps are read through their public fields, not through a wizard.
        /// </summary>
        private CallSelectionWizar kallsSelection = new CallSelectionWizar();
        private CalCalendWizar calendarSelection = new CalCalendWizar();
        private LinearLayout linearLayout;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PanchangaCategoriesLayout);
            linearLayout = FindViewById<LinearLayout>(Resource.Id.linearLayout);
            syncMonths = Intent.GetStringExtra("SYNC_MONTHS");
            SupportFragmentManager.BeginTransaction().Add(Resource.Id.step_container, kallsSelection).Add(Resource.Id.container, calendarSelection).Commit();

            var toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolBar.InflateMenu(Resource.Menu.itemlist);
            toolBar.MenuItemClick += (sender, e) =>
            {
                // Items are told apart by their shown titles, which must read exactly Next and
                // Previous.
                if (e.Item.TitleFormatted.ToString() == "Next")
                {
                    NavigateToNextScreen();
                }
                else if (e.Item.TitleFormatted.ToString() == "Previous")
                {
                    OnBackPressed();
                }
            };
        }

        private void NavigateToNextScreen()
        {
            // KeysKalls is null before the step's view is built and empty when no box is checked;
            // both show the snack bar.
            if (string.IsNullOrEmpty(kallsSelection.KeysKalls))
            {
                LibManager.Instance.ShowSnackBarMessage(linearLayout, "CallSelectionActivity", "NavigateToNextScreen", GetString(Resource.String.panchangaselectionemptymessage), null);
                return;
            }
            Intent intent = new Intent(this, typeof(CalEventStartActivity));
            intent.PutExtra("SYNC_MONTHS", syncMonths);
            intent.PutExtra("SYNC_FILLED_KALL_KEYS", kallsSelection.KeysKalls);
            intent.PutExtra("SYNC_SELECTED_LIST", kallsSelection.SelectionList);
            // With no calendar chosen, the name is null and the id 0.
            intent.PutExtra("CALENDAR_NAME", calendarSelection.CalendarDisName);
            // The id travels as text, so the receiver has to parse it.
            intent.PutExtra("CALENDAR_ID", calendarSelection.CalendarId.ToString());
            StartActivity(intent);
        }
    }
}
