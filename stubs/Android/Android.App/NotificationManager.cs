// Stand-in for android.app.NotificationManager: posts into the device's notification drawer.
namespace Android.App
{
    public class NotificationManager : Java.Lang.Object
    {
        /// <summary>
        /// Registers nothing; Android keeps the channel.
        /// </summary>
        public void CreateNotificationChannel(NotificationChannel channel) { }

        public void Notify(int id, Notification notification) => ActivityThread.Run(() => notification.Post(id));
    }
}
