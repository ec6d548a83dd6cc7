/*
 * Turns each Firebase Cloud Messaging message into a local notification showing the message's text
 * data entry, and tapping the notification opens MainActivity.
 */
using Android.App;
using Firebase.Messaging;

namespace Lanmetix.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FireBaseMessagingServices : FirebaseMessagingService
    {
        private Android.App.NotificationManager notificationManager;

        public override void OnMessageReceived(RemoteMessage message)
        {
            SendNotification(message.Data["text"]);
        }

        private void SendNotification(string text)
        {
            var intent = new Android.Content.Intent(this, typeof(MainActivity));
            intent.AddFlags(Android.Content.ActivityFlags.ClearTop);
            // The request code reuses MainActivity.NOTIFICATION_ID. OneShot lets the pending
            // intent fire only once.
            var pendingIntent = PendingIntent.GetActivity(this, MainActivity.NOTIFICATION_ID, intent, PendingIntentFlags.OneShot);
            var notiificationBuilder = new Android.Support.V4.App.NotificationCompat.Builder(this)
                                            .SetSmallIcon(Resource.Drawable.you)
                                            .SetAutoCancel(true)
                                            .SetContentTitle("Subhalagna")
                                            .SetContentText(text)
                                            .SetContentIntent(pendingIntent);

            notificationManager = (Android.App.NotificationManager)GetSystemService(Android.Content.Context.NotificationService);

            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                // Creating a channel whose id already exists does not duplicate it, so calling
                // this on every message is harmless.
                NotificationChannel notificationChannel = new NotificationChannel("1001", "NOTIFICATION_CHANNEL_NAME", Android.App.NotificationImportance.High);
                notificationChannel.EnableLights(true);
                notificationChannel.EnableVibration(true);
                // Values alternate between wait and vibrate durations in milliseconds, beginning
                // with a wait.
                notificationChannel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
                notiificationBuilder.SetChannelId("1001");
                notificationManager.CreateNotificationChannel(notificationChannel);
            }

            // Reusing the same id replaces any earlier notification, so only the latest message
            // stays visible.
            if (notificationManager != null)
                notificationManager.Notify(MainActivity.NOTIFICATION_ID, notiificationBuilder.Build());
        }
    }
}
