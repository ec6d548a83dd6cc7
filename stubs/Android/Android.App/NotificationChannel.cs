// Stand-in for android.app.NotificationChannel.
namespace Android.App
{
    public class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// The stub drops id, name and importance; Android's channel keeps them.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance) { }

        public string Description { get; set; }

        public void EnableLights(bool lights) { }

        public void EnableVibration(bool vibration) { }

        public void SetVibrationPattern(long[] pattern) { }
    }

    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
    }
}
