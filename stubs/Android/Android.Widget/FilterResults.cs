// Stand-in for android.widget.Filter.FilterResults.
namespace Android.Widget
{
    public class FilterResults : Java.Lang.Object
    {
        /// <summary>
        /// Android's FilterResults also carries Values; this stub keeps only Count.
        /// </summary>
        public int Count { get; set; }
    }
}
