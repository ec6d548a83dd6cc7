// The stand-in's places: a city of stubs/gazetteer.csv (copied beside the host), as the Geocoder and Google Places see it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.Gms.Location.Places;
using Android.Gms.Maps.Model;

namespace Android.Locations
{
    internal class GazetteerCity : Java.Lang.Object, IPlace, IAutocompletePrediction
    {
        static List<GazetteerCity> all;
        readonly string[] fields;

        GazetteerCity(string line) { fields = line.Split(','); }

        // name,region,country,latitude,longitude,zone
        internal static List<GazetteerCity> All => all ??= File.ReadLines(Path.Combine(AppContext.BaseDirectory, "gazetteer.csv")).Skip(1).Select(l => new GazetteerCity(l)).ToList();

        public LatLng LatLng => new LatLng(double.Parse(fields[3], CultureInfo.InvariantCulture), double.Parse(fields[4], CultureInfo.InvariantCulture));

        public string AddressFormatted => string.Join(", ", fields.Take(3));

        /// <summary>
        /// The city name here; Google Places gives an opaque place id.
        /// </summary>
        public string PlaceId => fields[0];

        public string Description => AddressFormatted;

        // A city does not change: it is its own frozen copy.
        public Java.Lang.Object Freeze() => this;

        internal Address Address => new Address { Locality = fields[0], AdminArea = fields[1] };

        // Whether the description, from one of its words on, starts with the query.
        internal bool Matches(string query)
        {
            var words = Description.Split(' ');
            return query.Trim() != "" && words.Select((w, i) => string.Join(" ", words.Skip(i))).Any(rest => rest.StartsWith(query.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        internal static GazetteerCity Nearest(double latitude, double longitude) =>
            All.MinBy(c => Math.Pow(c.LatLng.Latitude - latitude, 2) + Math.Pow((c.LatLng.Longitude - longitude) * Math.Cos(latitude * Math.PI / 180), 2));
    }
}
