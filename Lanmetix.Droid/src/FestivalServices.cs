/*
 * Keeps a local cache of festival data filled while running as a foreground service. The first
 * OnStartCommand creates the notification channel, enters the foreground and starts DoWork on a
 * task. Later start requests to the same instance only return Sticky. DoWork loops forever and
 * sleeps ten seconds between passes. Each pass rereads user settings and checks SIX_MONTH days
 * starting five days back, then computes and saves any day that has no row. SaveDay keeps only the
 * F group of the day's calculated JSON, which FestivalFragment later reads.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib;
using LanmetixDataLib.Data;
using LanmetixDataLib.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TELCalender;

namespace Lanmetix.Droid
{
    [Service]
    [IntentFilter(new String[] { "com.valtetix.FestivalService" })]
    public class FestivalServices : Service
    {
        // A window length in days, shared with FestivalFragment.
        public static int SIX_MONTH = 180;
        CalDayDatabase CalDBObj;
        UserSettingDatabase userSettingsDB;
        UserSettings userSettings;
        Calinterface CalObj;
        FestivalDay fesDay;
        public Binder festivalBinder;
        static readonly int NOTIFICATION_ID = 1000;
        static readonly string CHANNEL_ID = "location_notification";
        internal static readonly string COUNT_KEY = "count";
        // Set in OnCreate and cleared after the first OnStartCommand, so repeated start requests
        // do not launch another endless worker.
        bool isCreateFestivalChannel;
        public override void OnCreate()
        {
            isCreateFestivalChannel = true;
            base.OnCreate();
        }

        private void CreateFestivalChannel()
        {
            // Notification channels exist only from API 26 onward, so older devices skip channel
            // creation.
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }

            string name = Resources.GetString(Resource.String.notification_channel_name);
            // Create the notification channel, but only on API 26+ because
            // the NotificationChannel class is new and not in the support library
            string descriptionText = GetString(Resource.String.notification_description);
            NotificationChannel channel = new NotificationChannel(CHANNEL_ID, name, Android.App.NotificationImportance.Default);
            channel.Description = descriptionText;
            ((NotificationManager)GetSystemService(NotificationService)).CreateNotificationChannel(channel);
        }

        public override Android.OS.IBinder OnBind(Intent intent)
        {
           // A new Binder with no methods of its own is returned on each bind.
           festivalBinder = new Binder();
            return festivalBinder;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (isCreateFestivalChannel == true)
            {
                CreateFestivalChannel();
                Notification notification = new Notification.Builder(this)
                    .SetContentTitle("Festival")
                    .SetContentText("list of festival")
                    .SetSmallIcon(Resource.Drawable.notification_icon_background)
                    .SetChannelId(CHANNEL_ID)
                    .Build();

                // The startId of the first start request is used as the notification id.
                StartForeground(startId, notification);
                new Task(() => DoWork()).Start();



            }
            isCreateFestivalChannel = false;
            // Sticky asks the system to recreate the service after it is killed.
            return StartCommandResult.Sticky;
        }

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

        string lang = LibManager.Instance.language;
        private void DoWork()
        {
            while (true)
            {
                // The database and settings are reloaded each pass, so a change of location or
                // zone is picked up on the next pass.
                CalDBObj = new CalDayDatabase(new SQLiteAndroid());

                userSettingsDB = LibManager.Instance.GetUSDB();
                userSettings = CheckIfRecordPresnt(userSettingsDB);
                DateTime dtd = DateTime.Now.Date;
                DateTime dtt = new DateTime(dtd.Year, dtd.Month, dtd.Day);
                // Starting five days back covers today minus five through today plus 174.
                dtt = dtt.AddDays(-5);
                for (int i = 0; i < FestivalServices.SIX_MONTH; i++)
                {
                    DateTime i_date1 = dtt.AddDays(i);
                    if (IsRecordMissing(i_date1) == true)
                    {
                        SaveDay(i_date1);
                    }
                }
                Thread.Sleep(new TimeSpan(0, 0, 10));
            }
        }

        public void SaveDay(DateTime i_date1)
        {
            // Coordinates are passed in longitude, latitude, 0 order.
            CalObj = new TELCalender.Calinterface(new double[] { userSettings.Longitude, userSettings.Latitude, 0 }, new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, i_date1), userSettings.FilePath);
            string onedaykalamjson = CalObj.get_one_day_cal_json(i_date1);
            FestivalDay festivalDay = new FestivalDay();

            festivalDay.Day = i_date1.ToString("yyyy-MM-dd");
            festivalDay.Lat = userSettings.Latitude;
            festivalDay.Lng = userSettings.Longitude;
            festivalDay.Timezone = new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, i_date1);
            festivalDay.CreatedDate = DateTime.Now.Date;
            festivalDay.ModifiedDate = DateTime.Now.Date;
            OneDayKalamTotalJson onedaykalamtotalob = JsonConvert.DeserializeObject<OneDayKalamTotalJson>(onedaykalamjson);
            onedaykalamjson = "";
            // Only the F group is serialized. If several F groups exist the last one wins, and
            // with none the JSON stays empty.
            foreach (var kalamsByKey in onedaykalamtotalob.ListOfOneDayKalamKeyOb)
            {
                if (kalamsByKey.key == 'F')
                {
                    if ((kalamsByKey.onedaykalams == null) || (kalamsByKey.onedaykalams.Count == 0))
                    {
                        onedaykalamjson = "";
                    }
                    else
                    {
                        onedaykalamjson = JsonConvert.SerializeObject(kalamsByKey);
                    }

                }
            }
            // The row is saved even with empty JSON, so IsRecordMissing finds it on later passes
            // and the day is not recomputed.
            festivalDay.FestivalJson = onedaykalamjson;
            CalDBObj.SaveItem(festivalDay);

        }

        // Any lookup exception counts as missing, so that day is recalculated and saved again.
        private bool IsRecordMissing(DateTime i_date)
        {
            try
            {
                
                FestivalDay festivalDayob = CalDBObj.GetFestivalByDate(i_date, new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, i_date),
                                                          userSettings.Latitude,
                                                          userSettings.Longitude);
                if (festivalDayob == null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
