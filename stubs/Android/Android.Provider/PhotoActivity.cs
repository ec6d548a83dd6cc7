// Stand-in for the device's camera and gallery apps: they return the picture file named at the device (photo <path>).
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Android.Provider
{
    public class PhotoActivity : Activity
    {
        internal static bool Handles(string action) => action == MediaStore.ActionImageCapture || action == Intent.ActionGetContent;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            Title = Intent.Action == MediaStore.ActionImageCapture ? "Camera" : "Gallery";
            SetContentView(new TextView(this) { Text = "photo <path>: the picture to return" });
        }

        // The camera writes the picture to its output; the gallery adds it to the media store and returns its document.
        internal void Take(string path)
        {
            var data = new Intent();
            using (var picture = File.OpenRead(path))
                if (Intent.Action == MediaStore.ActionImageCapture)
                    using (var output = ContentResolver.OpenOutputStream((Android.Net.Uri)Intent.GetParcelableExtra(MediaStore.ExtraOutput)))
                        picture.CopyTo(output);
                else
                {
                    MediaStore.Images.Media.Pictures.Add(Path.GetFullPath(path));
                    data.SetData(Android.Net.Uri.Parse("content://com.android.providers.media.documents/document/image%3A" + MediaStore.Images.Media.Pictures.Count));
                }
            SetResult(Result.Ok, data);
            Finish();
        }
    }
}
