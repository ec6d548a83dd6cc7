// Stand-in for android.graphics.Rect.
namespace Android.Graphics
{
    public class Rect : Java.Lang.Object
    {
        /// <summary>
        /// The coordinates are dropped; Android's Rect keeps them as fields.
        /// </summary>
        public Rect(int left, int top, int right, int bottom) { }
    }
}
