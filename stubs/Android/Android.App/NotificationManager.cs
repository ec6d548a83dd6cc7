// Stand-in for android.app.NotificationManager.
namespace Android.App
{
    public class NotificationManager : Java.Lang.Object
    {
        public void CreateNotificationChannel(NotificationChannel channel) { }
    }
}
