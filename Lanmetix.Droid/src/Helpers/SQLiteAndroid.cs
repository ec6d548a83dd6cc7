/*
 * Opens a new connection to Lanmetix.db3 in the app's files folder per call; a locked database is
 * retried up to ten seconds.
 */
using System;
using LanmetixDataLib.Helpers;
using LanmetixDataLib.Interface;
using SQLite;

namespace Lanmetix.Droid.Helpers
{
    public class SQLiteAndroid : ISQLite
    {
        public SQLiteConnection GetConnection()
        {
            return new SQLiteConnection(FileAccessHelper.GetLocalFilePath("Lanmetix.db3")) { BusyTimeout = TimeSpan.FromSeconds(10) };
        }
    }
}
