// Stand-in for the support library's Android.Support.V4.Graphics.Drawable namespace: ForgotPassword imports it, calls nothing in it.
namespace Android.Support.V4.Graphics.Drawable
{
    static class DrawableCompat
    {
    }
}
