// Stand-in for android.content.ServiceConnection.
using Android.OS;

namespace Android.Content
{
    public interface IServiceConnection : Android.Runtime.IJavaObject
    {
        /// <summary>
        /// OnServiceDisconnected is missing here, though Android's ServiceConnection declares it.
        /// </summary>
        void OnServiceConnected(ComponentName name, IBinder service);
    }
}
