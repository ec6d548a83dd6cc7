// Stand-in for android.widget.Switch.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class Switch : CompoundButton
    {
        public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
