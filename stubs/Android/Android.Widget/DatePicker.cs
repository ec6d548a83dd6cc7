// Stand-in for android.widget.DatePicker.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
