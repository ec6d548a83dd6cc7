// Stand-in for android.widget.Filter: filters on a worker thread, then publishes the results on the UI thread.
using System.Threading.Tasks;
using Java.Lang;

namespace Android.Widget
{
    public abstract class Filter : Object
    {
        protected abstract FilterResults PerformFiltering(ICharSequence constraint);

        protected abstract void PublishResults(ICharSequence constraint, FilterResults results);

        public async void InvokeFilter(string constraint)
        {
            var text = new String(constraint);
            PublishResults(text, await Task.Run(() => PerformFiltering(text)));
        }
    }
}
