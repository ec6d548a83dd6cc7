// Stand-in for android.view.MenuItem.
namespace Android.Views
{
    /// <summary>
    /// Only the id and title; Android's MenuItem has many more members.
    /// </summary>
    public interface IMenuItem : Android.Runtime.IJavaObject
    {
        int ItemId { get; }

        Java.Lang.ICharSequence TitleFormatted { get; }
    }
}
