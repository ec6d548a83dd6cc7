// Stand-in for android.widget.BaseAdapter: the items an AdapterView shows.
using System;
using Android.Views;

namespace Android.Widget
{
    public abstract class BaseAdapter : Java.Lang.Object
    {
        internal event Action Changed;

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        /// <summary>
        /// Raises Changed instead of notifying registered DataSetObservers as Android does.
        /// </summary>
        public void NotifyDataSetChanged() => Changed?.Invoke();
    }
}
