// Stand-in for android.widget.ArrayAdapter (Xamarin's non-generic one): CreateFromResource lists a string-array resource.
using Android.Content;

namespace Android.Widget
{
    public class ArrayAdapter : ArrayAdapter<string>
    {
        ArrayAdapter(Context context, string[] items) : base(context, 0, items) { }

        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId) =>
            new ArrayAdapter(context, context.Resources.GetStringArray(textArrayResId));
    }
}
