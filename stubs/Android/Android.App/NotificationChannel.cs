// Stand-in for android.app.NotificationChannel.
namespace Android.App
{
    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { }

        public string Description { get; set; }
    }

    public enum NotificationImportance
    {
        Default = 3,
    }
}
