// Stand-in for the support library's ContextCompat.
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();

        /// <summary>
        /// Anything not granted at the device counts as denied, even permissions Android grants at
        /// install.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) =>
            Android.App.ActivityThread.Permissions.GetValueOrDefault(permission) ? Permission.Granted : Permission.Denied;
    }
}
