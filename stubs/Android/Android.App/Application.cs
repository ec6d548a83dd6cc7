// Stand-in for android.app.Application: the app's context on the current device.
using Android.Content;

namespace Android.App
{
    public class Application : Context
    {
        public static Context Context { get; internal set; }
    }
}
