// Stand-in for android.graphics.PorterDuffXfermode.
namespace Android.Graphics
{
    public class PorterDuffXfermode : Java.Lang.Object
    {
        /// <summary>
        /// The mode is dropped here; Android's PorterDuffXfermode keeps it.
        /// </summary>
        public PorterDuffXfermode(PorterDuff.Mode mode) { }
    }
}
