// Stand-in for the support library's ContextCompat.
using Android.Content;

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();
    }
}
