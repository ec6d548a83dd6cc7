// Stand-in for android.app.AlertDialog: title, message, items and buttons; an answered item or button runs its handler and dismisses the dialog.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
    public class AlertDialog : Dialog
    {
        internal string Title, Message;
        internal string[] Items = new string[0];
        internal EventHandler<DialogClickEventArgs> ItemsHandler;
        internal readonly List<(string Text, int Which, EventHandler<DialogClickEventArgs> Handler)> Buttons =
            new List<(string, int, EventHandler<DialogClickEventArgs>)>();

        protected AlertDialog(Context context) : base(context) { }

        protected internal override string Describe() =>
            string.Join(" | ", new[] { Title, Message, Items.Length > 0 ? "items: " + string.Join(", ", Items) : null,
                Buttons.Count > 0 ? "buttons: " + string.Join(", ", Buttons.Select(b => b.Text)) : null }.Where(s => s != null));

        protected internal override bool Answer(string text)
        {
            int item = Array.FindIndex(Items, i => string.Equals(i, text, StringComparison.OrdinalIgnoreCase));
            var button = Buttons.FirstOrDefault(b => string.Equals(b.Text, text, StringComparison.OrdinalIgnoreCase));
            if (item < 0 && button.Text == null)
                return false;
            Dismiss();
            if (item >= 0)
                ItemsHandler?.Invoke(this, new DialogClickEventArgs(item));
            else
                button.Handler?.Invoke(this, new DialogClickEventArgs(button.Which));
            return true;
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;

            public Builder(Context context) { dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { dialog.Title = title; return this; }

            public Builder SetMessage(string message) { dialog.Message = message; return this; }

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Items = items;
                dialog.ItemsHandler = handler;
                return this;
            }

            /// <summary>
            /// Each call adds another button. Android keeps one positive and one negative button,
            /// so a second call there replaces the first.
            /// </summary>
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -1, handler);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -2, handler);

            Builder Button(string text, int which, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons.Add((text, which, handler));
                return this;
            }

            /// <summary>
            /// Create hands back the one dialog being filled. Android builds a new dialog on each
            /// call.
            /// </summary>
            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }
}
