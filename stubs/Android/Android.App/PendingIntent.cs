// Stand-in for android.app.PendingIntent: an activity intent that the device sends for the app later.
using System;
using Android.Content;

namespace Android.App
{
    public class PendingIntent : Java.Lang.Object
    {
        Intent intent;

        /// <summary>
        /// Ignores requestCode and flags, unlike Android.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent { intent = intent };

        public void Send() => Application.Context.StartActivity(intent);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 1073741824,
    }
}
