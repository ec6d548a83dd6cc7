using System;
using System.IO;
using System.Linq;
using Android.App;
using Lanmetix.Droid;
using Xunit;

namespace Lanmetix.Tests
{
    public class IntroTests : IDisposable
    {
        readonly string data = Devices.NewData();
        readonly Device.Device device;

        // A registered, signed-in device without settings: Splash routes to the intro.
        public IntroTests()
        {
            // The first device signs in, and the second one on the same folder opens on the intro.
            Devices.SignedIn(data);
            device = new Device.Device(data);
        }

        /// <summary>
        /// EndServices may already have deleted the folder.
        /// </summary>
        public void Dispose() { if (Directory.Exists(data)) Directory.Delete(data, true); }

        // The chosen language is saved in the UserSettings row, the main drawer opens and CalService caches
        // the days around today for the prefs' place and zone (0, 0 and GMT on a fresh device).
        [Fact]
        public void NextSavesTheChosenLanguage()
        {
            Assert.Contains("language Spinner \"Telugu\"", device.Screen());
            device.Run("pick language English");
            device.Run("tap wizard_button_next");
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            Assert.Equal(1, LibManager.Instance.GetUSDB().GetItems().Single().LangIndex);
            var db = LibManager.Instance.GetDB();
            // The first date is 30 days back and the second is the festival 174 days ahead.
            Devices.Until(() => db.GetItemByDate(DateTime.Today.AddDays(-30), 0, 0, 0) != null
                && db.GetFestivalByDate(DateTime.Today.AddDays(174), 0, 0, 0) != null);
            // Ends the services so they stop before other devices start.
            Devices.EndServices(data);
        }
    }
}
