using Android.App;
using Android.Support.V7.App;

namespace Lanmetix.Droid.IntroWidget
{
    [Activity(Label = "Choose Language", Theme = "@style/MyTheme")]
    public class IntroActivity : AppCompatActivity
    {
    }
}
