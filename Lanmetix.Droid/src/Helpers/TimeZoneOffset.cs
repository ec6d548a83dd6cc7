using System;

namespace Lanmetix.Droid.Helpers
{
    public class TimeZoneOffset
    {
        /// <summary>
        /// UTC offset in hours of the time zone on that date, daylight saving included; an unknown name is GMT, as on Android
        /// </summary>
        public double GetTimeZoneOffSet(string tzName, DateTime date)
        {
            // The kind is cleared so the date is read as a wall time in that zone, not converted
            // from local or UTC first.
            return (TimeZoneInfo.TryFindSystemTimeZoneById(tzName ?? "", out var zone) ? zone : TimeZoneInfo.Utc).GetUtcOffset(DateTime.SpecifyKind(date, DateTimeKind.Unspecified)).TotalHours;
        }
    }
}
