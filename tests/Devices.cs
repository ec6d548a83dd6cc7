using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Lanmetix.Droid;
using LanmetixDataLib.Model;
using Xunit;

namespace Lanmetix.Tests
{
    // What the tests share: a fresh data folder, command lines run in a row, a registered and signed-in device, its place.
    static class Devices
    {
        /// <summary>
        /// Only the path is made here. A new Guid per call keeps each test's data folder apart.
        /// </summary>
        public static string NewData() => Path.Combine(Path.GetTempPath(), "lanmetix-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs the lines one after another on the same device and joins their output in that
        /// order.
        /// </summary>
        public static string Run(this Device.Device device, params string[] lines) => string.Concat(lines.Select(device.Run));

        // A device started on the data folder, its prefs then registered and signed in.
        public static PrefSettings SignedIn(string data)
        {
            // This instance is not kept. It starts the app on the folder, so the prefs written
            // after it are there for the next Device on that folder.
            new Device.Device(data);
            var prefs = new PrefSettings(Application.Context);
            prefs.SaveRegistrationState(true);
            prefs.SaveSignInState(true);
            return prefs;
        }

        // The UserSettings row at Visakhapatnam, under the place name given, as the intro saves it.
        public static void SaveVisakhapatnam(int langIndex, string location = "Visakhapatnam") =>
            LibManager.Instance.GetUSDB().SaveItem(new UserSettings { Location = location, Latitude = 17.7385438, Longitude = 83.122434,
                TzName = "Asia/Calcutta", TimeZone = 5.5, LangIndex = langIndex, FilePath = Application.Context.FilesDir.AbsolutePath });

        public static void Until(Func<bool> done)
        {
            // Polls up to 600 times at 100 ms, about 60 s. The last check asserts, so a timeout
            // fails the test.
            for (int i = 0; i < 600 && !done(); i++)
                Thread.Sleep(100);
            Assert.True(done());
        }

        // FestivalServices' loop runs every 10 s: its next round, finding no data folder, ends it before other devices start.
        public static void EndServices(string data)
        {
            Directory.Delete(data, true);
            // 11 s outlasts one 10 s round of the loop.
            Thread.Sleep(TimeSpan.FromSeconds(11));
        }
    }
}
