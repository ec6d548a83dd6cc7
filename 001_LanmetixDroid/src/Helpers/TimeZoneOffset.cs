using System;

namespace Lanmetix.Droid.Helpers
{
    public class TimeZoneOffset
    {
        /// <summary>
        /// UTC offset in hours of the time zone on that date, daylight saving included
        /// </summary>
        public double GetTimeZoneOffSet(string tzName, DateTime date)
        {
            return TimeZoneInfo.FindSystemTimeZoneById(tzName).GetUtcOffset(DateTime.SpecifyKind(date, DateTimeKind.Unspecified)).TotalHours;
        }
    }
}
