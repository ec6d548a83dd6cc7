// Stand-in for Refractored.Controls' CircleImageView (Refractored.Controls.CircleImageView package): an ImageView shown in a circle.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Refractored.Controls
{
    public class CircleImageView : ImageView
    {
        public CircleImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
    }
}
