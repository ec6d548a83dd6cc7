// Stand-in for android.app.ActionBar: its layout parameters.
namespace Android.App
{
    public abstract class ActionBar : Java.Lang.Object
    {
        public class LayoutParams : Android.Views.ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }
}
