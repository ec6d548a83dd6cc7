/*
 * OnStartCommand reads the sync's extras and hands the work to a background task. AddEvents
 * computes the kalams for the range with Calinterface at the first saved user setting's place and
 * inserts one event per kalam into calendar Calid. After each day it records that day in the
 * matching sync row. Any failure is logged and ends the run, keeping what was already written, and
 * the service then stops itself.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Util;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib.Data;
using LanmetixDataLib.Model;
using Newtonsoft.Json;
using TELCalender;

namespace Lanmetix.Droid
{
    /// <summary>
    /// Writes the kalams of the keys (KallKeys) from Starttime to Endtime as events into the phone's calendar Calid, for the user's place
    /// and zone; the sync's EventSynClass row keeps the last day written as LastProcessedDate
    /// </summary>
    [Service]
    public class EventService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            string starttime = intent.GetStringExtra("Starttime");
            int calid = intent.GetIntExtra("Calid", 0);
            string keys = intent.GetStringExtra("KallKeys");
            string endtime = intent.GetStringExtra("Endtime");
            new Task(() => AddEvents(starttime, calid, keys, endtime)).Start();
            // NotSticky: a run killed by the system is not restarted.
            return StartCommandResult.NotSticky;
        }

        private void AddEvents(string starttime, int calid, string keys, string endtime)
        {
            try
            {
                DateTime start = Convert.ToDateTime(starttime).Date;
                // First throws when no settings row exists; the catch below logs it.
                UserSettings settings = LibManager.Instance.GetUSDB().GetItems().First();
                // The offset of the start day is used for every event in the range.
                double timezone = new TimeZoneOffset().GetTimeZoneOffSet(settings.TzName, start);
                string json = new Calinterface(new double[] { settings.Longitude, settings.Latitude, 0 }, timezone, settings.FilePath)
                    .get_tel_cale_calc_for(keys, start, Convert.ToDateTime(endtime).Date);
                CalDayDatabase db = LibManager.Instance.GetDB();
                // The row must match calendar, start text and keys exactly; Last throws when none
                // does and takes the last in table order when several do.
                EventSynClass sync = db.GetEventSynData().Last(s => s.CalendarID == calid && s.StartTime == starttime && s.KeyKalls == keys);
                foreach (Daykalams day in JsonConvert.DeserializeObject<Fkalams>(json).f_kals)
                {
                    foreach (kalls kall in day.kalls_list)
                    {
                        foreach (Kalams kalam in kall.ll_kals)
                        {
                            ContentValues values = new ContentValues();
                            values.Put(CalendarContract.Events.InterfaceConsts.CalendarId, calid);
                            values.Put(CalendarContract.Events.InterfaceConsts.Title, Title(kall.name, kalam.No));
                            // Start_time is taken as clock time at that offset: at +5.5 h, 06:00
                            // becomes 00:30 UTC in the stored milliseconds.
                            values.Put(CalendarContract.Events.InterfaceConsts.Dtstart, new DateTimeOffset(kalam.Start_time, TimeSpan.FromHours(timezone)).ToUnixTimeMilliseconds());
                            values.Put(CalendarContract.Events.InterfaceConsts.Dtend, new DateTimeOffset(kalam.End_time, TimeSpan.FromHours(timezone)).ToUnixTimeMilliseconds());
                            values.Put(CalendarContract.Events.InterfaceConsts.EventTimezone, settings.TzName);
                            ContentResolver.Insert(CalendarContract.Events.ContentUri, values);
                        }
                    }
                    // Saved after each day, so after a failure LastProcessedDate names the last
                    // day fully written; "d" is the current culture's short date pattern.
                    sync.LastProcessedDate = day.date.ToString("d");
                    db.saveEventSynData(sync);
                }
            }
            catch (Exception ex)
            {
                Log.Error("EventService", "AddEvents: " + ex);
            }
            StopSelf();
        }

        // "Tithi : Pournami", or the kalam's name alone for the timed kalams (rahu, yamaganda ...)
        private string Title(char key, int no)
        {
            string lang = LibManager.Instance.language;
            string title = GetString(Resources.GetIdentifier(key + lang, "string", PackageName));
            // The number is turned into text first, since char plus int would add numerically; key
            // 'T' with no 5 gives the name "T5" followed by the language. An unknown name gives id
            // 0, GetString throws, and AddEvents' catch ends the run.
            return "TNYK".Contains(key) ? title + " : " + GetString(Resources.GetIdentifier(key + no.ToString() + lang, "string", PackageName)) : title;
        }
    }
}
