// Stand-in for android.os.Parcelable: what an intent carries as an extra object.
namespace Android.OS
{
    public interface IParcelable
    {
    }
}
