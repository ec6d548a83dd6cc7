/*
 * Tests the drawer's settings screen on devices opened by Open with a preset row, English by
 * default. The shared BackendFixture answers the time-zone service. Save taps the save button,
 * checks the stored UserSettings row with coordinates rounded to three places, and sets
 * cachesRestarted, because saving rebuilds the caches. Dispose then waits up to 120 s (600 rounds
 * of 200 ms), looking each day up under its own date's offset, since a zone such as
 * Australia/Sydney changes offset during the year. Tests that never saved only delete the folder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Lanmetix.Droid;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib.Model;
using Xunit;

namespace Lanmetix.Tests
{
    // The settings screen (preset city, place search, device location, language); the time-zone API answered by the backend replacement.
    public class SettingsTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly string data = Devices.NewData();
        readonly BackendFixture backend;
        /// <summary>
        /// Set by Open and used by every step that follows it.
        /// </summary>
        Device.Device device;
        bool cachesRestarted;

        public SettingsTests(BackendFixture backend) { this.backend = backend; }

        // The steps in a locale whose decimal separator is a comma.
        static T InGerman<T>(Func<T> steps)
        {
            // This sets the culture for threads that have not set their own, and the finally block
            // resets it to null so that later tests are unaffected.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try { return steps(); } finally { CultureInfo.DefaultThreadCurrentCulture = null; }
        }

        // A signed-in device at the first preset (Andhra Pradesh) in the given language, on the settings screen.
        string Open(int langIndex = 1)
        {
            // The language goes into prefs as well as the row.
            Devices.SignedIn(data).SaveLanguage(langIndex);
            // The row carries the preset's label as its place name but Visakhapatnam's
            // coordinates.
            Devices.SaveVisakhapatnam(langIndex, "Andhra Pradesh,India");
            device = new Device.Device(data);
            return device.Run("menu Settings");
        }

        static UserSettings Row => LibManager.Instance.GetUSDB().GetItems().Single();

        // Saves; the row then holds the place, zone and name, and the caches are rebuilt for it.
        string Save(string location, string tzName, double timeZone, double lat, double lng)
        {
            string screen = device.Run("tap settingSaveBtn");
            cachesRestarted = true;
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            var row = Row;
            Assert.Equal((location, tzName, timeZone), (row.Location, row.TzName, row.TimeZone));
            // Coordinates are rounded to three places, so 17.7385438 compares as 17.739.
            Assert.Equal((lat, lng), (Math.Round(row.Latitude, 3), Math.Round(row.Longitude, 3)));
            return screen;
        }

        // The cache services end before other devices start: CalService's days and FestivalServices' first round done, then its 10 s loop finds no data folder.
        public void Dispose()
        {
            if (cachesRestarted)
            {
                var (row, db) = (Row, LibManager.Instance.GetDB());
                // Each day's offset is computed for that date from the stored zone name.
                double Zone(int day) => new TimeZoneOffset().GetTimeZoneOffSet(row.TzName, DateTime.Today.AddDays(day));
                for (int i = 0; i < 600 && !(Enumerable.Range(-30, 59).All(d => db.GetItemByDate(DateTime.Today.AddDays(d), Zone(d), row.Latitude, row.Longitude) != null)
                    && db.GetFestivalByDate(DateTime.Today.AddDays(174), Zone(174), row.Latitude, row.Longitude) != null); i++)
                    Thread.Sleep(200);
            }
            if (cachesRestarted)
                Devices.EndServices(data);
            else
                Directory.Delete(data, true);
        }

        [Fact]
        public void PresetCitySavedRebuildsTheCachesAndTheCalendarShowsItsSunrise()
        {
            Open();
            device.Run("pick spSetLocation Sydney, Australia");
            // The expected offset for Sydney is 10.
            string screen = Save("Sydney, Australia", "Australia/Sydney", 10, -33.848, 150.652);
            var prefs = new PrefSettings(Application.Context);
            Assert.Equal(("Australia/Sydney", 10.0, 5, 0), (prefs.GetTimeZoneName(), prefs.GetTimeZone(), prefs.GetCitySelectedIndex(), prefs.GetLocSelectionIndex()));

            // The expected sunrise uses today's actual offset from the system zone data, which can
            // differ from the stored 10.
            double zone = TimeZoneInfo.FindSystemTimeZoneById("Australia/Sydney").GetUtcOffset(DateTime.Today).TotalHours;
            // Calinterface takes longitude first, then latitude and 0, and its sunrise is shifted
            // by the zone hours to local time.
            var sunrise = new TELCalender.Calinterface(new[] { Row.Longitude, Row.Latitude, 0 }, zone, "").get_sun_rise(DateTime.Today).AddHours(zone);
            var shown = DateTime.ParseExact(Regex.Match(screen, "avani TextView \"Sunrise (.+?)\"").Groups[1].Value, "hh:mm tt", CultureInfo.InvariantCulture);
            // The shown time may differ from the computed sunrise by up to 2 minutes either way.
            Assert.InRange((shown.TimeOfDay - sunrise.TimeOfDay).TotalMinutes, -2, 2);

            // saved again unchanged: the caches stay
            LibManager.Instance.GetDB().SaveItem(new CalDay { Day = "2099-01-01", Lat = 1, Lng = 1 });
            device.Run("menu Settings");
            device.Run("tap settingSaveBtn");
            Assert.NotNull(LibManager.Instance.GetDB().GetItemByDate(new DateTime(2099, 1, 1), 0, 1, 1));
        }

        [Fact]
        public void SearchedPlaceTypedAndChosenFillsPlaceZoneAndName()
        {
            Open();
            // Two letters give no suggestion list, so the text is followed directly by a line
            // break.
            Assert.Contains("actSettLocAutoComplete AutoCompleteTextView \"xq\"\n", device.Run("type actSettLocAutoComplete xq"));
            Assert.Contains("AutoCompleteTextView \"Kat\" [Kathmandu, Bagmati, Nepal]", device.Run("type actSettLocAutoComplete Kat"));
            // With the backend stopped, picking the place cannot fetch its zone and shows a
            // snackbar.
            Assert.Contains("[snackbar] Error in fetching timezone", backend.Stopped(() => device.Run("pick actSettLocAutoComplete Kathmandu, Bagmati, Nepal")));
            // The place is picked again under de-DE, and the save then expects 5.75 and the
            // rounded coordinates.
            InGerman(() => device.Run("type actSettLocAutoComplete Kat", "pick actSettLocAutoComplete Kathmandu, Bagmati, Nepal"));
            Save("Kathmandu, Bagmati, Nepal", "Asia/Kathmandu", 5.75, 27.717, 85.324);
        }

        [Fact]
        public void DeviceLocationWithPermissionGrantedFillsPlaceZoneAndName()
        {
            Open();
            // Gives the simulated device a location at 17.41, 78.47.
            device.Run("location 17.41 78.47");
            // Turning the switch on asks for the three permissions listed.
            Assert.Contains("[permission] ACCESS_COARSE_LOCATION, ACCESS_FINE_LOCATION, INTERNET", device.Run("check isLocMan on"));
            Assert.Contains("[snackbar] Location permission was denied", device.Run("permission deny"));

            device.Run("check isLocMan off");
            // After a denial, a rationale dialog appears first, and its OK asks for the
            // permissions again.
            Assert.Contains("[dialog] Snackbar | Location permission is needed to find your place | buttons: OK", device.Run("check isLocMan on"));
            Assert.Contains("[permission]", device.Run("dialog OK"));
            // Granting fills the place name from the device location and disables the field, here
            // under de-DE.
            Assert.Contains("isLocManText EditText \"Hyderabad,Telangana\" disabled", InGerman(() => device.Run("permission grant")));
            Save("Hyderabad,Telangana", "Asia/Kolkata", 5.5, 17.41, 78.47);
        }

        [Fact]
        public void NoLocationSetShowsLocationServicesNotActive()
        {
            Open();
            device.Run("check isLocMan on");
            string screen = device.Run("permission grant");
            // With no location set, granting shows this dialog and the switch is turned back off.
            Assert.Contains("[dialog] Location Services Not Active | Please enable Location Services and GPS", screen);
            Assert.Contains("isLocMan Switch \"Use my location\" off", screen);
        }

        [Fact]
        public void LanguageChangeShowsTheCalendarInThatLanguage()
        {
            // Index 0 starts the screen in Telugu.
            Assert.Contains("spinner_lang Spinner \"Telugu\"", Open(0));
            device.Run("pick spinner_lang English");
            // Saving leaves the place unchanged, and the drawer then shows English labels.
            string screen = Save("Andhra Pradesh,India", "Asia/Calcutta", 5.5, 17.739, 83.122);
            Assert.Contains("tithi TextView \"Tithi : ", screen);
            Assert.Contains(" Vaaram\"", screen);
        }
    }
}
