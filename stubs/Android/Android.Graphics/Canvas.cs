// Stand-in for android.graphics.Canvas: draws nothing, a device is not a renderer.
namespace Android.Graphics
{
    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap) { }

        public void DrawARGB(int a, int r, int g, int b) { }

        public void DrawOval(RectF oval, Paint paint) { }

        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
    }
}
