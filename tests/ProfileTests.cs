/*
 * Exercises the main drawer's profile page against the BackendFixture that the class shares.
 * SignedIn signs up and signs in through the registration and sign-in screens. OpenProfile then
 * saves a Hyderabad UserSettings row, starts a new device on the same folder, which lands in the
 * drawer, and opens Profile from the menu. Edits are stored by leaving the page with menu
 * Calendar; Row then reads the stored ProfClass, and backend.User reads the server's record.
 * Dispose deletes the folder unconditionally.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Lanmetix.Droid;
using LanmetixDataLib.Model;
using Xunit;

namespace Lanmetix.Tests
{
    // The profile in the main drawer, saved locally when leaving it and updated on the backend.
    public class ProfileTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture backend;
        readonly string data = Devices.NewData();

        public ProfileTests(BackendFixture backend) { this.backend = backend; }

        public void Dispose() => Directory.Delete(data, true);

        // The device restarted on its data folder, at the main drawer (its place set as the intro sets it), with the profile open.
        Device.Device OpenProfile()
        {
            // The row is saved before the device starts, so that the launcher routes past the
            // intro to the drawer.
            LibManager.Instance.GetUSDB().SaveItem(new UserSettings { Location = "Hyderabad", Latitude = 17.385, Longitude = 78.4867, TzName = "Asia/Kolkata", TimeZone = 5.5,
                LangIndex = 1, FilePath = Application.Context.FilesDir.AbsolutePath });
            var device = new Device.Device(data);
            device.Run("menu Profile");
            return device;
        }

        // Signed up and signed in on the device against the backend.
        Device.Device SignedIn(string email, string phone)
        {
            // Sign-up and sign-in run in one device, and the phone and email typed here are what
            // the profile shows later.
            new Device.Device(data).Run("type editText1 Ravi", "type DOBTextView1 1990-05-01", "type PhoneNumberEditText " + phone, "type emailEditText " + email,
                "type passwordEditText1 secret123", "tap btnSignup", "type signIn_username " + email, "type signIn_password secret123", "tap signIn_button");
            return OpenProfile();
        }

        /// <summary>
        /// Single fails unless exactly one profile row exists, so repeated saves must update the
        /// row rather than add to it.
        /// </summary>
        static ProfClass Row() => LibManager.Instance.GetDB().GetProfileData().Single();

        [Fact]
        public void WithoutPhoneTheProfileIsKeptLocallyAndABadEmailIsEmptied()
        {
            // Only prefs are set here, with no phone and no backend account, and the profile first
            // takes its name and email from them.
            var prefs = Devices.SignedIn(data);
            prefs.SaveName("Sita");
            prefs.SaveEmail("sita@example.com");
            var device = OpenProfile();
            Assert.Contains("fullnameedittext1 EditText \"Sita\"", device.Screen());
            Assert.Contains("emailedittext1 EditText \"sita@example.com\"", device.Screen());
            // The email has no domain suffix, and the time and date are set through their picker
            // dialogs before leaving the page stores the row.
            device.Run("type fullnameedittext1 Sita Devi", "type emailedittext1 sita@example", "tap timeedittext1", "dialog 6:30", "tap dateedittext1", "dialog 1991-02-03", "menu Calendar");
            // The invalid email is stored empty, and ServerId stays 0 because no backend account
            // exists.
            Assert.Equal(("Sita Devi", "", "6:30", "1991-02-03", 0L), (Row().Name, Row().Email, Row().Time, Row().Date, Row().ServerId));
            // The values are checked both on returning to the page and after restarting the
            // device, so they must come from storage and not only from the open views.
            foreach (var screen in new[] { device.Run("menu Profile"), OpenProfile().Screen() })
                foreach (var shown in new[] { "fullnameedittext1 EditText \"Sita Devi\"", "emailedittext1 EditText \"\"", "timeedittext1 EditText \"6:30\"", "dateedittext1 EditText \"1991-02-03\"" })
                    Assert.Contains(shown, screen);
        }

        [Fact]
        public void WithPhoneAndServerIdTheBackendUserIsUpdated()
        {
            var device = SignedIn("prof1@example.com", "9876543210");
            var screen = device.Screen();
            foreach (var shown in new[] { "fullnameedittext1 EditText \"Ravi\"", "phoneedittext1 EditText \"9876543210\"", "emailedittext1 EditText \"prof1@example.com\"" })
                Assert.Contains(shown, screen);
            device.Run("type fullnameedittext1 Ravi Kumar", "tap dateedittext1", "dialog 1989-12-31", "menu Calendar");
            // The server record now carries the edited name and date of birth.
            var user = backend.User("email", "prof1@example.com");
            Assert.Equal("Ravi Kumar", (string)user["name"]);
            Assert.Equal(new DateTime(1989, 12, 31), (DateTime)user["dateOfBirth"]);
            // The local row's ServerId matches the server's userId.
            Assert.Equal(((long)user["userId"], "Ravi Kumar"), (Row().ServerId, Row().Name));
        }

        [Fact]
        public void OfflineTheProfileIsSavedLocally()
        {
            var device = SignedIn("prof2@example.com", "9876500000");
            // While offline, the edit reaches only the local row, and the server keeps the name
            // given at sign-up.
            device.Run("offline on", "type fullnameedittext1 Ravi Offline", "menu Calendar");
            Assert.Equal("Ravi Offline", Row().Name);
            Assert.Equal("Ravi", (string)backend.User("email", "prof2@example.com")["name"]);
        }

        [Fact]
        public void APhotoFromTheGalleryIsKept()
        {
            var picture = Path.Combine(data, "me.png");
            Devices.SignedIn(data);
            File.WriteAllBytes(picture, new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 1, 64, 0, 0, 0, 240 });
            var device = OpenProfile();
            Assert.Contains("[dialog] Add Photo | items: Take Photo, Choose from Gallery, Cancel", device.Run("tap profilefab"));
            // Choosing the gallery first asks for a permission, and granting it opens the Gallery
            // screen.
            Assert.Contains("== Gallery", device.Run("dialog Choose from Gallery", "permission grant"));
            // The photo command hands the file back as the gallery's pick.
            Assert.Contains("profile_image CircleImageView bitmap 320x240", device.Run("photo " + picture));
            device.Run("menu Calendar");
            // The image is stored as the file's URI string from System.Uri.AbsoluteUri.
            Assert.Equal(new Uri(picture).AbsoluteUri, Row().Image);
            var reopened = OpenProfile();
            // On reopening, the image is read back from the stored URI and shown at 200x200,
            // unlike the size shown right after picking.
            Assert.Contains("profile_image CircleImageView bitmap 200x200", reopened.Screen());

            // the camera opened and closed without a photo: the picture stays
            Assert.Contains("== Camera", reopened.Run("tap profilefab", "dialog Take Photo", "permission grant"));
            reopened.Run("back", "menu Calendar");
            Assert.Equal(new Uri(picture).AbsoluteUri, Row().Image);
        }
    }
}
