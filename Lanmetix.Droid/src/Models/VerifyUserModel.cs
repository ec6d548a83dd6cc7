/*
 * Holds an email or phone number plus an FCM token. VerifyUsers builds it and sends it.
 */
namespace Lanmetix.Droid.Models
{
    public class VerifyUserModel
    {
        public string emailOrPhoneNumber { get; set; }

        public string fcmToken { get; set; }
    }
}
