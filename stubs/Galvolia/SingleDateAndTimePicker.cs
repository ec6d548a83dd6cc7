// Replaces the Java side of the Galvolia library's SingleDateAndTimePicker and DateHelper: the date read from its wheels, no rendering.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Java.Text;
using Java.Util;
using com.github.galvolia.singledateandtimepicker.widget;
using B = Galvolia.SingleDateAndTimePickerLib;

namespace com.github.galvolia.singledateandtimepicker
{
    public class SingleDateAndTimePicker
    {
        readonly WheelDayPicker daysPicker = new WheelDayPicker();
        readonly WheelMonthPicker monthPicker = new WheelMonthPicker();
        readonly WheelHourPicker hoursPicker = new WheelHourPicker();
        readonly WheelYearPicker yearsPicker;
        readonly WheelDayOfMonthPicker daysOfMonthPicker;
        readonly WheelMinutePicker minutesPicker;
        readonly WheelAmPmPicker amPmPicker;
        readonly List<B.SingleDateAndTimePicker.IOnDateChangedListener> listeners = new List<B.SingleDateAndTimePicker.IOnDateChangedListener>();
        bool displayDays = true, displayHours = true, displayMinutes = true, displayMonths, displayYears, displayDaysOfMonth;
        bool onFuture = B.SingleDateAndTimePicker.MustBeOnFuturDefault, selecting;
        Date minDate, maxDate;

        public SingleDateAndTimePicker(Context context) : this(context, null, 0) { }

        public SingleDateAndTimePicker(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        // The wheels that have a binding are its child views.
        public SingleDateAndTimePicker(Context context, IAttributeSet attrs, int defStyleAttr)
        {
            var view = WheelPicker.binding<B.SingleDateAndTimePicker>(this);
            T child<T>(Android.Views.View wheel) where T : WheelPicker
            {
                view?.AddView(wheel);
                return (T) WheelPicker.created;
            }
            yearsPicker = child<WheelYearPicker>(new B.Widgets.WheelYearPicker(context));
            daysOfMonthPicker = child<WheelDayOfMonthPicker>(new B.Widgets.WheelDayOfMonthPicker(context));
            minutesPicker = child<WheelMinutePicker>(new B.Widgets.WheelMinutePicker(context));
            amPmPicker = child<WheelAmPmPicker>(new B.Widgets.WheelAmPmPicker(context));
            foreach (var (_, wheel) in wheels())
                wheel.changed = () => changed(true);
            setCyclic(B.SingleDateAndTimePicker.IsCyclicDefault);
            setCurved(B.SingleDateAndTimePicker.IsCurvedDefault);
        }

        IEnumerable<(bool shown, WheelPicker wheel)> wheels() => new (bool, WheelPicker)[]
        {
            (displayDays, daysPicker), (displayYears, yearsPicker), (displayMonths, monthPicker), (displayDaysOfMonth, daysOfMonthPicker),
            (displayHours, hoursPicker), (displayMinutes, minutesPicker), (displayHours && isAmPm(), amPmPicker),
        };

        // The shown wheels, named, with their selected item and range.
        internal string describe()
        {
            var names = new Dictionary<WheelPicker, string> { [daysPicker] = "day", [yearsPicker] = "year", [monthPicker] = "month",
                [daysOfMonthPicker] = "day of month", [hoursPicker] = "hour", [minutesPicker] = "minute", [amPmPicker] = "AM/PM" };
            return string.Join(", ", wheels().Where(w => w.shown).Select(w => names[w.wheel] + " " + w.wheel.describe()));
        }

        // The day from the days wheel, else from the year, month and day-of-month wheels; the time from the hour, minute and AM/PM wheels.
        internal DateTime date()
        {
            var day = displayDays ? daysPicker.getCurrentDate()
                : new DateTime(yearsPicker.getCurrentYear(), monthPicker.getSelectedItemPosition() + 1, daysOfMonthPicker.getCurrentDay());
            return day.AddHours(hoursPicker.getCurrentHour() + (isAmPm() && amPmPicker.isPm() ? 12 : 0)).AddMinutes(minutesPicker.getCurrentMinute());
        }

        public Date getDate() => DateHelper.ToDate(date());

        internal void select(DateTime date)
        {
            date = within(date);
            selecting = true;
            daysPicker.select(date);
            yearsPicker.select(date.Year);
            monthPicker.setSelectedItemPosition(date.Month - 1);
            daysOfMonthPicker.setDaysInMonth(DateTime.DaysInMonth(yearsPicker.getCurrentYear(), date.Month));
            daysOfMonthPicker.setSelectedItemPosition(date.Day - 1);
            hoursPicker.select(date.Hour);
            minutesPicker.select(date.Minute);
            amPmPicker.setSelectedItemPosition(date.Hour < 12 ? 0 : 1);
            selecting = false;
            changed(false);
        }

        // After a wheel turned: the days of the selected month, the date held within min/max, then the listeners.
        void changed(bool check)
        {
            if (selecting)
                return;
            daysOfMonthPicker.setDaysInMonth(DateTime.DaysInMonth(yearsPicker.getCurrentYear(), monthPicker.getSelectedItemPosition() + 1));
            var date = this.date();
            if (check && within(date) != date)
            {
                select(date);
                return;
            }
            string shown = string.Join(" ", wheels().Where(w => w.shown).Select(w => w.wheel.selectedItem()));
            foreach (var listener in listeners.ToList())
                listener.OnDateChanged(shown, DateHelper.ToDate(date));
        }

        // The date held back to the min date (now, when it must be on the future) and the max date.
        DateTime within(DateTime date)
        {
            var min = onFuture && (minDate == null || minDate.Time < DateHelper.today().Time) ? DateHelper.today() : minDate;
            if (min != null && date < DateHelper.Local(min))
                return DateHelper.Local(min);
            return maxDate != null && date > DateHelper.Local(maxDate) ? DateHelper.Local(maxDate) : date;
        }

        public void checkPickersMinMax() => changed(true);

        public void selectDate(Calendar calendar) => select(DateHelper.Local(calendar.Time));

        public void setDefaultDate(Date date) => select(DateHelper.Local(date));

        public Date getMinDate() => minDate;

        public void setMinDate(Date date)
        {
            minDate = date;
            if (date != null)
                yearsPicker.setMinYear(DateHelper.Local(date).Year);
        }

        public Date getMaxDate() => maxDate;

        public void setMaxDate(Date date)
        {
            maxDate = date;
            if (date != null)
                yearsPicker.setMaxYear(DateHelper.Local(date).Year);
        }

        public bool mustBeOnFuture() => onFuture;

        public void setMustBeOnFuture(bool value)
        {
            onFuture = value;
            checkPickersMinMax();
        }

        public void addOnDateChangedListener(B.SingleDateAndTimePicker.IOnDateChangedListener listener) => listeners.Add(listener);

        public void removeOnDateChangedListener(B.SingleDateAndTimePicker.IOnDateChangedListener listener) => listeners.Remove(listener);

        public bool isAmPm() => hoursPicker.isAmPm;

        public void setIsAmPm(bool value)
        {
            var date = this.date();
            hoursPicker.isAmPm = value;
            hoursPicker.updateAdapter();
            select(date);
        }

        public void setHoursStep(int step)
        {
            var date = this.date();
            hoursPicker.hoursStep = step;
            hoursPicker.updateAdapter();
            select(date);
        }

        public void setStepMinutes(int step) => minutesPicker.setStepMinutes(step);

        /// <summary>
        /// Only the flag changes here, which affects what describe, date and changed read. No wheel
        /// is shown or hidden, unlike the library, whose setter also sets the days wheel's
        /// visibility.
        /// </summary>
        public void setDisplayDays(bool value) => displayDays = value;

        public void setDisplayMonths(bool value) => displayMonths = value;

        public void setDisplayYears(bool value) => displayYears = value;

        public void setDisplayDaysOfMonth(bool value) => displayDaysOfMonth = value;

        public void setDisplayHours(bool value) => displayHours = value;

        public void setDisplayMinutes(bool value) => displayMinutes = value;

        public void setDisplayMonthNumbers(bool value)
        {
            monthPicker.displayMonthNumbers = value;
            monthPicker.updateAdapter();
        }

        public void setTodayText(string text)
        {
            daysPicker.todayText = text;
            daysPicker.updateAdapter();
        }

        public void setDayFormatter(SimpleDateFormat formatter)
        {
            daysPicker.dayFormatter = formatter;
            daysPicker.updateAdapter();
        }

        public void setCyclic(bool value)
        {
            foreach (var (_, wheel) in wheels())
                wheel.setCyclic(value);
        }

        public void setCurved(bool value)
        {
            foreach (var (_, wheel) in wheels())
                wheel.setCurved(value);
        }

        public void setVisibleItemCount(int count)
        {
            foreach (var (_, wheel) in wheels())
                wheel.setVisibleItemCount(count);
        }

        // Colours and sizes are not kept: nothing is drawn.
        public void setTextColor(int color) { }

        public void setSelectedTextColor(int color) { }

        public void setSelectorColor(int color) { }

        public void setSelectorHeight(int height) { }

        public void setTextSize(int size) { }
    }

    public class DateHelper
    {
        internal static DateTime Local(Date date) => DateTimeOffset.FromUnixTimeMilliseconds(date.Time).LocalDateTime;

        internal static Date ToDate(DateTime time) => new Date(new DateTimeOffset(time).ToUnixTimeMilliseconds());

        public static Calendar getCalendarOfDate(Date date)
        {
            var calendar = Calendar.Instance;
            calendar.Time = date;
            return calendar;
        }

        public static int getDay(Date date) => Local(date).Day;

        public static int getMonth(Date date) => Local(date).Month - 1;

        public static int getHour(Date date) => Local(date).Hour % 12;

        public static int getHour(Date date, bool isAmPm) => isAmPm ? getHour(date) : getHourOfDay(date);

        public static int getHourOfDay(Date date) => Local(date).Hour;

        public static int getMinuteOf(Date date) => Local(date).Minute;

        public static Date today() => new Date();
    }
}
