// Stand-in for the support library's RecyclerView: shows a view holder for every item of its adapter.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    /// <summary>
    /// Creates and binds a fresh holder for every item, always with view type 0, on each set or
    /// notify; RecyclerView recycles holders and binds only visible items.
    /// </summary>
    public class RecyclerView : ViewGroup
    {
        Adapter adapter;

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public void SetLayoutManager(LayoutManager layout) { }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter = adapter;
            adapter.View = this;
            Fill();
        }

        public void RequestLayout() { }

        void Fill()
        {
            RemoveAllViews();
            for (int i = 0; i < adapter.ItemCount; i++)
            {
                var holder = adapter.OnCreateViewHolder(this, 0);
                adapter.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal RecyclerView View;

            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged() => View?.Fill();
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView) { ItemView = itemView; }

            public View ItemView { get; }
        }

        public abstract class LayoutManager : Java.Lang.Object { }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context) { }
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;

        public StaggeredGridLayoutManager(int spanCount, int orientation) { }
    }
}
