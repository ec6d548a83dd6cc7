// Stand-in for the support library's FileProvider: shares any file as content://<authority>/root/<path>.
using Android.Content;

namespace Android.Support.V4.Content
{
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/root" + new System.Uri(file.AbsolutePath).AbsolutePath);
    }
}
