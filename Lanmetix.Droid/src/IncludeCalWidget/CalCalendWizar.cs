/*
 * Lists the phone's calendars by display name in a spinner; choosing one stores its id, name and
 * account as wizard state and marks the step complete. The three lists are filled row by row, so
 * one index finds all three values of a calendar.
 */
using System.Collections.Generic;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Widget;
using WizarDroid.NET;
using WizarDroid.NET.Persistence;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// The calendar of the phone that the kalams are written into
    /// </summary>
    class CalCalendWizar : WizardStep
    {
        [WizardState]
        public int CalendarId;
        [WizardState]
        public string CalendarDisName;
        [WizardState]
        public string CalendarAccountName;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.CalList, container, false);
            var ids = new List<int>();
            var names = new List<string>();
            var accounts = new List<string>();
            string[] projection = { CalendarContract.Calendars.InterfaceConsts.Id, CalendarContract.Calendars.InterfaceConsts.CalendarDisplayName, CalendarContract.Calendars.InterfaceConsts.AccountName };
            using (ICursor cursor = Activity.ContentResolver.Query(CalendarContract.Calendars.ContentUri, projection, null, null, null))
            {
                while (cursor.MoveToNext())
                {
                    // Column indexes follow the projection order: id, display name, account.
                    ids.Add(cursor.GetInt(0));
                    names.Add(cursor.GetString(1));
                    accounts.Add(cursor.GetString(2));
                }
            }
            Spinner calendars = view.FindViewById<Spinner>(Resource.Id.cal_list);
            calendars.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleSpinnerDropDownItem, names);
            calendars.ItemSelected += (sender, e) =>
            {
                CalendarId = ids[e.Position];
                CalendarDisName = names[e.Position];
                CalendarAccountName = accounts[e.Position];
                NotifyCompleted();
            };
            // Shows the saved calendar again; when its id is not listed, as with the initial 0,
            // IndexOf gives -1 and the first calendar is shown. With no calendars nothing is
            // selected and the step stays incomplete.
            calendars.SetSelection(System.Math.Max(0, ids.IndexOf(CalendarId)));
            return view;
        }
    }
}
