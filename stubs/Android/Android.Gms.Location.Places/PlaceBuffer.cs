// Stand-in for Google Places' PlaceBuffer: the places found by id.
using System.Collections.Generic;
using Android.Gms.Common.Data;

namespace Android.Gms.Location.Places
{
    public class PlaceBuffer : DataBuffer<IPlace>
    {
        internal PlaceBuffer(List<IPlace> places) : base(places) { }
    }
}
