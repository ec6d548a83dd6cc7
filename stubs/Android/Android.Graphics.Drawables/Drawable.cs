// Stand-in for android.graphics.drawable.Drawable: a drawable resource or a bitmap, never painted.
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}
