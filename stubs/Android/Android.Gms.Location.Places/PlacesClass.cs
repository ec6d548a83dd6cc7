// Stand-in for Google Places (PlacesClass): place predictions and place details answered from the cities of stubs/gazetteer.csv.
using System.Linq;
using System.Threading.Tasks;
using Android.Gms.Common.Apis;
using Android.Gms.Maps.Model;
using Android.Locations;

namespace Android.Gms.Location.Places
{
    public static class PlacesClass
    {
        public static readonly Api GEO_DATA_API = new Api();

        public static class GeoDataApi
        {
            /// <summary>
            /// Client, bounds and filter are ignored, and the task is already complete when it is
            /// returned.
            /// </summary>
            public static Task<AutocompletePredictionBuffer> GetAutocompletePredictionsAsync(GoogleApiClient client, string query, LatLngBounds bounds, AutocompleteFilter filter) =>
                Task.FromResult(new AutocompletePredictionBuffer(GazetteerCity.All.Where(c => c.Matches(query)).Cast<IAutocompletePrediction>().ToList()));

            public static Task<PlaceBuffer> GetPlaceByIdAsync(GoogleApiClient client, params string[] placeIds) =>
                Task.FromResult(new PlaceBuffer(GazetteerCity.All.Where(c => placeIds.Contains(c.PlaceId)).Cast<IPlace>().ToList()));
        }
    }
}
