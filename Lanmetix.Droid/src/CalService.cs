/*
 * Runs as a foreground Android service that fills a local database with per-day calculation
 * results around the current date and then stops itself. OnStartCommand starts the work only once
 * per service instance, and DoWork runs on a background thread. DoWork loads the stored user
 * settings, trims old rows, then checks each day from 30 days before today through 28 days ahead.
 * For every day without a stored row, SaveDay computes that day's JSON and saves it. Bound clients
 * receive a CalServiceBinder that hands back this service instance.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using TELCalender;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib.Data;
using LanmetixDataLib.Model;


namespace Lanmetix.Droid
{
    [Service]
    [IntentFilter(new String[] { "com.valtetix.CalService" })]
    public class CalService : Service
    {

        // Replaced on every OnBind call; each binder points back to this same service.
        CalServiceBinder binder;

        // Day counts used both as the window size for the sync loops and as the deletion cutoff.
        public static int ONE_MONTH = 30;
        public static int SIX_MONTH = 180;

        LanmetixDataLib.Data.CalDayDatabase CalDBObj;
        UserSettingDatabase userSettingsDB;
        // Settings row read at the start of DoWork; IsRecordMissing and SaveDay read location,
        // time zone name and file path from it, so they must not run before DoWork loads it.
        UserSettings userSettings;
        Calinterface CalObj;

        double[] point;
        double timezone;

        // Set only in OnCreate and cleared after the first start command, so repeated StartService
        // calls on a live instance do not launch a second sync run.
        bool isServiceCreated;


        public override void OnCreate()
        {
            isServiceCreated = true;
            base.OnCreate();
        }

        public override IBinder OnBind(Intent intent)
        {
            binder = new CalServiceBinder(this);
            return binder;

        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {


            if (isServiceCreated)
            {
                Notification notification = new Notification.Builder(this)
                                             .SetContentTitle("Day Calculations Sync")
                                             .SetContentText("Updating Calculated Values")
                                             .SetSmallIcon(Resource.Drawable.icon)
                                             .Build();
                // The start id doubles as the notification id.
                StartForeground(startId, notification);

                var t = new System.Threading.Tasks.Task(() => { DoWork(); });
                t.Start();
            }

            isServiceCreated = false;
            // Sticky asks Android to recreate the service after it is killed; that recreation runs
            // OnCreate again, which re-enables the work.
            return StartCommandResult.Sticky;
        }



        // Returns the first stored settings row; if the table is empty it returns a new
        // UserSettings with default values, so callers never get null.
        UserSettings CheckIfRecordPresnt(UserSettingDatabase usettings)
        {
            List<UserSettings> itemList = new List<UserSettings>();
            itemList = usettings.GetItems().ToList();
            if (itemList.Count > 0)
            {
                return itemList[0];
            }
            else
            {
                return new UserSettings();
            }

        }

        // The work runs on a new thread created inside a Task, keeping the database and
        // calculation calls off the main thread; StopSelf is called from that thread when both
        // loops finish.
        public void DoWork()
        {

            new System.Threading.Thread(new System.Threading.ThreadStart(() =>
            {
                CalDBObj = new LanmetixDataLib.Data.CalDayDatabase(new SQLiteAndroid());

                Android.Util.Log.Debug("debug", "CalService:DoWork");

                userSettingsDB = LibManager.Instance.GetUSDB();
                userSettings = CheckIfRecordPresnt(userSettingsDB);


                Log.Debug("DemoService", "Doing work");
                DateTime dtt = DateTime.Now.Date;
                // Passes a cutoff 30 days before today; the oldest day the second loop checks is
                // that same date.
                CalDBObj.DeleteOld(dtt.AddDays(-ONE_MONTH));
                DateTime st = new DateTime(dtt.Year, dtt.Month, dtt.Day);
                st = st.AddDays(-1);
                // st is yesterday, so i = 0..29 covers yesterday through today + 28 days.
                for (int i = 0; i < ONE_MONTH; i++)
                {

                    DateTime sdt = st.AddDays(i);
                    if (IsRecordMissing(sdt))
                    {
                        SaveDay(sdt);
                    }
                }
                // Starts at 1 because i = 0 (yesterday) was already handled; i = 1..29 covers two
                // days ago back to today − 30 days.
                for (int i = 1; i < ONE_MONTH; i++)
                {
                    DateTime sdt = st.AddDays(-i);
                    if (IsRecordMissing(sdt))
                    {
                        SaveDay(sdt);
                    }
                }
                this.StopSelf();
            })).Start();
        }

        // A day counts as present only if a row matches the date, the time zone offset for that
        // date, and the current latitude and longitude, so changing the location or zone makes
        // every day in the window recompute.
        private bool IsRecordMissing(DateTime i_date)
        {
            CalDay mycd = CalDBObj.GetItemByDate(i_date, new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, i_date), userSettings.Latitude, userSettings.Longitude);
            if (mycd == null)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public void SaveDay(DateTime day)
        {


            // The location array is ordered longitude, latitude, then 0; the offset is computed
            // per day so daylight-saving changes are reflected.
            CalObj = new Calinterface(new double[] { userSettings.Longitude, userSettings.Latitude, 0 }, new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, day), userSettings.FilePath);
            string day_data_json = CalObj.get_one_day_cal_json(day);
            CalDay mc = new CalDay();
            // Stored as text in yyyy-MM-dd form, for example 2 March 2024 becomes "2024-03-02".
            mc.Day = day.ToString("yyyy-MM-dd");
            mc.Lat = userSettings.Latitude;
            mc.Lng = userSettings.Longitude;
            mc.Timezone = new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, day);
            mc.DayJson = day_data_json;
            // Created and modified stamps hold today's date with no time part.
            mc.CreatedDate = DateTime.Now.Date;
            mc.ModifiedDate = DateTime.Now.Date;
            CalDBObj.SaveItem(mc);


        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }

    public class CalServiceBinder : Binder
    {
        CalService service;

        public CalServiceBinder(CalService service)
        {
            this.service = service;
        }

        /// <summary>
        /// Lets a bound client call the running service's public methods directly.
        /// </summary>
        public CalService GetCalService()
        {
            return service;
        }
    }


}
