// Stand-in for android.location.Geocoder: a point's address is that of the nearest city of stubs/gazetteer.csv.
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;

namespace Android.Locations
{
    public class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context) { }

        public Task<IList<Address>> GetFromLocationAsync(double latitude, double longitude, int maxResults) =>
            Task.FromResult<IList<Address>>(new List<Address> { GazetteerCity.Nearest(latitude, longitude).Address });
    }
}
