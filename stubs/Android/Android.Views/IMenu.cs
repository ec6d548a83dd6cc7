// Stand-in for android.view.Menu.
namespace Android.Views
{
    /// <summary>
    /// Only Size and Add; Android's Menu has many more members.
    /// </summary>
    public interface IMenu : Android.Runtime.IJavaObject
    {
        int Size();

        IMenuItem Add(int groupId, int itemId, int order, string title);
    }
}
