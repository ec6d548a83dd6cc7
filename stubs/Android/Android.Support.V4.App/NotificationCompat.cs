// Stand-in for the support library's NotificationCompat: its Builder builds the platform notification.
using Android.Content;

namespace Android.Support.V4.App
{
    public static class NotificationCompat
    {
        public class Builder : Android.App.Notification.Builder
        {
            public Builder(Context context) : base(context) { }
        }
    }
}
