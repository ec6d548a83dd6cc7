// The Galvolia date picker and its single wheels on the stand-in host: what a caller sets, a selected date and what they report.
using System;
using System.Linq;
using Android.App;
using Galvolia.SingleDateAndTimePickerLib;
using Galvolia.SingleDateAndTimePickerLib.Widgets;
using Java.Text;
using Java.Util;

/// <summary>
/// Prints each minute the wheel reports. It derives from Java.Lang.Object because Xamarin bindings
/// need a Java interface to be implemented on a Java peer object.
/// </summary>
class MinuteListener : Java.Lang.Object, WheelMinutePicker.IOnMinuteChangedListener
{
    public void OnMinuteChanged(WheelMinutePicker picker, int minutes) => Console.WriteLine("  minute changed: " + minutes);
}

static class Program
{
    /// <summary>
    /// Builds a Calendar holding the given wall-clock time in this machine's local zone.
    /// DateTimeOffset reads an unspecified DateTime with the local offset, and its Unix
    /// milliseconds set the instant. Months here run 1 to 12 as in DateTime, not 0 to 11 as in
    /// Java's Calendar, and seconds are always zero. For example, Day(2024, 2, 29) is local
    /// midnight at the start of 29 February 2024. Calendar.Instance returns a new calendar on each
    /// call, so callers never share one.
    /// </summary>
    static Calendar Day(int year, int month, int day, int hour = 0, int minute = 0)
    {
        var calendar = Calendar.Instance;
        calendar.TimeInMillis = new DateTimeOffset(new DateTime(year, month, day, hour, minute, 0)).ToUnixTimeMilliseconds();
        return calendar;
    }

    static void Main()
    {
        var context = new Application();
        // HH is the 24-hour clock, so every printed time reads 00:00 to 23:59 whatever the AM/PM
        // state.
        var format = new SimpleDateFormat("yyyy-MM-dd HH:mm");

        var picker = new SingleDateAndTimePicker(context);
        picker.SetDisplayDays(false);
        picker.SetDisplayYears(true);
        picker.SetDisplayMonths(true);
        picker.SetDisplayDaysOfMonth(true);
        // A 15-minute step leaves 10:40, selected below, off the steps. The "picked" line shows
        // which minute the picker keeps for it.
        picker.SetStepMinutes(15);
        // Time turns each calendar into a java.util.Date. The maximum is local midnight at the
        // start of 31 December 2030, not its end.
        picker.MinDate = Day(1950, 1, 1).Time;
        picker.MaxDate = Day(2030, 12, 31).Time;
        // Each change prints the text the event reports as displayed, and the date formatted as
        // yyyy-MM-dd HH:mm.
        picker.DateChanged += (s, e) => Console.WriteLine($"  date changed: \"{e.Displayed}\" {format.Format(e.Date)}");
        Console.WriteLine("picker: years, months, days of month, hours, minutes (step 15); min 1950-01-01, max 2030-12-31");
        picker.SelectDate(Day(1990, 5, 17, 10, 40));
        Console.WriteLine("picked: " + format.Format(picker.Date));

        // The wheels are read back from the picker's child views by type. Single throws when a
        // type occurs zero times or more than once, so the display settings above must yield
        // exactly one year wheel and one day-of-month wheel.
        var wheels = Enumerable.Range(0, picker.ChildCount).Select(picker.GetChildAt).ToList();
        var yearWheel = wheels.OfType<WheelYearPicker>().Single();
        var daysOfMonth = wheels.OfType<WheelDayOfMonthPicker>().Single();
        // 2024 is a leap year (divisible by 4 and not a century), so 29 February exists. The
        // printout reports the day wheel's length and range for that month.
        picker.SelectDate(Day(2024, 2, 29));
        Console.WriteLine($"February 2024: {daysOfMonth.DaysInMonth} days, {daysOfMonth.Data.First()}-{daysOfMonth.Data.Last()}; picked {format.Format(picker.Date)}");
        // Turns the year wheel straight to 2023, whose February has 28 days, while day 29 is
        // selected. The printout shows what the day wheel and the picked date become.
        yearWheel.SelectedItemPosition = yearWheel.Data.IndexOf("2023");
        Console.WriteLine($"year wheel turned to 2023: {daysOfMonth.DaysInMonth} days, {daysOfMonth.Data.First()}-{daysOfMonth.Data.Last()}; picked {format.Format(picker.Date)}");
        // 1900-06-01 lies before the minimum and 2031-03-01 after the maximum. Each printout shows
        // the date the picker holds afterwards.
        picker.SelectDate(Day(1900, 6, 1));
        Console.WriteLine("1900-06-01 held to " + format.Format(picker.Date));
        picker.SelectDate(Day(2031, 3, 1));
        Console.WriteLine("2031-03-01 held to " + format.Format(picker.Date));

        // A stand-alone year wheel outside any picker, limited to 2020 through 2025 by its own
        // setters.
        var years = new WheelYearPicker(context);
        years.SetMinYear(2020);
        years.SetMaxYear(2025);
        years.YearSelected += (s, e) => Console.WriteLine($"  year selected: position {e.Position}, {e.Year}");
        // Position 4 is the fifth entry of Data, counting from zero. The event line and
        // CurrentYear report which year that is.
        years.SelectedItemPosition = 4;
        Console.WriteLine($"year wheel: {string.Join(" ", years.Data)}; current {years.CurrentYear}");

        var days = new WheelDayOfMonthPicker(context);
        days.DayOfMonthSelected += (s, e) => Console.WriteLine($"  day of month selected: index {e.DayIndex}");
        // Day 31 is position 30, since positions count from zero. Cutting the month to 30 days
        // then removes the selected day, and CurrentDay shows where the wheel settles.
        days.DaysInMonth = 31;
        days.SelectedItemPosition = 30;
        days.DaysInMonth = 30;
        Console.WriteLine($"day-of-month wheel: 31 days, day 31 selected, then 30 days: current {days.CurrentDay}");

        var minutes = new WheelMinutePicker(context);
        minutes.SetOnMinuteChangedListener(new MinuteListener());
        // Position 2 is the third entry of a wheel stepped by 20 minutes. The listener and
        // CurrentMinute report its value.
        minutes.SetStepMinutes(20);
        minutes.SelectedItemPosition = 2;
        Console.WriteLine($"minute wheel: {string.Join(" ", minutes.Data)}; current {minutes.CurrentMinute}");

        var amPm = new WheelAmPmPicker(context);
        amPm.AmPmChanged += (s, e) => Console.WriteLine("  AM/PM changed: " + (e.IsAm ? "AM" : "PM"));
        // Position 1 is the wheel's second entry. The event and IsPm report which half of the day
        // it stands for.
        amPm.SelectedItemPosition = 1;
        Console.WriteLine($"AM/PM wheel: {string.Join(" ", amPm.Data)}; PM {amPm.IsPm}");
    }
}
