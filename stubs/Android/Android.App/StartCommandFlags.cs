// Stand-in for android.app.Service's start flags.
namespace Android.App
{
    [System.Flags]
    public enum StartCommandFlags
    {
    }
}
