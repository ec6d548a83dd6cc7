// Stand-in for the design library's Snackbar: shown at the device as a printed line.
using Android.App;
using Android.Views;

namespace Android.Support.Design.Widget
{
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        readonly string text;

        Snackbar(string text) { this.text = text; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(text);

        public void Show() => ActivityThread.Show("[snackbar] " + text);
    }
}
