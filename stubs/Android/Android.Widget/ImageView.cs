// Stand-in for android.widget.ImageView: shows the name of its drawable.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class ImageView : View
    {
        int resId;

        public ImageView(Context context) : base(context) { }

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetImageResource(int resId) => this.resId = resId;

        internal override string Describe() => resId == 0 ? "" : Resources.NameOf(resId, "drawable");
    }
}
