// Stand-in for the appcompat library's Toolbar: the activity's title shows at the top of the device's screen.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
