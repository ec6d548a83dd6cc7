// Stand-in for android.app.Service's start results.
namespace Android.App
{
    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1,
    }
}
