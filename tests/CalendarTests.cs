/*
 * Drives a simulated device through the main drawer calendar, day presses, the day-details pager,
 * the festivals list and the two cache services, and asserts on the text dumps that Screen and Run
 * return. xUnit builds a new class instance for each fact, so each test gets its own temporary
 * data folder from the field initializer. Start marks that folder registered and signed in, stores
 * the Visakhapatnam UserSettings row and then starts the device, so the launcher opens the main
 * drawer. Tests that start a service wait on the database with Devices.Until and finish with
 * Devices.EndServices, which removes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Lanmetix.Droid;
using Xunit;

namespace Lanmetix.Tests
{
    // The main drawer's panchangam, day presses, day details, festivals and the background caches, for Visakhapatnam.
    public class CalendarTests : IDisposable
    {
        readonly string data = Devices.NewData();

        // A signed-in device whose UserSettings row holds the place, zone and language as the intro saves them.
        Device.Device Start(int langIndex, TextWriter shown = null)
        {
            // The registration flags and the settings row must all be stored before the returned
            // device starts, because the launcher picks its first screen from them.
            Devices.SignedIn(data);
            Devices.SaveVisakhapatnam(langIndex);
            // When a writer is given, it receives the device's snackbar and notification lines;
            // the cache test reads these to tell computed days from cached ones.
            return new Device.Device(data, shown);
        }

        /// <summary>
        /// Starts the activity on the activity thread with the date, as yyyy-MM-dd, in the seldate
        /// extra; MainActivity is opened here with a null date.
        /// </summary>
        static void Open(Type activity, string seldate) =>
            ActivityThread.Run(() => Application.Context.StartActivity(new Intent(Application.Context, activity).PutExtra("seldate", seldate)));

        /// <summary>
        /// The folder is checked first because tests ending in Devices.EndServices have already
        /// deleted it.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(data))
                Directory.Delete(data, true);
        }

        [Fact]
        public void TodaysPanchangamInEnglishAndAKnownDay()
        {
            // Index 1 gives English labels, and index 0, used in the next test, gives Telugu.
            var device = Start(1);
            string screen = device.Screen();
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            // The header reads as yyyy MMM dd, for example "2025 Jul 10" for the known day below.
            Assert.Contains($"year TextView \"{DateTime.Today:yyyy MMM dd}", screen);
            Assert.Contains(" Vaaram\"", screen);
            Assert.Matches("tithi TextView \"Tithi : \\w+", screen);
            // Only the hour, 05 or 06 AM, is pinned, so the test does not depend on the day's
            // exact sunrise minute.
            Assert.Matches("avani TextView \"Sunrise 0[56]:\\d\\d AM\"", screen);
            Assert.Contains("[menu] Calendar | Festivals", screen);

            // Guru Pournami 2025: Ashadha Shukla Pournami, a Thursday
            Open(typeof(MainDrawerActivity), "2025-07-10");
            // Opening the drawer on 2025-07-10 changes the shown day, so every value checked below
            // is for that date and not for today.
            screen = device.Run("screen");
            foreach (var shown in new[] { "Tithi : Pournami", "Festival : Guru Pournami", "Shukla Paksham", "Ashadha Masam", "Vishwavasu Samvatsaram", "Guru Vaaram", "sravana ImageView lunar_15" })
                Assert.Contains(shown, screen);
        }

        [Fact]
        public void TodaysPanchangamInTelugu()
        {
            // In .NET, \w matches Unicode letters, so the tithi pattern accepts a name written in
            // Telugu script.
            string screen = Start(0).Screen();
            Assert.Matches("tithi TextView \"తిథి : \\w+", screen);
            Assert.Contains(" వారం\"", screen);
        }

        [Fact]
        public void PressAnotherDayLongPressOpensTheDrawerWithThatDayAndHeaderPressThatMonthsDay()
        {
            var device = Start(1);
            // The other day stays in the current month so that its number can be tapped on the
            // grid: days 16 to 31 go back 9 (to 7 to 22), and days 1 to 15 go forward 9 (to 10 to
            // 24).
            var other = DateTime.Today.AddDays(DateTime.Today.Day > 15 ? -9 : 9);
            Assert.Contains($"year TextView \"{other:yyyy MMM dd}", device.Run("tap " + other.Day));
            // DayOfWeek counts from Sunday as 0, so Aadi is Sunday; Thursday is 4, which gives
            // Guru, as on the known day in the first test.
            Assert.Contains($"day TextView \"{new[] { "Aadi", "Soma", "Mangala", "Budha", "Guru", "Shukra", "Shani" }[(int)other.DayOfWeek]} Vaaram", device.Screen());

            // A long press starts a second drawer on top of the first and carries the day in
            // seldate.
            device.Run("longpress " + other.Day);
            Assert.Equal(2, ActivityThread.Activities.OfType<MainDrawerActivity>().Count());
            Assert.Equal(other.ToString("yyyy-MM-dd"), ActivityThread.Top.Intent.GetStringExtra("seldate"));
            Assert.Contains($"year TextView \"{other:yyyy MMM dd}", device.Screen());

            device.Run("tap calendar_next_button");
            // The expected value is today one month on, computed with AddMonths, which clamps the
            // day, so 31 January becomes the last day of February.
            Assert.Contains($"year TextView \"{DateTime.Today.AddMonths(1):yyyy MMM dd}", device.Run("tap calendar_date_display"));
        }

        [Fact]
        public void MainActivityDayPressShowsTheDaysKalamsAsCards()
        {
            var device = Start(1);
            // Opened without a date, MainActivity's grid shows the current month, so tapping 10
            // opens the PagerDayDetails page for the 10th.
            Open(typeof(MainActivity), null);
            device.Run("tap 10");
            string screen = device.Screen();
            Assert.IsType<PagerDayDetails>(ActivityThread.Top);
            Assert.StartsWith($"== {DateTime.Today:yyyy MMM} 10", screen);
            foreach (var card in new[] { "TITHI", "NAKSHATRAM", "YOGAM", "KARANAM", "DURMUHURTAM", "RAHU KALAM", "YAMAGANDAM", "GULIKA KALAM", "VARJYAM", "RAASI" })
                Assert.Contains($"\"{card}\"", screen);
            // Both ends of the first card's span start with the tapped day number 10 and carry a
            // 12-hour time.
            Assert.Matches("tvfirstgrid TextView \"10 \\w+ \\d\\d:\\d\\d [AP]M - 10 \\w+ \\d\\d:\\d\\d [AP]M\"", screen);
        }

        [Fact]
        public void FestivalListFillsAfterTheFestivalServiceRan()
        {
            var device = Start(1);
            ActivityThread.Run(() => Application.Context.StartService(new Intent(Application.Context, typeof(FestivalServices))));
            var db = LibManager.Instance.GetDB();
            // Waits up to 60 s (600 rounds of 100 ms) until the festival for the day 174 days
            // ahead is cached for zone 5.5 at the Visakhapatnam coordinates.
            Devices.Until(() => db.GetFestivalByDate(DateTime.Today.AddDays(174), 5.5, 17.7385438, 83.122434) != null);
            string screen = device.Run("menu Festivals");
            Assert.Contains("F_festival_info TextView", screen);
            // Makara Sankranti falls on 14 or 15 January
            var sankranti = new DateTime(DateTime.Today.AddDays(180).Year, 1, 15);
            if (sankranti >= DateTime.Today)
                Assert.Matches($"F_date_info TextView \"{sankranti:yyyy-01}-1[45]\"\\s+F_festival_info TextView \"Makara Sankranti\"", screen);
            Devices.EndServices(data);
        }

        [Fact]
        public void CalServiceCachesTheDaysAroundTodayAndASecondRunReadsThem()
        {
            var shown = new StringWriter();
            // The rest of the year header line is cut from the dump here and in the later
            // comparison, so that line is left out of the equality.
            string computed = Regex.Replace(Start(1, shown).Screen(), "year TextView.*", "");
            // The first start computes today's kalams itself and reports this in a snackbar.
            Assert.Contains("[snackbar] todays GetDayKalams", shown.ToString());
            ActivityThread.Run(() => Application.Context.StartService(new Intent(Application.Context, typeof(CalService))));
            var db = LibManager.Instance.GetDB();
            // Range(-30, 59) covers 30 days before today through 28 days after.
            Devices.Until(() => Enumerable.Range(-30, 59).All(i => db.GetItemByDate(DateTime.Today.AddDays(i), 5.5, 17.7385438, 83.122434) != null));
            Assert.Contains("[notification] Day Calculations Sync", shown.ToString());

            shown = new StringWriter();
            // A second device on the same folder must show the same screen as the first and must
            // not report computing today's kalams.
            Assert.Equal(computed, Regex.Replace(new Device.Device(data, shown).Screen(), "year TextView.*", ""));
            Assert.DoesNotContain("todays GetDayKalams", shown.ToString());
        }
    }
}
