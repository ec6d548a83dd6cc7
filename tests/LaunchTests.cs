/*
 * Walks one data folder through the launcher's routes. Each new device opens the screen chosen
 * from the state stored so far: Registration with nothing, SignInActivty once registered,
 * IntroActivity once also signed in, and MainDrawerActivity once a UserSettings row exists.
 */
using System.IO;
using Android.App;
using Lanmetix.Droid;
using Lanmetix.Droid.IntroWidget;
using LanmetixDataLib.Model;
using Xunit;

namespace Lanmetix.Tests
{
    // The launcher routes by the registration and sign-in states and the UserSettings record.
    public class LaunchTests
    {
        [Fact]
        public void RoutesByRegistrationSignInAndSettings()
        {
            var data = Devices.NewData();
            var screen = new Device.Device(data).Screen();
            Assert.IsType<Registration>(ActivityThread.Top);
            Assert.Contains("btnSignup Button \"Sign Up\"", screen);

            new PrefSettings(Application.Context).SaveRegistrationState(true);
            new Device.Device(data);
            Assert.IsType<SignInActivty>(ActivityThread.Top);

            new PrefSettings(Application.Context).SaveSignInState(true);
            new Device.Device(data);
            Assert.IsType<IntroActivity>(ActivityThread.Top);

            // A row with only the place name and zone, without coordinates, is enough to reach the
            // drawer here.
            LibManager.Instance.GetUSDB().SaveItem(new UserSettings { Location = "Hyderabad", TzName = "Asia/Kolkata", TimeZone = 5.5 });
            new Device.Device(data);
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            Directory.Delete(data, true);
        }
    }
}
