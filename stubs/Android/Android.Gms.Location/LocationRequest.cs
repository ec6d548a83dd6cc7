// Stand-in for Google Play services' LocationRequest.
namespace Android.Gms.Location
{
    public class LocationRequest : Java.Lang.Object
    {
    }
}
