/*
 * Checks the Galvolia date and time picker on its own and through the registration screen.
 * DatePicker builds a picker with the year, month and day-of-month wheels turned on, Wheel finds
 * one wheel among the picker's children, and Turn selects a wheel item by its text. Dates go in as
 * Java Calendars built by Day and are compared as yyyy-MM-dd HH:mm strings made by Text. Both work
 * in local time, so a date round-trips as written. The dialog test runs a device on its own data
 * folder and deletes the folder itself, since this class has no Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Galvolia.SingleDateAndTimePickerLib;
using Galvolia.SingleDateAndTimePickerLib.Widgets;
using Java.Text;
using Java.Util;
using Xunit;

namespace Lanmetix.Tests
{
    // The Galvolia picker, its single wheels and the date-of-birth dialog.
    public class GalvoliaTests
    {
        /// <summary>
        /// SimpleDateFormat formats in the default time zone, so Day(1990, 5, 17, 10, 40) comes
        /// back as "1990-05-17 10:40".
        /// </summary>
        static string Text(Date date) => new SimpleDateFormat("yyyy-MM-dd HH:mm").Format(date);

        static Calendar Day(int year, int month, int day, int hour = 0, int minute = 0)
        {
            var calendar = Calendar.Instance;
            // A DateTime of unspecified kind is taken as local by DateTimeOffset, so the
            // milliseconds mark the local wall time that Text later prints.
            calendar.TimeInMillis = new DateTimeOffset(new DateTime(year, month, day, hour, minute, 0)).ToUnixTimeMilliseconds();
            return calendar;
        }

        static SingleDateAndTimePicker DatePicker()
        {
            // A bare Application serves as the context, so no activity is needed.
            var picker = new SingleDateAndTimePicker(new Application());
            picker.SetDisplayDays(false);
            picker.SetDisplayYears(true);
            picker.SetDisplayMonths(true);
            picker.SetDisplayDaysOfMonth(true);
            return picker;
        }

        /// <summary>
        /// Single throws when the picker has no child of type T or more than one, so a missing or
        /// duplicated wheel fails the test at this point.
        /// </summary>
        static T Wheel<T>(SingleDateAndTimePicker picker) => Enumerable.Range(0, picker.ChildCount).Select(picker.GetChildAt).OfType<T>().Single();

        /// <summary>
        /// Looks up the item's text in the wheel's data and selects that position.
        /// </summary>
        static void Turn(WheelPicker wheel, string item) => wheel.SelectedItemPosition = wheel.Data.IndexOf(item);

        [Fact]
        public void PickerSelectsADateAndTellsItsListeners()
        {
            var picker = DatePicker();
            string changed = null;
            picker.DateChanged += (s, e) => changed = e.Displayed + " / " + Text(e.Date);
            picker.SelectDate(Day(1990, 5, 17, 10, 40));
            Assert.Equal("1990-05-17 10:40", Text(picker.Date));
            // The displayed text joins year, month name, day, hour and minute with spaces.
            Assert.Equal("1990 May 17 10 40 / 1990-05-17 10:40", changed);
        }

        [Fact]
        public void WheelsKeepTheirRangeSelectionAndListeners()
        {
            var context = new Application();
            var years = new WheelYearPicker(context);
            years.SetMinYear(2020);
            years.SetMaxYear(2025);
            int selectedYear = 0;
            years.YearSelected += (s, e) => selectedYear = e.Year;
            // Position 4 in 2020 to 2025 is 2024, and setting the position alone raises
            // YearSelected.
            years.SelectedItemPosition = 4;
            Assert.Equal(new[] { "2020", "2021", "2022", "2023", "2024", "2025" }, years.Data);
            Assert.Equal(2024, years.CurrentYear);
            Assert.Equal(2024, selectedYear);

            var minutes = new WheelMinutePicker(context);
            // A 20-minute step leaves three items, 00, 20 and 40, so position 2 is 40.
            minutes.SetStepMinutes(20);
            minutes.SelectedItemPosition = 2;
            Assert.Equal(new[] { "00", "20", "40" }, minutes.Data);
            Assert.Equal(40, minutes.CurrentMinute);

            var amPm = new WheelAmPmPicker(context);
            bool? am = null;
            amPm.AmPmChanged += (s, e) => am = e.IsAm;
            // Position 1 is PM, so the event reports IsAm as false.
            amPm.SelectedItemPosition = 1;
            Assert.True(amPm.IsPm);
            Assert.False(am);
        }

        [Fact]
        public void RegistrationTakesTheDateOfBirthFromTheDialog()
        {
            var data = Devices.NewData();
            var device = new Device.Device(data);
            Assert.Matches(@"\[dialog\] Set Date Of Birth \| year \d+ \(\d+-\d+\), month \w+ \(January-December\), day of month \d+ \(1-\d+\) \| buttons: OK, Cancel",
                device.Run("tap DOBTextView1"));
            // 2023 is not a leap year, so the dialog reports 29 February as no choice.
            Assert.Contains("no dialog choice 2023-02-29", device.Run("dialog 2023-02-29"));
            Assert.Contains("DOBTextView1 TextView \"1990-05-17\"", device.Run("dialog 1990-05-17"));
            device.Run("tap DOBTextView1");
            // Cancel closes the dialog and keeps the date chosen earlier.
            var screen = device.Run("dialog Cancel");
            Assert.Contains("DOBTextView1 TextView \"1990-05-17\"", screen);
            Assert.DoesNotContain("[dialog]", screen);
            Directory.Delete(data, true);
        }

        // 2000 is a leap year (by 400), 2100 is not (by 100); turning the year holds the day to the month's last.
        [Fact]
        public void DaysOfMonthFollowTheSelectedYearAndMonth()
        {
            var picker = DatePicker();
            var years = Wheel<WheelYearPicker>(picker);
            var days = Wheel<WheelDayOfMonthPicker>(picker);
            // Starts on 29 February of the leap year 2024, when the day wheel holds 29 days.
            picker.SelectDate(Day(2024, 2, 29));
            Assert.Equal(29, days.DaysInMonth);
            Turn(years, "2023");
            Assert.Equal(28, days.Data.Count);
            Assert.Equal("2023-02-28 00:00", Text(picker.Date));
            Turn(years, "2000");
            Assert.Equal(29, days.DaysInMonth);
            Turn(years, "2100");
            Assert.Equal(28, days.DaysInMonth);
            // April has 30 days in any year.
            picker.SelectDate(Day(2100, 4, 10));
            Assert.Equal(30, days.DaysInMonth);
        }

        [Fact]
        public void DatesOutsideMinAndMaxAreHeldToTheLimit()
        {
            var picker = DatePicker();
            picker.MinDate = Day(1950, 1, 1).Time;
            picker.MaxDate = Day(2030, 12, 20).Time;
            var years = Wheel<WheelYearPicker>(picker);
            // The year wheel runs only from the minimum's year to the maximum's year.
            Assert.Equal(new[] { "1950", "2030" }, new[] { years.Data.First(), years.Data.Last() });
            // A date before the minimum is held to the minimum itself, 1950-01-01.
            picker.SelectDate(Day(1900, 6, 1));
            Assert.Equal("1950-01-01 00:00", Text(picker.Date));
            picker.SelectDate(Day(2031, 3, 1));
            Assert.Equal("2030-12-20 00:00", Text(picker.Date));
            // Day 25 of December 2030 is past the maximum, so the date stays at 2030-12-20.
            Turn(Wheel<WheelDayOfMonthPicker>(picker), "25");
            Assert.Equal("2030-12-20 00:00", Text(picker.Date));
        }
    }
}
