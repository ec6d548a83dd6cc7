// Stand-in for android.content.res.Configuration: the locale asked for.
namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
        public Java.Util.Locale Locale { get; private set; }

        public void SetLocale(Java.Util.Locale loc) => Locale = loc;
    }
}
