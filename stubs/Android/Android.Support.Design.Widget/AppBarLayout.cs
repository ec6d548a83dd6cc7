// Stand-in for the design library's AppBarLayout.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Android.Support.Design.Widget
{
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
