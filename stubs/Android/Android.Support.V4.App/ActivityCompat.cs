// Stand-in for the support library's ActivityCompat.
namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        public interface IOnRequestPermissionsResultCallback
        {
        }
    }
}
