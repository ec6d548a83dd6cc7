// Replaces the Java side of the Galvolia library's SingleDateAndTimePickerDialog: the picker shown as a dialog at the device.
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using B = Galvolia.SingleDateAndTimePickerLib.Dialogs;

namespace com.github.galvolia.singledateandtimepicker.dialog
{
    // Answered by a date (the wheels turned to it, then OK), by OK (the date on the wheels) or by Cancel.
    public class SingleDateAndTimePickerDialog : Dialog
    {
        readonly Builder builder;
        readonly SingleDateAndTimePicker picker;

        SingleDateAndTimePickerDialog(Builder builder) : base(builder.context)
        {
            this.builder = builder;
            picker = new SingleDateAndTimePicker(builder.context);
            picker.setDisplayMinutes(builder.minutes);
            picker.setDisplayHours(builder.hours);
            picker.setDisplayDays(builder.days);
            picker.setDisplayMonths(builder.month);
            picker.setDisplayYears(builder.years);
            picker.setDisplayDaysOfMonth(builder.daysOfMonth);
        }

        protected override string Describe() => builder.titleText + " | " + picker.describe() + " | buttons: OK, Cancel";

        protected override bool Answer(string text)
        {
            if (string.Equals(text, "Cancel", StringComparison.OrdinalIgnoreCase))
            {
                Cancel();
                return true;
            }
            if (!string.Equals(text, "OK", StringComparison.OrdinalIgnoreCase))
            {
                if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    return false;
                picker.select(date);
            }
            Dismiss();
            builder.dateListener?.OnDateSelected(picker.getDate());
            return true;
        }

        public class Builder
        {
            internal readonly Context context;
            internal string titleText;
            internal bool minutes = true, hours = true, days = true, month, years, daysOfMonth;
            internal B.SingleDateAndTimePickerDialog.IListener dateListener;

            public Builder(Context context)
            {
                this.context = context;
            }

            // Nothing is drawn: the colour is not kept.
            public Builder mainColor(int color) => this;

            public Builder title(string title) { titleText = title; return this; }

            public Builder displayMinutes(bool value) { minutes = value; return this; }

            public Builder displayHours(bool value) { hours = value; return this; }

            public Builder displayDays(bool value) { days = value; return this; }

            public Builder displayMonth(bool value) { month = value; return this; }

            public Builder displayYears(bool value) { years = value; return this; }

            public Builder displayDaysOfMonth(bool value) { daysOfMonth = value; return this; }

            public Builder listener(B.SingleDateAndTimePickerDialog.IListener listener) { dateListener = listener; return this; }

            public void display() => new SingleDateAndTimePickerDialog(this).Show();
        }
    }
}
