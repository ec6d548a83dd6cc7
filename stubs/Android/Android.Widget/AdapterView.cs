// Stand-in for android.widget.AdapterView: a view of an adapter's items; the device picks one.
using System;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Raises selection and click events only when the device picks an item.
    /// </summary>
    public abstract class AdapterView : ViewGroup
    {
        BaseAdapter adapter;

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public BaseAdapter Adapter
        {
            get => adapter;
            set
            {
                adapter = value;
                SetAdapter();
            }
        }

        public int SelectedItemPosition { get; protected set; } = -1;

        public Java.Lang.Object SelectedItem => SelectedItemPosition >= 0 ? adapter.GetItem(SelectedItemPosition) : null;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        public event EventHandler<ItemClickEventArgs> ItemClick;

        internal virtual void SetAdapter() { }

        internal void Select(int position)
        {
            SelectedItemPosition = position;
            // Passes no view and gives the position as the id, where Android passes the item's
            // view and the adapter's item id.
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, null, position, position));
        }

        // The device's pick: a click on the item (a spinner selects it).
        internal virtual void Pick(int position) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, null, position, position));

        // An item's text as the device shows it.
        internal string ItemText(int position)
        {
            var item = adapter.GetItem(position)?.ToString();
            return item ?? (adapter.GetView(position, null, this) as TextView)?.Text;
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) { Position = position; }

            public int Position { get; }
        }

        public class ItemClickEventArgs : ItemSelectedEventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
    }
}
