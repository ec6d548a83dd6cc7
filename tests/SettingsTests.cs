using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Lanmetix.Droid;
using LanmetixDataLib.Model;
using Xunit;

namespace Lanmetix.Tests
{
    // Job 11: the settings screen (preset city, place search, device location, language), with the time-zone API on the backend replacement.
    public class SettingsTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly string data = Path.Combine(Path.GetTempPath(), "lanmetix-" + Guid.NewGuid().ToString("N"));
        Device.Device device;

        // A signed-in device at Visakhapatnam (the first preset) in the given language, on the settings screen.
        public SettingsTests(BackendFixture backend) { }

        Device.Device Open(int langIndex = 1)
        {
            new Device.Device(data);
            var prefs = new PrefSettings(Application.Context);
            prefs.SaveRegistrationState(true);
            prefs.SaveSignInState(true);
            prefs.SaveLanguage(langIndex);
            LibManager.Instance.GetUSDB().SaveItem(new UserSettings { Location = "Andhra Pradesh,India", Latitude = 17.7385438, Longitude = 83.122434,
                TzName = "Asia/Calcutta", TimeZone = 5.5, LangIndex = langIndex, FilePath = Application.Context.FilesDir.AbsolutePath });
            device = new Device.Device(data);
            device.Run("menu Settings");
            return device;
        }

        public void Dispose() => Directory.Delete(data, true);

        static UserSettings Row => LibManager.Instance.GetUSDB().GetItems().Single();

        static void Until(Func<bool> done)
        {
            for (int i = 0; i < 600 && !done(); i++)
                Thread.Sleep(100);
            Assert.True(done());
        }

        static void AssertRow(string location, string tzName, double timeZone, double lat, double lng)
        {
            var row = Row;
            Assert.Equal((location, tzName, timeZone), (row.Location, row.TzName, row.TimeZone));
            Assert.Equal(lat, row.Latitude, 3);
            Assert.Equal(lng, row.Longitude, 3);
        }

        [Fact]
        public void PresetCitySavedRebuildsTheCachesAndTheCalendarShowsItsSunrise()
        {
            Open().Run("pick spSetLocation \"Sydney, Australia\"");
            string screen = device.Run("tap settingSaveBtn");
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            AssertRow("Sydney, Australia", "Australia/Sydney", 10, -33.8479743, 150.6517832);
            var prefs = new PrefSettings(Application.Context);
            Assert.Equal(("Australia/Sydney", 10.0, 5, 0), (prefs.GetTimeZoneName(), prefs.GetTimeZone(), prefs.GetCitySelectedIndex(), prefs.GetLocSelectionIndex()));

            double zone = TimeZoneInfo.FindSystemTimeZoneById("Australia/Sydney").GetUtcOffset(DateTime.Today).TotalHours;
            Until(() => LibManager.Instance.GetDB().GetItemByDate(DateTime.Today, zone, Row.Latitude, Row.Longitude) != null);
            var sunrise = new TELCalender.Calinterface(new[] { Row.Longitude, Row.Latitude, 0 }, zone, "").get_sun_rise(DateTime.Today).AddHours(zone);
            var shown = DateTime.ParseExact(Regex.Match(screen, "avani TextView \"Sunrise (.+?)\"").Groups[1].Value, "hh:mm tt", CultureInfo.InvariantCulture);
            Assert.Equal(sunrise.TimeOfDay, shown.TimeOfDay, TimeSpan.FromMinutes(2));

            // saved again unchanged: the caches stay
            var kept = new CalDay { Day = "2099-01-01", Lat = 1, Lng = 1 };
            LibManager.Instance.GetDB().SaveItem(kept);
            device.Run("menu Settings");
            device.Run("tap settingSaveBtn");
            Assert.NotNull(LibManager.Instance.GetDB().GetItemByDate(new DateTime(2099, 1, 1), 0, 1, 1));
        }
    }
}
