// Stand-in for android.content.pm.PackageManager's permission results.
namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}
