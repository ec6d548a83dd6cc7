// Stand-in for Google Play services' LocationServices: the fused location is the one set at the device (none until set).
using Android.App;
using Android.Gms.Common.Apis;

namespace Android.Gms.Location
{
    public static class LocationServices
    {
        public static readonly Api API = new Api();

        public static class FusedLocationApi
        {
            public static Android.Locations.Location GetLastLocation(GoogleApiClient client) => client.IsConnected ? ActivityThread.Location : null;
        }
    }
}
