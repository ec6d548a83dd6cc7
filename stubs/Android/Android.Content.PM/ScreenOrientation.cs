// Stand-in for android.content.pm.ActivityInfo's screen orientations.
namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }
}
