// Stand-in for android.app.Notification and its Builder: a title, a text and the intent a tap sends, kept in the device's drawer when posted.
using Android.Content;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        internal string Title, Text;
        internal int Id;
        internal PendingIntent ContentIntent;
        internal bool AutoCancel;

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context) { }

            public Builder SetContentTitle(string title) { n.Title = title; return this; }

            public Builder SetContentText(string text) { n.Text = text; return this; }

            public Builder SetSmallIcon(int icon) => this;

            public Builder SetAutoCancel(bool autoCancel) { n.AutoCancel = autoCancel; return this; }

            public Builder SetContentIntent(PendingIntent intent) { n.ContentIntent = intent; return this; }

            public Builder SetChannelId(string channelId) => this;

            public Notification Build() => n;
        }

        public override string ToString() => $"{Title}: {Text}";

        // Posted under an id: it takes the place of the app's notification with that id.
        internal void Post(int id)
        {
            Id = id;
            ActivityThread.Notifications.RemoveAll(x => x.Id == id);
            ActivityThread.Notifications.Add(this);
            ActivityThread.Show("[notification] " + this);
        }

        // Tapped in the drawer: sends its intent and, when it cancels itself, leaves the drawer.
        internal void Tap()
        {
            if (AutoCancel)
                ActivityThread.Notifications.Remove(this);
            ContentIntent?.Send();
        }
    }
}
