/*
 * Pairs an email or phone number with the numeric OTP being checked. VerifyOtp fills it in and
 * sends it.
 */
namespace Lanmetix.Droid.Models
{
    public class RequestVerifyOtpModel
    {
        public string emailOrPhoneNumber { get; set; }

        public int verifyOtp { get; set; }

    }
}
