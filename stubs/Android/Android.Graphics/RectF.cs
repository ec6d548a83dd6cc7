// Stand-in for android.graphics.RectF.
namespace Android.Graphics
{
    public class RectF : Java.Lang.Object
    {
        /// <summary>
        /// The edges are not copied here, unlike Android's RectF.
        /// </summary>
        public RectF(Rect r) { }
    }
}
