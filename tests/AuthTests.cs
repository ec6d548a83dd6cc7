using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Lanmetix.Droid;
using Lanmetix.Droid.IntroWidget;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Lanmetix.Tests
{
    // The backend replacement on the address of the app's ApiBaseUrl string, its users (and their OTPs) kept in a file.
    public sealed class BackendFixture : IDisposable
    {
        /// <summary>
        /// A GUID in the file name keeps each fixture's users apart from any other run's. Dispose
        /// deletes the file.
        /// </summary>
        public readonly string Users = Path.Combine(Path.GetTempPath(), "lanmetix-users-" + Guid.NewGuid().ToString("N") + ".json");
        readonly string url;
        WebApplication server;

        public BackendFixture()
        {
            var strings = XElement.Load(typeof(Resource).Assembly.GetManifestResourceStream("values/strings.xml"));
            // The backend listens on the app's own ApiBaseUrl string, so the app needs no other
            // setting. First throws if that string is missing. The trailing slash is trimmed
            // before the address is used.
            url = strings.Elements().First(e => (string)e.Attribute("name") == "ApiBaseUrl").Value.TrimEnd('/');
            server = Server.BackendServer.Start(url, Users);
        }

        // What the steps show while the backend is down; it starts again after them on the same users file.
        public string Stopped(Func<string> steps)
        {
            server.StopAsync().Wait();
            // The restart is in finally, so the backend is up again for later tests even when the
            // steps throw. Reusing the same users file keeps every user registered before the
            // outage.
            try { return steps(); } finally { server = Server.BackendServer.Start(url, Users); }
        }

        // The user whose field has the value, in the users file.
        public JObject User(string field, string value) => (JObject)JArray.Parse(File.ReadAllText(Users)).Single(u => (string)u[field] == value);

        public void Dispose()
        {
            server.StopAsync().Wait();
            File.Delete(Users);
        }
    }

    // Sign up, sign in and forgot password against the backend.
    public class AuthTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture backend;
        readonly List<string> dataDirs = new List<string>();

        public AuthTests(BackendFixture backend) { this.backend = backend; }

        /// <summary>
        /// Removes every folder created by NewDevice, including the files the app wrote there.
        /// </summary>
        public void Dispose() => dataDirs.ForEach(d => Directory.Delete(d, true));

        Device.Device NewDevice()
        {
            // A new folder for each device means each one starts the app with no registration or
            // sign-in saved.
            dataDirs.Add(Devices.NewData());
            return new Device.Device(dataDirs.Last());
        }

        // Registration filled in with the given email and name.
        static string SignUp(Device.Device device, string email, string name = "Ravi") =>
            device.Run("type editText1 " + name, "type DOBTextView1 1990-05-01", "type emailEditText " + email, "type passwordEditText1 secret123", "tap btnSignup");

        [Fact]
        public void SignUpSavesRegistrationAndOpensSignIn()
        {
            SignUp(NewDevice(), "job2@example.com");
            Assert.IsType<SignInActivty>(ActivityThread.Top);
            Assert.True(new PrefSettings(Application.Context).GetRegistrationState());
            var user = backend.User("email", "job2@example.com");
            // The backend stamps both dates at sign-up. Only their date parts are compared with
            // today.
            Assert.Equal((DateTime.Today, DateTime.Today), (((DateTime)user["createdDate"]).Date, ((DateTime)user["updatedDate"]).Date));
        }

        [Fact]
        public void SignInSavesStateAndNameThenRoutes()
        {
            var device = NewDevice();
            SignUp(device, "job3@example.com", "Sita");
            device.Run("type signIn_username job3@example.com", "type signIn_password secret123", "tap signIn_button");
            var prefs = new PrefSettings(Application.Context);
            Assert.True(prefs.GetSignInState());
            Assert.Equal("Sita", prefs.GetName());
            Assert.IsType<IntroActivity>(ActivityThread.Top);
        }

        [Fact]
        public void ForgotPasswordWithTheOtpSetsANewPassword()
        {
            var device = NewDevice();
            SignUp(device, "job4@example.com");
            device.Run("tap forgot_password", "type phoneNumber job4@example.com", "tap buttonVerify");
            // The OTP comes from the users file, where the backend saved it after the first Verify
            // tap. The test never needs to receive a message.
            var shown = device.Run("type verify_otp " + (string)backend.User("email", "job4@example.com")["otp"], "tap buttonVerify",
                "type newPasswordEditText fresh12345", "type confirmPassword fresh12345", "tap saveButton");
            Assert.Contains("[toast] Otp Verified", shown);
            Assert.Contains("[toast] Password Successfully Updated", shown);
            device.Run("type signIn_username job4@example.com", "type signIn_password fresh12345", "tap signIn_button");
            Assert.True(new PrefSettings(Application.Context).GetSignInState());
        }

        [Fact]
        public void RegistrationRefusesMissingOrBadFields()
        {
            var device = NewDevice();
            // The steps build on each other. Here the name is left empty. The next Run fills only
            // the name, so the email is still empty. The third Run types "ravi@example", which has
            // no dot after the @ and is refused as invalid.
            Assert.Contains("[toast] Name field cannot be empty", device.Run("type DOBTextView1 1990-05-01", "type passwordEditText1 secret123", "tap btnSignup"));
            Assert.Contains("[toast] Email/phoneNumber Cannot be Empty", device.Run("type editText1 Ravi", "tap btnSignup"));
            Assert.Contains("[toast] PhoneNumber/Email is Invalid", device.Run("type emailEditText ravi@example", "tap btnSignup"));
            Assert.IsType<Registration>(ActivityThread.Top);
        }

        [Fact]
        public void BackendRefusalsAreShown()
        {
            SignUp(NewDevice(), "refused@example.com");
            // A second device registering an email the backend already holds gets the refusal.
            Assert.Contains("[toast] User is already registered", SignUp(NewDevice(), "refused@example.com", "Other"));
            var device = NewDevice();
            SignUp(device, "refused2@example.com");
            Assert.Contains("[toast] Invalid user name or password", device.Run("type signIn_username refused2@example.com", "type signIn_password wrong", "tap signIn_button"));
            Assert.Contains("[toast] Users not registered", device.Run("tap forgot_password", "type phoneNumber nobody@example.com", "tap buttonVerify"));
            // This Run stays on the forgot-password screen opened by the previous one and retypes
            // the number. The test expects an OTP of "1" to be refused.
            Assert.Contains("[toast] Otp not valid", device.Run("type phoneNumber refused2@example.com", "tap buttonVerify", "type verify_otp 1", "tap buttonVerify"));
            // None of the sign-in attempts in this test succeeded, so no sign-in state may be
            // saved.
            Assert.False(new PrefSettings(Application.Context).GetSignInState());
        }
    }
}
