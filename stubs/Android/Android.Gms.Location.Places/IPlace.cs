// Stand-in for Google Places' Place.
using Android.Gms.Maps.Model;

namespace Android.Gms.Location.Places
{
    public interface IPlace
    {
        LatLng LatLng { get; }

        string AddressFormatted { get; }

        Java.Lang.Object Freeze();
    }
}
