// Stand-in for android.widget.CheckBox.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context, null) { }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
