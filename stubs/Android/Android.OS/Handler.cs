// Stand-in for android.os.Handler: posts run on the device's UI thread.
using System;

namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        public bool Post(Action action)
        {
            Looper.MainLooper.Post(action);
            return true;
        }
    }
}
