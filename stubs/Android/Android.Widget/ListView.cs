// Stand-in for android.widget.ListView: a list of its adapter's items; the device's pick clicks one.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class ListView : AdapterView
    {
        public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
