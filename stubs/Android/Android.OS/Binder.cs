// Stand-in for android.os.Binder: a service's local binder.
namespace Android.OS
{
    public class Binder : Java.Lang.Object, IBinder
    {
    }
}
