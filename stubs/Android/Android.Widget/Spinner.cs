// Stand-in for android.widget.Spinner: selects its first item when given an adapter, as Android does at layout.
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// SetSelection raises ItemSelected at once, where Android reports it after the next layout.
    /// </summary>
    public class Spinner : AdapterView
    {
        public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetSelection(int position)
        {
            if (position != SelectedItemPosition)
                Select(position);
        }

        internal override void SetAdapter()
        {
            SelectedItemPosition = -1;
            if (Adapter?.Count > 0)
                Post(() => SetSelection(SelectedItemPosition < 0 ? 0 : SelectedItemPosition));
        }

        internal override void Pick(int position) => SetSelection(position);

        internal override string Describe() => SelectedItemPosition >= 0 ? $"\"{ItemText(SelectedItemPosition)}\"" : "";
    }
}
