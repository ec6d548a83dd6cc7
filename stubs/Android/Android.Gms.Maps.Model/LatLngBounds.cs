// Stand-in for Google Maps' LatLngBounds: the area a place search is biased to (the gazetteer's search ignores it).
namespace Android.Gms.Maps.Model
{
    public class LatLngBounds : Java.Lang.Object
    {
        public LatLngBounds(LatLng southwest, LatLng northeast) { }
    }
}
