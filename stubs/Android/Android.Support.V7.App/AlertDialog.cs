// Stand-in for the appcompat library's AlertDialog: the platform AlertDialog stand-in under appcompat's name.
using Android.Content;

namespace Android.Support.V7.App
{
    public class AlertDialog : Android.App.AlertDialog
    {
        protected AlertDialog(Context context) : base(context) { }

        public new class Builder : Android.App.AlertDialog.Builder
        {
            public Builder(Context context) : base(context) { }
        }
    }
}
