// Stand-in for android.location.Location: a fix of the device.
namespace Android.Locations
{
    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string Provider { get; }
    }
}
