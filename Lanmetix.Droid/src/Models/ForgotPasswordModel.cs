/*
 * Pairs an email or phone number with a new password.
 */
namespace Lanmetix.Droid.Models
{
    public class ForgotPasswordModel
    {
        public string emailOrPhoneNumber { get; set; }
        public string newPassword { get; set; }
    }
}
