// Stand-in for android.widget.RadioButton: a tap checks it, never unchecks it.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public override void Toggle()
        {
            if (!Checked)
                base.Toggle();
        }
    }
}
