// Stand-in for Google Play services' Api: names a service a GoogleApiClient is built with.
namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object
    {
    }
}
