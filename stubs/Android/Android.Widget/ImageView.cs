// Stand-in for android.widget.ImageView: shows the name of its drawable, or the size of its bitmap.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// SetImageResource leaves Drawable null, where Android loads the resource's drawable into it.
    /// </summary>
    public class ImageView : View
    {
        string shown = "";

        public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public Drawable Drawable { get; private set; }

        public void SetImageResource(int resId)
        {
            Drawable = null;
            shown = Resources.NameOf(resId, "drawable");
        }

        public void SetImageBitmap(Bitmap bm)
        {
            Drawable = bm == null ? null : new BitmapDrawable(bm);
            shown = bm == null ? "" : $"bitmap {bm.Width}x{bm.Height}";
        }

        public void SetImageURI(Android.Net.Uri uri) => SetImageBitmap(BitmapFactory.DecodeFile(uri.Path, null));

        internal override string Describe() => shown;
    }
}
