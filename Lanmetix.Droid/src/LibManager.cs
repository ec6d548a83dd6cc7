/*
 * Every screen shares one instance, whose public fields must be filled from preferences before
 * they are read. Each database getter builds a new wrapper over a new SQLiteAndroid.
 */
using System;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib.Data;
using LanmetixDataLib.Model;

namespace Lanmetix.Droid
{
    /// <summary>
    /// The app's current place, zone, user and language (filled by PrefSettings.GetPrefValues), its databases and its error messages
    /// </summary>
    public class LibManager
    {
        /// <summary>
        /// Created when the class is first used; its fields are plain public state that any screen
        /// can overwrite.
        /// </summary>
        public static LibManager Instance { get; } = new LibManager();

        /// <summary>
        /// Null until filled, so indexing it early throws. PagerDayDetails reads point[1] then
        /// point[0] and passes the whole array to Calinterface.
        /// </summary>
        public double[] point;
        public string filespath;
        public double timezone;
        public string timezonename;
        public string uname;
        public string mobilenum;
        public string language;
        public string locname;

        /// <summary>
        /// Returns a new CalDayDatabase on every call; callers never share one.
        /// </summary>
        public CalDayDatabase GetDB()
        {
            return new CalDayDatabase(new SQLiteAndroid());
        }

        public UserSettingDatabase GetUSDB()
        {
            return new UserSettingDatabase(new SQLiteAndroid());
        }

        /// <summary>
        /// Both arguments must be non-null. Name, Phone, Location, FilePath and IsManual are
        /// ignored. The doubles are compared exactly, so 12.97 against 12.9700001 counts as a
        /// change.
        /// </summary>
        public bool CheckIfHomeSettingsChanged(UserSettings oldSettings, UserSettings newSettings)
        {
            return oldSettings.Latitude != newSettings.Latitude || oldSettings.Longitude != newSettings.Longitude
                || oldSettings.TzName != newSettings.TzName || oldSettings.TimeZone != newSettings.TimeZone
                || oldSettings.LangIndex != newSettings.LangIndex;
        }

        public void ShowSnackBarMessage(View view, string className, string functionName, string message, Exception ex)
        {
            // Logs only when an exception is given; the snackbar shows either way.
            if (ex != null)
                Log.Error(className, functionName + ": " + ex);
            Snackbar.Make(view, message, Snackbar.LengthLong).Show();
        }
    }
}
