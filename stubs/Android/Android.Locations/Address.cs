// Stand-in for android.location.Address.
namespace Android.Locations
{
    /// <summary>
    /// Only locality and admin area; Android's Address carries many more fields.
    /// </summary>
    public class Address : Java.Lang.Object
    {
        public string Locality { get; set; }

        public string AdminArea { get; set; }
    }
}
