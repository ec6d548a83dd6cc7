/*
 * Holds a user name and password for signing in.
 */
namespace Lanmetix.Droid.Models
{
    public class SignInModel
    {
        public string userName { get; set; }
        public string password { get; set; }
    }
}
