// Stand-in for the design library's Snackbar: shown at the device as a printed line; one with an action waits like a dialog (`dialog <action>` taps it).
using System;
using Android.App;
using Android.Content.Res;
using Android.Views;

namespace Android.Support.Design.Widget
{
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthLong = 0;

        readonly string text;
        string actionText;
        Action<View> action;

        Snackbar(string text) { this.text = text; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(text);

        public static Snackbar Make(View view, int resId, int duration) => new Snackbar(Resources.System.GetString(resId));

        public Snackbar SetAction(int resId, Action<View> listener)
        {
            actionText = Resources.System.GetString(resId);
            action = listener;
            return this;
        }

        public void Show()
        {
            if (action == null)
                ActivityThread.Show("[snackbar] " + text);
            else
                new AlertDialog.Builder(Application.Context).SetTitle("Snackbar").SetMessage(text).SetPositiveButton(actionText, (s, e) => action(null)).Show();
        }
    }
}
