// Stand-in for android.widget.AutoCompleteTextView: typing filters its adapter; the items found drop down below it, and the device's pick clicks one.
using System;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    /// <summary>
    /// Filters from two typed characters, Android's default threshold, and shows the list once the
    /// adapter reports matches.
    /// </summary>
    public class AutoCompleteTextView : EditText
    {
        bool showing, picking;

        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            DropDown = new ListView(context, null);
            DropDown.ItemClick += (s, e) =>
            {
                picking = true;
                Text = DropDown.ItemText(e.Position);
                picking = false;
                ItemClick?.Invoke(this, e);
            };
            TextChanged += (s, e) =>
            {
                showing = false;
                if (!picking && Text.Length >= 2)
                    (Adapter as IFilterable)?.Filter.InvokeFilter(Text);
            };
        }

        internal ListView DropDown { get; }

        public BaseAdapter Adapter
        {
            get => DropDown.Adapter;
            set
            {
                DropDown.Adapter = value;
                value.Changed += () => showing = value.Count > 0;
            }
        }

        public event EventHandler<AdapterView.ItemClickEventArgs> ItemClick;

        internal override string Describe() =>
            base.Describe() + (showing ? " [" + string.Join(" | ", Enumerable.Range(0, Adapter.Count).Select(DropDown.ItemText)) + "]" : "");
    }
}
