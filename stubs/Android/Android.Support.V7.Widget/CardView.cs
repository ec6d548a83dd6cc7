// Stand-in for the cardview library's CardView: a frame around its children.
using Android.Content;
using Android.Util;

namespace Android.Support.V7.Widget
{
    public class CardView : Android.Widget.FrameLayout
    {
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
