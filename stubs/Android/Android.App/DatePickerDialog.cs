// Stand-in for android.app.DatePickerDialog.
using System;
using Android.Content;

namespace Android.App
{
    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : this(context, 0, callBack, year, monthOfYear, dayOfMonth) { }

        /// <summary>
        /// The theme argument is not used, whereas Android styles the dialog with it.
        /// </summary>
        public DatePickerDialog(Context context, int theme, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            this.callBack = callBack;
            Title = new DateTime(year, monthOfYear + 1, dayOfMonth).ToString("yyyy-MM-dd");
        }

        protected internal override bool Answer(string text)
        {
            if (!DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var date))
                return base.Answer(text);
            Dismiss();
            callBack?.Invoke(this, new DateSetEventArgs(date));
            return true;
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }

            public DateTime Date { get; }
        }
    }
}
