// Stand-in for android.widget.CompoundButton: a tap toggles Checked and raises CheckedChange.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public abstract class CompoundButton : Button
    {
        bool isChecked;

        protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                // Unlike Android, no guard keeps a handler that sets Checked again from raising
                // CheckedChange inside this call.
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual void Toggle() => Checked = !Checked;

        public override bool PerformClick()
        {
            Toggle();
            return base.PerformClick();
        }

        internal override string Describe() => base.Describe() + (Checked ? " on" : " off");

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }

            public bool IsChecked { get; }
        }
    }
}
