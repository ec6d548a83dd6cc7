// Stand-in for android.view.Menu.
namespace Android.Views
{
    public interface IMenu : Android.Runtime.IJavaObject
    {
        int Size();

        IMenuItem GetItem(int index);

        IMenuItem Add(int groupId, int itemId, int order, string title);
    }
}
