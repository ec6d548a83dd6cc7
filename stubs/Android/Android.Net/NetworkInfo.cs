// Stand-in for android.net.NetworkInfo.
namespace Android.Net
{
    public class NetworkInfo : Java.Lang.Object
    {
        /// <summary>
        /// Always true, whatever the network.
        /// </summary>
        public bool IsConnected => true;
    }
}
