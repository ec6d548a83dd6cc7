/*
 * Property bag for a user profile: id, name, contact details, birth date and time, password,
 * creation and update dates stored as strings, audit user ids and a status flag.
 */
using Lanmetix.Droid.Models;

namespace Lanmetix.Droid.Models
{
    public class User 
    {
        public long id { get; set; }

        public string name { get; set; }

        public string mobileNumber { get; set; }

        public string email { get; set; }

        public string DateOfBirth { get; set; }

        public string Password { get; set; }

        public string timeOfBirth { get; set; }

        public string dateOfCreate { get; set; }

        public string dateOfUpdate { get; set; }

        public int createdBy { get; set; }

        public int updatedBy { get; set; }

        public bool status { get; set; }
    }
}
