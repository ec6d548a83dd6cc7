// Replaces the Java side of the Galvolia library's wheels (com.github.galvolia.singledateandtimepicker.widget): items and selection, no rendering.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Java.Text;
using B = Galvolia.SingleDateAndTimePickerLib;
using C = Galvolia.SingleDateAndTimePickerLib.Widgets.SingleDateAndTimeConstants;

namespace com.github.galvolia.singledateandtimepicker.widget
{
    /// <summary>
    /// Not an Android View here, so the visible item count and the curved flag are only stored and
    /// read back, where the library's wheel is a View that uses them to draw.
    /// </summary>
    public abstract class WheelPicker
    {
        [ThreadStatic] internal static WheelPicker created;
        List<string> data;
        int selectedItemPosition, visibleItemCount = 7;
        bool cyclic, curved;
        internal Action changed;

        protected WheelPicker()
        {
            created = this;
            init();
            data = generateAdapterValues();
            selectedItemPosition = Math.Max(0, data.IndexOf(initDefault()));
        }

        protected abstract void init();

        protected abstract List<string> generateAdapterValues();

        protected abstract string initDefault();

        protected virtual void onItemSelected(int position, string item) { }

        protected virtual void onFinishedLoop() { }

        public List<string> getData() => data;

        public int getSelectedItemPosition() => selectedItemPosition;

        // Past the last item a cyclic wheel starts again at the first: it has finished a loop.
        public void setSelectedItemPosition(int position)
        {
            if (cyclic && position >= data.Count)
                onFinishedLoop();
            // The selection changes at once, and the listeners run before this returns; the
            // library's wheel scrolls to the item and reports it when the scroll ends.
            selectedItemPosition = cyclic && position >= 0 ? position % data.Count : Math.Clamp(position, 0, data.Count - 1);
            onItemSelected(selectedItemPosition, data[selectedItemPosition]);
            changed?.Invoke();
        }

        public int getVisibleItemCount() => visibleItemCount;

        public void setVisibleItemCount(int count) => visibleItemCount = count;

        public bool isCyclic() => cyclic;

        public void setCyclic(bool value) => cyclic = value;

        public bool isCurved() => curved;

        public void setCurved(bool value) => curved = value;

        internal string selectedItem() => data[selectedItemPosition];

        internal void updateAdapter()
        {
            data = generateAdapterValues();
            selectedItemPosition = Math.Min(selectedItemPosition, data.Count - 1);
        }

        internal string describe() => $"{selectedItem()} ({data[0]}-{data[data.Count - 1]})";

        protected T self<T>() where T : class => binding<T>(this);

        // The binding object of a Java-side object, null when it has none.
        internal static T binding<T>(object javaObject) where T : class
        {
            var handle = JNIEnv.ToLocalJniHandle(javaObject);
            var binding = Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.DoNotTransfer);
            JNIEnv.DeleteLocalRef(handle);
            return binding;
        }
    }

    public class WheelYearPicker : WheelPicker
    {
        protected int minYear, maxYear;
        B.Widgets.WheelYearPicker.IOnYearSelectedListener onYearSelectedListener;

        /// <summary>
        /// The context and attributes are ignored here and in the other wheels' constructors, where
        /// the library's wheel views read their styling from the XML attributes.
        /// </summary>
        public WheelYearPicker(Context context) { }

        public WheelYearPicker(Context context, IAttributeSet attrs) { }

        protected override void init()
        {
            minYear = DateTime.Now.Year - C.MinYearDiff;
            maxYear = DateTime.Now.Year + C.MaxYearDiff;
        }

        protected override List<string> generateAdapterValues() =>
            Enumerable.Range(minYear, maxYear - minYear + 1).Select(y => y.ToString()).ToList();

        protected override string initDefault() => DateTime.Now.Year.ToString();

        public int getCurrentYear() => int.Parse(selectedItem());

        public void setMinYear(int year) => setRange(year, maxYear);

        public void setMaxYear(int year) => setRange(minYear, year);

        void setRange(int min, int max)
        {
            int year = getCurrentYear();
            minYear = min;
            maxYear = max;
            updateAdapter();
            select(year);
        }

        internal void select(int year) => setSelectedItemPosition(Math.Clamp(year - minYear, 0, maxYear - minYear));

        public void setOnYearSelectedListener(B.Widgets.WheelYearPicker.IOnYearSelectedListener listener) => onYearSelectedListener = listener;

        protected override void onItemSelected(int position, string item) =>
            onYearSelectedListener?.OnYearSelected(self<B.Widgets.WheelYearPicker>(), position, int.Parse(item));
    }

    public class WheelDayOfMonthPicker : WheelPicker
    {
        int daysInMonth;
        B.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener dayOfMonthSelectedListener;
        B.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener finishedLoopListener;

        public WheelDayOfMonthPicker(Context context) { }

        public WheelDayOfMonthPicker(Context context, IAttributeSet attrs) { }

        protected override void init() => daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

        protected override List<string> generateAdapterValues() => Enumerable.Range(1, daysInMonth).Select(d => d.ToString()).ToList();

        protected override string initDefault() => DateTime.Now.Day.ToString();

        public int getCurrentDay() => getSelectedItemPosition() + 1;

        public int getDaysInMonth() => daysInMonth;

        // A shorter month keeps the selected day, or its last day.
        public void setDaysInMonth(int days)
        {
            daysInMonth = days;
            updateAdapter();
        }

        public void setDayOfMonthSelectedListener(B.Widgets.WheelDayOfMonthPicker.IDayOfMonthSelectedListener listener) => dayOfMonthSelectedListener = listener;

        public void setOnFinishedLoopListener(B.Widgets.WheelDayOfMonthPicker.IFinishedLoopListener listener) => finishedLoopListener = listener;

        protected override void onItemSelected(int position, string item) =>
            dayOfMonthSelectedListener?.OnDayOfMonthSelected(self<B.Widgets.WheelDayOfMonthPicker>(), position);

        protected override void onFinishedLoop() => finishedLoopListener?.OnFinishedLoop(self<B.Widgets.WheelDayOfMonthPicker>());
    }

    public class WheelMinutePicker : WheelPicker
    {
        int stepMinutes;
        B.Widgets.WheelMinutePicker.IOnMinuteChangedListener onMinuteChangedListener;
        B.Widgets.WheelMinutePicker.IOnFinishedLoopListener onFinishedLoopListener;

        public WheelMinutePicker(Context context) { }

        public WheelMinutePicker(Context context, IAttributeSet attrs) { }

        protected override void init() => stepMinutes = C.StepMinutesDefault;

        protected override List<string> generateAdapterValues() =>
            Enumerable.Range(0, (C.MaxMinutes - C.MinMinutes) / stepMinutes + 1).Select(i => (C.MinMinutes + i * stepMinutes).ToString("00")).ToList();

        protected override string initDefault() => (DateTime.Now.Minute / stepMinutes * stepMinutes).ToString("00");

        public int getCurrentMinute() => int.Parse(selectedItem());

        public void setStepMinutes(int step)
        {
            int minute = getCurrentMinute();
            stepMinutes = step;
            updateAdapter();
            select(minute);
        }

        internal void select(int minute) => setSelectedItemPosition((minute - C.MinMinutes) / stepMinutes);

        public WheelMinutePicker setOnMinuteChangedListener(B.Widgets.WheelMinutePicker.IOnMinuteChangedListener listener)
        {
            onMinuteChangedListener = listener;
            return this;
        }

        public WheelMinutePicker setOnFinishedLoopListener(B.Widgets.WheelMinutePicker.IOnFinishedLoopListener listener)
        {
            onFinishedLoopListener = listener;
            return this;
        }

        protected override void onItemSelected(int position, string item) =>
            onMinuteChangedListener?.OnMinuteChanged(self<B.Widgets.WheelMinutePicker>(), int.Parse(item));

        protected override void onFinishedLoop() => onFinishedLoopListener?.OnFinishedLoop(self<B.Widgets.WheelMinutePicker>());
    }

    public class WheelAmPmPicker : WheelPicker
    {
        B.Widgets.WheelAmPmPicker.IAmPmListener amPmListener;

        public WheelAmPmPicker(Context context) { }

        public WheelAmPmPicker(Context context, IAttributeSet attrs) { }

        protected override void init() { }

        protected override List<string> generateAdapterValues() => new List<string> { "AM", "PM" };

        protected override string initDefault() => DateTime.Now.Hour < 12 ? "AM" : "PM";

        public bool isAmPosition(int position) => position == 0;

        public bool isAm() => isAmPosition(getSelectedItemPosition());

        public bool isPm() => !isAm();

        public void setAmPmListener(B.Widgets.WheelAmPmPicker.IAmPmListener listener) => amPmListener = listener;

        protected override void onItemSelected(int position, string item) =>
            amPmListener?.OnAmPmChanged(self<B.Widgets.WheelAmPmPicker>(), isAmPosition(position));
    }

    // The picker's own wheels that have no binding.
    class WheelMonthPicker : WheelPicker
    {
        internal bool displayMonthNumbers;

        protected override void init() { }

        protected override List<string> generateAdapterValues() => Enumerable.Range(1, 12)
            .Select(m => displayMonthNumbers ? m.ToString("00") : CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(m)).ToList();

        protected override string initDefault() => CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(DateTime.Now.Month);
    }

    class WheelHourPicker : WheelPicker
    {
        internal bool isAmPm;
        internal int hoursStep = C.StepHoursDefault;

        protected override void init() { }

        protected override List<string> generateAdapterValues() => Enumerable.Range(0, ((isAmPm ? C.MaxHourAmPm - 1 : C.MaxHourDefault) - C.MinHourDefault) / hoursStep + 1)
            .Select(i => C.MinHourDefault + i * hoursStep).Select(h => isAmPm && h == 0 ? C.MaxHourAmPm.ToString() : h.ToString()).ToList();

        protected override string initDefault() => (DateTime.Now.Hour / hoursStep * hoursStep).ToString();

        // 0-23, or 0-11 with AM/PM.
        internal int getCurrentHour() => int.Parse(selectedItem()) % (isAmPm ? C.MaxHourAmPm : 24);

        internal void select(int hour) => setSelectedItemPosition((isAmPm ? hour % C.MaxHourAmPm : hour) / hoursStep);
    }

    class WheelDayPicker : WheelPicker
    {
        readonly DateTime today = DateTime.Today;
        internal string todayText = "Today";
        internal SimpleDateFormat dayFormatter;

        protected override void init() { }

        protected override List<string> generateAdapterValues() => Enumerable.Range(-C.DaysPadding, 2 * C.DaysPadding + 1)
            .Select(i => i == 0 ? todayText : dayFormatter?.Format(DateHelper.ToDate(today.AddDays(i))) ?? today.AddDays(i).ToString("ddd d MMM", CultureInfo.InvariantCulture))
            .ToList();

        protected override string initDefault() => todayText;

        internal DateTime getCurrentDate() => today.AddDays(getSelectedItemPosition() - C.DaysPadding);

        internal void select(DateTime date) => setSelectedItemPosition(Math.Clamp((date.Date - today).Days + C.DaysPadding, 0, 2 * C.DaysPadding));
    }
}
