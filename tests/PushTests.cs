/*
 * Both tests use a fresh device that is not registered: the push command feeds in an incoming
 * message and the token command feeds in a new token. The second test then goes through sign-up
 * and the forgot-password phone step and checks the token in the backend's user record.
 */
using System;
using System.IO;
using Android.App;
using Lanmetix.Droid;
using Xunit;

namespace Lanmetix.Tests
{
    // A push message becomes a notification that opens MainActivity; a new push token reaches prefs and the backend.
    public class PushTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture backend;
        readonly string data = Devices.NewData();

        public PushTests(BackendFixture backend) { this.backend = backend; }

        public void Dispose() => Directory.Delete(data, true);

        [Fact]
        public void PushedTextShowsANotificationWhoseTapOpensMainActivity()
        {
            var device = new Device.Device(data);
            // The notification title puts "Subhalagna:" before the pushed text.
            Assert.Contains("[notification] Subhalagna: Ekadashi tomorrow", device.Run("push text=\"Ekadashi tomorrow\""));
            Assert.Contains("[notification] 1) Subhalagna: Ekadashi tomorrow", device.Run("notifications"));
            // Tapping the notification opens MainActivity and, as the next check shows, removes it
            // from the list.
            device.Run("notification Ekadashi tomorrow");
            Assert.IsType<MainActivity>(ActivityThread.Top);
            Assert.Contains("[notification] none", device.Run("notifications"));
        }

        [Fact]
        public void NewTokenIsSavedAndSentInTheForgotPasswordStep()
        {
            var device = new Device.Device(data);
            device.Run("token fcm-token-18");
            // The token reaches prefs at once, before any sign-up.
            Assert.Equal("fcm-token-18", new PrefSettings(Application.Context).GetFcmToken());
            device.Run("type editText1 Ravi", "type DOBTextView1 1990-05-01", "type PhoneNumberEditText 9800000018", "type passwordEditText1 secret123",
                "tap btnSignup", "tap forgot_password", "type phoneNumber 9800000018", "tap buttonVerify");
            Assert.Contains("verify_otp EditText", device.Screen());
            // The token stored in prefs is the one the backend record holds after the verify step.
            Assert.Equal("fcm-token-18", (string)backend.User("phoneNumber", "9800000018")["fcmToken"]);
        }
    }
}
