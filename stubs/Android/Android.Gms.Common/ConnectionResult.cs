// Stand-in for Google Play services' ConnectionResult: the result codes.
namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
    }
}
