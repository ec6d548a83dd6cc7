using Android.App;
using Android.Support.V7.App;

namespace Lanmetix.Droid
{
    [Activity(Label = "Sign In", Theme = "@style/MyTheme")]
    public class SignInActivty : AppCompatActivity
    {
    }
}
