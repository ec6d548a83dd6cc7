// Stand-in for android.content.res.Configuration: the locale asked for is not kept, the app has one set of values.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public void SetLocale(Java.Util.Locale loc) { }
    }
}
