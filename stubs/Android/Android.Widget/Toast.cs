// Stand-in for android.widget.Toast: shown at the device as a printed line.
using Android.App;
using Android.Content;

namespace Android.Widget
{
    public class Toast : Java.Lang.Object
    {
        readonly string text;

        Toast(string text) { this.text = text; }

        /// <summary>
        /// The duration is ignored here; Android shows the toast short or long.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast(text);

        public void Show() => ActivityThread.Show("[toast] " + text);
    }
}
