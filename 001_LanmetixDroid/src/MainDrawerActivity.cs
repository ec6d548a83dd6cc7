using Android.App;
using Android.Support.V7.App;

namespace Lanmetix.Droid
{
    [Activity(Label = "Lanmetix", Theme = "@style/MyTheme")]
    public class MainDrawerActivity : AppCompatActivity
    {
    }
}
