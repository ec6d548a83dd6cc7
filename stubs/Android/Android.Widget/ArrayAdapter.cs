// Stand-in for android.widget.ArrayAdapter<T>: a list of items shown as text.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    /// <summary>
    /// Ignores the view resource and convertView and returns a new TextView on each call, where
    /// Android inflates the resource.
    /// </summary>
    public class ArrayAdapter<T> : BaseAdapter
    {
        readonly Context context;
        readonly List<T> items;

        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            this.context = context;
            items = objects.ToList();
        }

        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : this(context, textViewResourceId, (IList<T>)objects) { }

        public override int Count => items.Count;

        public override Java.Lang.Object GetItem(int position) => items[position] as Java.Lang.Object ?? new Java.Lang.String(items[position]?.ToString());

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = items[position]?.ToString() };
    }
}
