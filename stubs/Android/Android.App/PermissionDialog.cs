// Stand-in for the system's permission request dialog: answered at the device with grant or deny; grants are kept in the data folder.
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Content.PM;

namespace Android.App
{
    public class PermissionDialog : Dialog
    {
        readonly string[] permissions;
        readonly Action<Permission[]> result;

        internal PermissionDialog(Context context, string[] permissions, Action<Permission[]> result) : base(context)
        {
            this.permissions = permissions;
            this.result = result;
        }

        static string Granted => Path.Combine(ActivityThread.DataDir, "permissions");

        internal static bool IsGranted(string permission) => File.Exists(Granted) && File.ReadLines(Granted).Contains(permission);

        protected internal override string Describe() => "Allow " + string.Join(", ", permissions) + "? (permission grant|deny)";

        protected internal override bool Answer(string text)
        {
            if (text != "grant" && text != "deny")
                return false;
            Dismiss();
            if (text == "grant")
                File.AppendAllLines(Granted, permissions);
            result(permissions.Select(p => IsGranted(p) ? Permission.Granted : Permission.Denied).ToArray());
            return true;
        }
    }
}
