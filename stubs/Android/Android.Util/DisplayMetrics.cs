// Stand-in for android.util.DisplayMetrics.
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
    }
}
