// Stand-in for android.app.Dialog: shown at the device as printed lines, answered by the device's dialog command.
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object
    {
        public Dialog(Context context) { Context = context; }

        public Context Context { get; }

        public virtual void Show()
        {
            ActivityThread.Dialogs.Add(this);
            ActivityThread.Show("[dialog] " + Describe());
        }

        public virtual void Dismiss() => ActivityThread.Dialogs.Remove(this);

        /// <summary>
        /// Only dismisses; Android also calls the cancel listener first.
        /// </summary>
        public virtual void Cancel() => Dismiss();

        // What the device shows of the dialog.
        protected internal virtual string Describe() => GetType().Name;

        // The device's answer (a button or item text); false when the dialog has no such choice.
        protected internal virtual bool Answer(string text) => false;
    }
}
