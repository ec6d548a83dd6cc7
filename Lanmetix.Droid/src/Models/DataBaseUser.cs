/*
 * Property bag for a user account with contact details, a password hash, an FCM push token, a
 * one-time password, and audit fields for creation, update and active state.
 */
using System;
namespace Lanmetix.Droid.Models
{
    public class DataBaseUser
    {
        public int userId { get; set; }

        public string name { get; set; }

        public DateTime dateOfBirth { get; set; }

        public string email { get; set; }

        public string passwordHash { get; set; }

        public string phoneNumber { get; set; }

        public string fcmToken { get; set; }

        public int otp { get; set; }

        public int createdBy { get; set; }

        public DateTime createdDate { get; set; }

        public int updatedBy { get; set; }

        public DateTime updatedDate { get; set; }

        public bool isActive { get; set; }
    }
}
