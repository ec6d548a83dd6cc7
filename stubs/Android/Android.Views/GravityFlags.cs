// Stand-in for android.view.Gravity's values.
namespace Android.Views
{
    public enum GravityFlags
    {
        Center = 17,
    }
}
