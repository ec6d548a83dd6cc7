// Stand-in for the support library's ActivityCompat: a permission request waits for the person at the device to grant or deny it.
using System.Linq;
using Android.App;
using Android.Content.PM;

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        // True once the person has denied the permission.
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) =>
            ActivityThread.Permissions.TryGetValue(permission, out var granted) && !granted;

        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            ActivityThread.Show("[permission] " + string.Join(", ", permissions.Select(p => p.Split('.').Last())) + ": grant or deny");
            ActivityThread.PermissionRequest = grant =>
            {
                // One answer covers all here; Android asks about each permission.
                foreach (var p in permissions)
                    ActivityThread.Permissions[p] = grant;
                activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => grant ? Permission.Granted : Permission.Denied).ToArray());
            };
        }

        public interface IOnRequestPermissionsResultCallback
        {
        }
    }
}
