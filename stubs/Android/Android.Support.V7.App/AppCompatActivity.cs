// Stand-in for the appcompat library's AppCompatActivity.
namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
    }
}
