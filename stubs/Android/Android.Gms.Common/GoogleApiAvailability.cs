// Stand-in for Google Play services' GoogleApiAvailability: the device has Play services.
using Android.Content;

namespace Android.Gms.Common
{
    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;

        public bool IsUserResolvableError(int errorCode) => false;

        public string GetErrorString(int errorCode) => "error " + errorCode;
    }
}
