// Stand-in for android.widget.Filterable: an adapter whose items a Filter chooses.
namespace Android.Widget
{
    public interface IFilterable
    {
        Filter Filter { get; }
    }
}
