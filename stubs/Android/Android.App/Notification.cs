// Stand-in for android.app.Notification and its Builder: a title and a text, printed at the device when posted.
using Android.Content;

namespace Android.App
{
    public class Notification : Java.Lang.Object
    {
        internal string Title, Text;

        public class Builder : Java.Lang.Object
        {
            readonly Notification n = new Notification();

            public Builder(Context context) { }

            public Builder SetContentTitle(string title) { n.Title = title; return this; }

            public Builder SetContentText(string text) { n.Text = text; return this; }

            public Builder SetSmallIcon(int icon) => this;

            public Notification Build() => n;
        }

        internal void Post() => ActivityThread.Show($"[notification] {Title}: {Text}");
    }
}
