// Stand-in for the appcompat library's AppCompatActivity.
namespace Android.Support.V7.App
{
    /// <summary>
    /// SetSupportActionBar ignores the toolbar, unlike appcompat, which makes it the action bar.
    /// </summary>
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        public AppCompatActivity() { SupportActionBar = new ActionBar(this); }

        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBar = new ActionBar(this);
    }
}
