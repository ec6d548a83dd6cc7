// Stand-in for Google Places' AutocompleteFilter: the gazetteer holds cities only, so every filter passes them.
namespace Android.Gms.Location.Places
{
    public class AutocompleteFilter : Java.Lang.Object
    {
        public const int TypeFilterCities = 5;

        public class Builder : Java.Lang.Object
        {
            public Builder SetTypeFilter(int typeFilter) => this;

            public AutocompleteFilter Build() => new AutocompleteFilter();
        }
    }
}
