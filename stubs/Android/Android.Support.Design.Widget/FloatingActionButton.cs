// Stand-in for the design library's FloatingActionButton.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public class FloatingActionButton : ImageView
    {
        public FloatingActionButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
