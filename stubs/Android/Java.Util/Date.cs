// Stand-in for java.util.Date: milliseconds since 1970-01-01 UTC.
using System;

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
        public Date() : this(DateTimeOffset.Now.ToUnixTimeMilliseconds()) { }

        public Date(long milliseconds)
        {
            Time = milliseconds;
        }

        public long Time { get; set; }

        internal DateTime ToLocalDateTime()
        {
            return DateTimeOffset.FromUnixTimeMilliseconds(Time).LocalDateTime;
        }

        public string ToLocaleString()
        {
            return ToLocalDateTime().ToString("MMM d, yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Leaves out the time zone that java.util.Date puts before the year.
        /// </summary>
        public override string ToString()
        {
            return ToLocalDateTime().ToString("ddd MMM dd HH:mm:ss yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
