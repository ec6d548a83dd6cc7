// Stand-in for android.graphics.drawable.BitmapDrawable.
namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Holds the bitmap only; unlike Android's BitmapDrawable, it has no Draw.
    /// </summary>
    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

        public Bitmap Bitmap { get; }
    }
}
