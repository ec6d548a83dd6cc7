// Stand-in for android.app.TimePickerDialog: answered at the device with a time hh:mm.
using System;
using System.Globalization;
using Android.Content;

namespace Android.App
{
    public class TimePickerDialog : AlertDialog
    {
        readonly EventHandler<TimeSetEventArgs> callBack;

        /// <summary>
        /// is24HourView is ignored here, whereas Android shows a 12-hour or 24-hour clock according
        /// to it.
        /// </summary>
        public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
        {
            this.callBack = callBack;
            Title = $"{hourOfDay:00}:{minute:00}";
        }

        protected internal override bool Answer(string text)
        {
            if (!DateTime.TryParseExact(text, "H:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var time))
                return base.Answer(text);
            Dismiss();
            callBack?.Invoke(this, new TimeSetEventArgs(time.Hour, time.Minute));
            return true;
        }

        public class TimeSetEventArgs : EventArgs
        {
            public TimeSetEventArgs(int hourOfDay, int minute)
            {
                HourOfDay = hourOfDay;
                Minute = minute;
            }

            public int HourOfDay { get; }

            public int Minute { get; }
        }
    }
}
