// Stand-in for Android's calendar provider: the device's calendars and events, a JSON line a row in calendars.json and events.json
// in the device's data folder; a device has at least one calendar.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Android.App;
using Android.Database;

namespace Android.Provider
{
    static class CalendarProvider
    {
        static readonly Dictionary<string, List<Dictionary<string, string>>> tables = new Dictionary<string, List<Dictionary<string, string>>>();

        internal static string Table(Android.Net.Uri uri) =>
            Regex.Match(uri.ToString(), "^content://com.android.calendar/(calendars|events)$") is var m && m.Success ? m.Groups[1].Value
                : throw new ArgumentException("Unknown URL " + uri);

        static string File(string table) => Path.Combine(ActivityThread.DataDir, table + ".json");

        static List<Dictionary<string, string>> Rows(string table)
        {
            // Read once, again when the data folder was emptied.
            if (!tables.TryGetValue(File(table), out var rows) || rows.Count > 0 && !System.IO.File.Exists(File(table)))
            {
                tables[File(table)] = rows = System.IO.File.Exists(File(table))
                    ? System.IO.File.ReadLines(File(table)).Select(l => JsonSerializer.Deserialize<Dictionary<string, string>>(l)).ToList()
                    : new List<Dictionary<string, string>>();
                if (table == "calendars" && rows.Count == 0)
                    Insert(table, new Dictionary<string, object> { ["calendar_displayName"] = "Phone", ["account_name"] = "local" });
            }
            return rows;
        }

        /// <summary>
        /// There is no selection or sort order, so every row comes back in insertion order.
        /// </summary>
        internal static ICursor Query(string table, string[] projection)
        {
            lock (tables)
            {
                var rows = Rows(table);
                var columns = projection ?? rows.SelectMany(r => r.Keys).Distinct().ToArray();
                var cursor = new MatrixCursor(columns);
                foreach (var row in rows)
                    cursor.AddRow(columns.Select(c => (object)row.GetValueOrDefault(c)).ToArray());
                return cursor;
            }
        }

        // An event needs its calendar, start and zone, as on Android.
        internal static long Insert(string table, Dictionary<string, object> values)
        {
            lock (tables)
            {
                var rows = Rows(table);
                var row = values.ToDictionary(v => v.Key, v => Convert.ToString(v.Value, CultureInfo.InvariantCulture));
                // Unlike Android, an event with neither an end nor a duration is accepted.
                if (table == "events" && new[] { "calendar_id", "dtstart", "eventTimezone" }.FirstOrDefault(c => !row.ContainsKey(c)) is string missing)
                    throw new ArgumentException(missing + " is required");
                row["_id"] = (rows.Count + 1).ToString();
                rows.Add(row);
                System.IO.File.AppendAllText(File(table), JsonSerializer.Serialize(row) + "\n");
                return rows.Count;
            }
        }

        // The events as the device lists them: start - end in the event's zone, title and calendar.
        internal static List<string> Events()
        {
            lock (tables)
            {
                var calendars = Rows("calendars").ToDictionary(c => c["_id"], c => c["calendar_displayName"]);
                return Rows("events").Select(e =>
                {
                    var zone = TimeZoneInfo.TryFindSystemTimeZoneById(e["eventTimezone"], out var z) ? z : TimeZoneInfo.Utc;
                    string Time(string key) => e.TryGetValue(key, out var ms)
                        ? TimeZoneInfo.ConvertTime(DateTimeOffset.FromUnixTimeMilliseconds(long.Parse(ms)), zone).ToString("yyyy-MM-dd HH:mm") : "";
                    return $"[event] {Time("dtstart")} - {Time("dtend")} {e.GetValueOrDefault("title")} ({calendars.GetValueOrDefault(e["calendar_id"])})";
                }).ToList();
            }
        }
    }
}
