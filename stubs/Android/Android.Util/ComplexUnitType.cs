// Stand-in for android.util.TypedValue's units.
namespace Android.Util
{
    public enum ComplexUnitType
    {
        Sp = 2,
    }
}
