// Stand-in for Android.Views.TextAlignment.
namespace Android.Views
{
    public enum TextAlignment
    {
        Center = 4,
        ViewStart = 5,
        ViewEnd = 6,
    }
}
