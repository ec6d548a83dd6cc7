// Stand-in for Google Places' AutocompletePrediction: a place found for the typed text.
namespace Android.Gms.Location.Places
{
    public interface IAutocompletePrediction
    {
        string PlaceId { get; }

        string Description { get; }

        Java.Lang.Object Freeze();
    }
}
