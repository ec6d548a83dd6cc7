// Stand-in for java.util.Calendar (Gregorian, local time zone).
using System;

namespace Java.Util
{
    public class Calendar : Java.Lang.Object
    {
        public const int Year = 1;
        public const int Month = 2;
        public const int DayOfMonth = 5;
        public const int HourOfDay = 11;
        public const int Minute = 12;

        DateTime value = DateTime.Now;

        public static Calendar Instance
        {
            get { return new Calendar(); }
        }

        public Date Time
        {
            get { return new Date(new DateTimeOffset(value).ToUnixTimeMilliseconds()); }
            set { this.value = value.ToLocalDateTime(); }
        }

        public long TimeInMillis
        {
            get { return Time.Time; }
            set { Time = new Date(value); }
        }

        /// <summary>
        /// Only these five fields are read here; java.util.Calendar supports many more.
        /// </summary>
        public int Get(int field)
        {
            switch (field)
            {
                case Year: return value.Year;
                case Month: return value.Month - 1;
                case DayOfMonth: return value.Day;
                case HourOfDay: return value.Hour;
                case Minute: return value.Minute;
                default: throw new ArgumentException("field " + field);
            }
        }

        /// <summary>
        /// Unlike java.util.Calendar, this drops the milliseconds and throws on an out-of-range day
        /// or month instead of rolling over; lenient Java turns month 12 into January of the next
        /// year.
        /// </summary>
        public void Set(int year, int month, int day)
        {
            value = new DateTime(year, month + 1, day, value.Hour, value.Minute, value.Second);
        }

        public void Add(int field, int amount)
        {
            switch (field)
            {
                case Year: value = value.AddYears(amount); break;
                case Month: value = value.AddMonths(amount); break;
                case DayOfMonth: value = value.AddDays(amount); break;
                case HourOfDay: value = value.AddHours(amount); break;
                case Minute: value = value.AddMinutes(amount); break;
                default: throw new ArgumentException("field " + field);
            }
        }
    }
}
