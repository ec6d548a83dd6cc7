// Stand-in for android.os.Environment: the shared storage is the folder sdcard of the device's data folder.
namespace Android.OS
{
    public static class Environment
    {
        public static Java.IO.File ExternalStorageDirectory =>
            new Java.IO.File(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Android.App.ActivityThread.DataDir, "sdcard")).FullName);
    }
}
