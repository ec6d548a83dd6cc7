/*
 * As the user types, Android hands the text to PlacesFilter on a worker thread. PlacesFilter asks
 * GeoDataApi for predictions within the adapter's bounds and filter, then copies them out of the
 * returned buffer. PublishResults then swaps the copied list into resultList, the only place rows
 * and items are read from, and redraws.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Gms.Location.Places;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Lanmetix.Droid.Adapters
{
    /// <summary>
    /// Adapter of the place search: as the user types, asks Google Places for the predictions and lists them
    /// </summary>
    public class PlacesAutocompleteAdapter : BaseAdapter, IFilterable
    {
        Context context;
        GoogleApiClient googleApiClient;
        LatLngBounds bounds;
        AutocompleteFilter placeFilter;
        /// <summary>
        /// Starts empty, so Count is 0 until the first answer; it is replaced as a whole and never
        /// edited in place.
        /// </summary>
        List<IAutocompletePrediction> resultList = new List<IAutocompletePrediction>();

        public PlacesAutocompleteAdapter(Context context, GoogleApiClient googleApiClient, LatLngBounds bounds, AutocompleteFilter filter)
        {
            this.context = context;
            this.googleApiClient = googleApiClient;
            this.bounds = bounds;
            placeFilter = filter;
        }

        public IAutocompletePrediction this[int position] => resultList[position];

        public override int Count => resultList.Count;

        public override Object GetItem(int position) => new String(resultList[position].Description);

        public override long GetItemId(int position) => position;

        /// <summary>
        /// Builds a new TextView for every row; convertView is ignored, so no row view is recycled.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = resultList[position].Description };

        /// <summary>
        /// Each read returns a new PlacesFilter, whose predictions list starts empty.
        /// </summary>
        public Filter Filter => new PlacesFilter(this);

        class PlacesFilter : Filter
        {
            PlacesAutocompleteAdapter adapter;
            /// <summary>
            /// Written by PerformFiltering and read by PublishResults; when a query fails it keeps
            /// this filter's last successful list, which is published again.
            /// </summary>
            List<IAutocompletePrediction> predictions = new List<IAutocompletePrediction>();

            public PlacesFilter(PlacesAutocompleteAdapter adapter)
            {
                this.adapter = adapter;
            }

            protected override FilterResults PerformFiltering(ICharSequence constraint)
            {
                // Android calls PerformFiltering off the UI thread, so waiting on Result blocks
                // only that worker.
                AutocompletePredictionBuffer buffer = PlacesClass.GeoDataApi.GetAutocompletePredictionsAsync(adapter.googleApiClient, constraint.ToString(), adapter.bounds, adapter.placeFilter).Result;
                if (buffer.Status.IsSuccess)
                    predictions = buffer.Select(p => p.Freeze().JavaCast<IAutocompletePrediction>()).ToList();
                buffer.Release();
                // Only the count is reported; the list itself reaches PublishResults through the
                // predictions field.
                return new FilterResults { Count = predictions.Count };
            }

            protected override void PublishResults(ICharSequence constraint, FilterResults results)
            {
                adapter.resultList = predictions;
                adapter.NotifyDataSetChanged();
            }
        }
    }
}
