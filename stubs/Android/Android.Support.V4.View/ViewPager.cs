// Stand-in for the support library's ViewPager: a view group holding the page shown.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    public class ViewPager : ViewGroup
    {
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
