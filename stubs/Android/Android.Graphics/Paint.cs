// Stand-in for android.graphics.Paint.
namespace Android.Graphics
{
    public class Paint : Java.Lang.Object
    {
        public bool AntiAlias { get; set; }

        /// <summary>
        /// Keeps no mode, unlike Android's Paint, though it returns its argument as Android does.
        /// </summary>
        public PorterDuffXfermode SetXfermode(PorterDuffXfermode xfermode) => xfermode;
    }
}
