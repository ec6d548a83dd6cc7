// Stand-in for the support library's ResourcesCompat: a drawable resource of the app, as a blank drawable.
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Support.V4.Content.Res
{
    public static class ResourcesCompat
    {
        public static Drawable GetDrawable(Resources res, int id, Resources.Theme theme) =>
            res.NameOf(id, "drawable") != null ? new Drawable() : throw new Resources.NotFoundException($"Resource ID #0x{id:x}");
    }
}
