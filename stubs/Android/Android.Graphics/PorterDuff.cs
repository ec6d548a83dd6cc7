// Stand-in for android.graphics.PorterDuff: the transfer modes.
namespace Android.Graphics
{
    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode
        {
            SrcIn,
        }
    }
}
