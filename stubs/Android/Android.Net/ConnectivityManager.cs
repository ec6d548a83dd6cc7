// Stand-in for android.net.ConnectivityManager: a connected network unless the device is set offline.
using Android.App;

namespace Android.Net
{
    public class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => ActivityThread.Offline ? null : new NetworkInfo();
    }
}
