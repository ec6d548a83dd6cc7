/*
 * Shows calendar details for a single day chosen on a calendar widget. OnAttach stores the context
 * and OnCreateView binds the text views, so both must run before any date is loaded. OnStart, a
 * day press and a header press all call GetDayKalams with a midnight date. GetDayKalams stores
 * that date in the dt field. It then either replays a cached CalDay row's JSON, which happens only
 * when the home flag is set and a row exists, or it computes fresh values with Calinterface. Each
 * resulting key group goes to InitiateJson, which fills views from localized string resources
 * named by key, entry number and language suffix. A long press instead opens MainDrawerActivity
 * with the date passed as an extra.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Java.Text;
using Java.Util;
using Android.OS;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Support.V4.App;
using TELCalender;
using System.Net.Http;
using Android.Content;
using Android.Support.V7.App;
using LanmetixDataLib;
using Newtonsoft.Json;
using LanmetixDataLib.Model;
using LanmetixDataLib.Data;
using Lanmetix.Droid.Helpers;
using Android.Content.Res;
using Android.Support.V4.Content;
using System.Runtime.Remoting;
using Android.Util;
using Android.Support.V7.Widget;

namespace Lanmetix.Droid
{
    public class CalenderFragment : Android.Support.V4.App.Fragment, CalendarView.EventHandler
    {
        /// <summary>
        /// Set in OnAttach and used by PrefSettings and to start MainDrawerActivity, so it must be
        /// assigned before OnCreateView or any calendar callback runs.
        /// </summary>
        Android.Content.Context ctx;
        TextView sava;
        TextView warra;
        TextView datee;
        TextView masam;
        TextView paksam;
        TextView sunrise;
        TextView sunset;
        TextView moonrise;
        TextView moonset;
        TextView tithi;
        TextView naks;
        TextView festi;
        /// <summary>
        /// The date currently shown. GetDayKalams assigns it before any InitiateJson call, and
        /// InitiateJson reads it both for the heading and as the midnight base to which hour
        /// offsets are added.
        /// </summary>
        DateTime dt;
        /// <summary>
        /// Root of the inflated layout. It anchors every snackbar and is used to Post UI updates,
        /// so it stays null if inflation itself throws.
        /// </summary>
        View view;
        LinearLayout nestedlayout;
        private CalendarView calenderView;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override void OnAttach(Android.Content.Context context)
        {
            ctx = context;
            base.OnAttach(context);

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // If any lookup below throws, the catch reports it and the method still returns view,
            // which may then be only partly bound.
            try
            {
                // Use this to return your custom view for this Fragment
                view = inflater.Inflate(Resource.Layout.Graham_Main, container, false);

                calenderView = view.FindViewById<CalendarView>(Resource.Id.calendarView1);
                sava = view.FindViewById<TextView>(Resource.Id.thrayodasi);
                masam = view.FindViewById<TextView>(Resource.Id.panguni);
                datee = view.FindViewById<TextView>(Resource.Id.year);

                paksam = view.FindViewById<TextView>(Resource.Id.sukla_paksham);
                sunrise = view.FindViewById<TextView>(Resource.Id.avani);
                sunset = view.FindViewById<TextView>(Resource.Id.date);
                moonrise = view.FindViewById<TextView>(Resource.Id.textViewForMoonrise);
                moonset = view.FindViewById<TextView>(Resource.Id.month);
                naks = view.FindViewById<TextView>(Resource.Id.nakshatra);
                tithi = view.FindViewById<TextView>(Resource.Id.tithi);
                festi = view.FindViewById<TextView>(Resource.Id.fesivals);
                nestedlayout = view.FindViewById<LinearLayout>(Resource.Id.nested_main_layout);
                // Registering this fragment routes the widget's day press, long press and header
                // press events to the handlers below.
                calenderView.setEventHandler(this);
                LoadSharePrefs();
                return view;
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "OnCreateView", "Error in creating calendar", ex);
            }

            return view;
        }
        public override void OnStart()
        {
            try
            {
                base.OnStart();

                // Strips the time of day so that each start shows today again, replacing any date
                // selected earlier.
                DateTime dt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                GetDayKalams(dt);
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "OnStart", "Error in updating calendar", ex);
            }
        }
        public void onDayLongPress(Java.Util.Date date)
        {

            try
            {
                Intent mainactivity = new Intent(ctx, typeof(MainDrawerActivity));

                // SimpleDateFormat formats in the device's default time zone, so the extra always
                // carries a yyyy-MM-dd string.
                string seldate = new SimpleDateFormat("yyyy-MM-dd").Format(date);
                mainactivity.PutExtra("seldate", seldate);
                ctx.StartActivity(mainactivity);
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "onDayLongPress", "Error in Long Press", ex);
            }
        }

        public void OnDayPress(Java.Util.Date date)
        {
            try
            {
                // The round trip through a yyyy-MM-dd string drops the time of day, which leaves a
                // midnight DateTime. Convert.ToDateTime parses it using the current culture.
                dt = System.Convert.ToDateTime(new SimpleDateFormat("yyyy-MM-dd").Format(date));

                GetDayKalams(dt);
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "OnDayPress", "Error in Press", ex);
            }

        }
        public void OnDayHeaderPress(Calendar calendar)
        {
            try
            {
                // This local shadows the field, but GetDayKalams assigns the field from its
                // argument anyway.
                DateTime dt = System.Convert.ToDateTime(new SimpleDateFormat("yyyy-MM-dd").Format(calendar.Time));
                GetDayKalams(dt);
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "OnDayHeaderPress", "Error in Page Header Press", ex);
            }
        }
        public void LoadSharePrefs()
        {
            LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "LoadSharePrefs", "Error in shared preferences", null);
            try
            {
                Android.Util.Log.Debug("debug", "CaledarFragment:LoadSharePrefs");
                PrefSettings pref = new PrefSettings(ctx);
                pref.GetPrefValues(true);
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "LoadSharePrefs", "Error in shared preferences", ex);
            }
        }
        /// <summary>
        /// Creates a new PrefSettings on every call, so the flag is reread each time a day is
        /// loaded.
        /// </summary>
        public bool GetHomeStatus()
        {
            PrefSettings pref = new PrefSettings(ctx);
            return pref.GetIsHome();
        }

        public void GetDayKalams(DateTime today)
        {
            try
            {
                // Assigned first so that both the cached path and the computed path format times
                // against this date.
                dt = today;
                // The cache is consulted only when the home flag is true. When checkdate returns
                // false, because no row exists or reading it failed, execution falls through to a
                // fresh calculation.
                if (GetHomeStatus() && checkdate(today))
                {
                    return;
                }

                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "GetDayKalams", "todays GetDayKalams", null);

                TimeZoneOffset timeZoneOffSet = new TimeZoneOffset();
                // The time zone offset is looked up for the requested date rather than for today.
                // Point, zone name and file path all come from LibManager, whereas the cache
                // lookup uses the stored user settings instead.
                Calinterface calobj = new TELCalender.Calinterface(LibManager.Instance.point,
                                        timeZoneOffSet.GetTimeZoneOffSet(LibManager.Instance.timezonename, today),
                                        LibManager.Instance.filespath);

                // These three are cleared because InitiateJson writes them only when their key
                // group has entries. The sunrise, moon and other header views are not cleared and
                // keep their previous text until they are overwritten.
                tithi.Text = string.Empty;
                naks.Text = string.Empty;
                festi.Text = string.Empty;

                IEnumerable<OneDayKalamsByKey> OneDayKalamsByKeyob = calobj.get_tel_calc_for_yield(today);
                foreach (var valOb in OneDayKalamsByKeyob)
                {
                    InitiateJson(valOb);
                }

            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "GetDayKalams", "Error in calculating values", ex);
            }
        }

        /// <summary>
        /// Returns the cached CalDay for the date using the first stored user settings row for
        /// zone, latitude and longitude. It returns null when any step throws.
        /// </summary>
        private CalDay CheckIfDateAlreadyPresent(DateTime today)
        {
            try
            {
                Log.Debug("debug", "CalenderFragment:CheckIfDateAlreadyPresent");

                UserSettings userSettings;

                UserSettingDatabase userSettingsDB = LibManager.Instance.GetUSDB();
                userSettings = CheckIfRecordPresnt(userSettingsDB);

                Log.Debug("CalenerFragment", "CheckIfDateAlreadyPresent");

                TimeZoneOffset timeZoneOffSet = new TimeZoneOffset();
                return LibManager.Instance.GetDB().GetItemByDate(today,
                                                             timeZoneOffSet.GetTimeZoneOffSet(userSettings.TzName, today),
                                                             userSettings.Latitude,
                                                             userSettings.Longitude);

            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "CheckIfDateAlreadyPresent", "Error in calculating values", ex);
            }
            return null;
        }

        /// <summary>
        /// Takes the first stored row. An empty table yields a new UserSettings holding default
        /// field values, so lookups then use those defaults.
        /// </summary>
        private UserSettings CheckIfRecordPresnt(UserSettingDatabase usettings)
        {
            List<UserSettings> records = new List<UserSettings>();
            records = usettings.GetItems().ToList();
            if (records.Count > 0)
            {
                return records[0];
            }
            else
            {
                return new UserSettings();
            }
        }

        /// <summary>
        /// Returns true only when a cached row was found and its JSON was deserialized and
        /// replayed. Any exception here returns false, which makes GetDayKalams recompute the day.
        /// </summary>
        private bool checkdate(DateTime today)
        {
            try
            {
                CalDay caldayob = CheckIfDateAlreadyPresent(today);
                if (caldayob != null)
                {
                    tithi.Text = string.Empty;
                    naks.Text = string.Empty;
                    festi.Text = string.Empty;

                    // Newtonsoft throws on a null DayJson, and the catch below turns that into
                    // false.
                    OneDayKalamTotalJson onedaykalamtotalob = JsonConvert.DeserializeObject<OneDayKalamTotalJson>(caldayob.DayJson);
                    foreach (var valOb in onedaykalamtotalob.ListOfOneDayKalamKeyOb)
                    {
                        InitiateJson(valOb);
                    }
                    return true;
                }
                return false;
            }

            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "checkdate", "Error in checking date", ex);
            }
            return false;

        }

        /// <summary>
        /// Each call renders one key group. Group L carries numbered entries 81 to 88 that feed the
        /// header views. Groups T, N and F show a label resource plus one entry resource. Other
        /// keys only load their label and change nothing on screen.
        /// </summary>
        private void InitiateJson(OneDayKalamsByKey valOb)
        {

            try
            {
                CardValues cardValues = new CardValues();
                // The key is a char, so ToString gives a one-letter prefix that is used for
                // resource names.
                cardValues.CardName = valOb.key.ToString();
                string resourcestring = cardValues.CardName;
                string lang = LibManager.Instance.language;
                if (resourcestring == "L")
                {
                    // The heading joins the selected date with the current clock time, not with
                    // any time from dt.
                    datee.Text = dt.ToString("yyyy MMM dd ")+ DateTime.Now.ToString("hh:mm tt");
                    foreach (var valOb1 in valOb.onedaykalams)
                    {
                        // For numbers 81 to 84, start is hours after midnight. For example, start
                        // 6.5 adds six and a half hours and shows 06:30 AM.
                        if (valOb1.No == 81)
                        {
                            int resourceId1 = View.Resources.GetIdentifier("SunRise" + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            DateTime dt1 = new DateTime(dt.Year, dt.Month, dt.Day);
                            sunrise.Text = resourceStr1 + " " + dt1.AddHours(valOb1.start).ToString("hh:mm tt");
                        }
                        else if (valOb1.No == 82)
                        {
                            int resourceId1 = View.Resources.GetIdentifier("SunSet" + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            DateTime dt1 = new DateTime(dt.Year, dt.Month, dt.Day);
                            sunset.Text = resourceStr1 + " " + dt1.AddHours(valOb1.start).ToString("hh:mm tt");
                        }
                        else if (valOb1.No == 83)
                        {
                            int resourceId1 = View.Resources.GetIdentifier("MoonRise" + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            DateTime dt1 = new DateTime(dt.Year, dt.Month, dt.Day);
                            moonrise.Text = resourceStr1 + " " + dt1.AddHours(valOb1.start).ToString("hh:mm tt");
                        }
                        else if (valOb1.No == 84)
                        {
                            int resourceId1 = View.Resources.GetIdentifier("MoonSet" + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            DateTime dt1 = new DateTime(dt.Year, dt.Month, dt.Day);
                            moonset.Text = resourceStr1 + " " + dt1.AddHours(valOb1.start).ToString("hh:mm tt");
                        }
                        else if (valOb1.No == 85)
                        {
                            // Convert.ToInt32 rounds start to the nearest integer, so start 3.0
                            // selects resource C3 plus the language suffix. The C-plus-language
                            // resource is then appended after it.
                            int resourceId1 = View.Resources.GetIdentifier("C" + Convert.ToInt32(valOb1.start).ToString() + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            resourceId1 = View.Resources.GetIdentifier("C" + lang, "string", View.Context.PackageName);
                            string resourceStr2 = View.Resources.GetString(resourceId1);
                            masam.Text = resourceStr1 + " " + resourceStr2;
                        }
                        else if (valOb1.No == 86)
                        {
                            int resourceId1 = View.Resources.GetIdentifier("O" + Convert.ToInt32(valOb1.start).ToString() + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            resourceId1 = View.Resources.GetIdentifier("O" + lang, "string", Context.PackageName);
                            string resourceStr2 = View.Resources.GetString(resourceId1);
                            sava.Text = resourceStr1 + " " + resourceStr2;
                        }
                        else if (valOb1.No == 87)
                        {
                            // Taking start modulo 2 limits the lookup to P0 or P1. For example,
                            // start 4 gives P0 and start 5 gives P1.
                            int resourceId1 = View.Resources.GetIdentifier("P" + Convert.ToInt32(valOb1.start % 2).ToString() + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            resourceId1 = View.Resources.GetIdentifier("P" + lang, "string", Context.PackageName);
                            string resourceStr2 = View.Resources.GetString(resourceId1);
                            paksam.Text = resourceStr1 + " " + resourceStr2;
                        }
                        else if (valOb1.No == 88)
                        {

                            // The weekday view is looked up here, not in OnCreateView. The
                            // resource index is start plus 1, so start 0 selects W1.
                            TextView week_day = View.FindViewById<TextView>(Resource.Id.day);
                            int resourceId1 = View.Resources.GetIdentifier("W" + Convert.ToInt32(valOb1.start + 1).ToString() + lang, "string", View.Context.PackageName);
                            string resourceStr1 = View.Resources.GetString(resourceId1);
                            resourceId1 = View.Resources.GetIdentifier("W" + lang, "string", View.Context.PackageName);
                            string resourceStr2 = View.Resources.GetString(resourceId1);
                            // Post defers the assignment to the UI thread queue, so the text
                            // appears after this method returns.
                            this.view.Post(() => { week_day.Text = resourceStr1 + " " + resourceStr2; });
                        }
                    }
                        
                    return;
                }
                // For the remaining keys the label resource is the key plus the language, for
                // example T plus the suffix. A missing name gives identifier 0, and GetString then
                // throws Resources.NotFoundException, which is caught below.
                Android.Content.Res.Resources res = View.Resources;
                int resourceId = res.GetIdentifier(valOb.key.ToString() + lang, "string", View.Context.PackageName);
                cardValues.CardName = View.Resources.GetString(resourceId);
                // A group with no entries stops here, after its label lookup, which leaves the
                // cleared views empty.
                if (valOb.onedaykalams.Count <= 0)
                {
                    return;
                }
                // Ends up holding the last T entry's number, which then selects the image.
                int no_tithi = 0;
                if (valOb.key == 'T')
                {
                    // Each entry overwrites tithi.Text, so with two entries only the second stays
                    // visible. The N and F loops behave the same way.
                    foreach (var valOb1 in valOb.onedaykalams)
                    {
                        no_tithi = valOb1.No;
                        int resourceId1 = View.Resources.GetIdentifier(resourcestring + valOb1.No.ToString() + lang, "string", View.Context.PackageName);
                        string resourceStr1 = View.Resources.GetString(resourceId1);
                        tithi.Text = cardValues.CardName + " : " + resourceStr1;
                        
                    }
                    ImageView moon_cycle = View.FindViewById<ImageView>(Resource.Id.sravana);
                    // The image is chosen by indexing MoonCycleResourceIds with the last entry's
                    // number, and it is applied later through Post.
                    this.view.Post(() => { moon_cycle.SetImageResource(MoonCycleImages.MoonCycleResourceIds[no_tithi]); });

                        return;
                        
                }
                else if (valOb.key == 'N')
                {
                    foreach (var valOb1 in valOb.onedaykalams)
                    {
                        int resourceId1 = View.Resources.GetIdentifier(resourcestring + valOb1.No.ToString() + lang, "string", View.Context.PackageName);
                        string resourceStr1 = View.Resources.GetString(resourceId1);
                        naks.Text = cardValues.CardName + " : " + resourceStr1;

                    }
                        return;
                        
                }
                else if (valOb.key == 'F')
                {
                    foreach (var valOb1 in valOb.onedaykalams)
                    {
                        int resourceId1 = View.Resources.GetIdentifier(resourcestring + valOb1.No.ToString() + lang, "string", View.Context.PackageName);
                        string resourceStr1 = View.Resources.GetString(resourceId1);
                        festi.Text = cardValues.CardName + " : " + resourceStr1;

                    }
                        return;
                        
                }

            }
            
            catch (Exception ex)
            {
                // A failure aborts only this group. The caller's loop still passes the remaining
                // groups in.
                LibManager.Instance.ShowSnackBarMessage(view, "CalenderFragment", "InitiateJson", "Error in calculating values", ex);
            }
        }

    }
}
