/*
 * The launcher screen picks the next activity and finishes. It sends the user to Registration
 * until registered, then SignInActivty until signed in, then IntroActivity while no UserSettings
 * row exists, and otherwise to MainDrawerActivity.
 */
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Lanmetix.Droid.IntroWidget;

namespace Lanmetix.Droid
{
    [Activity(Label = "Lanmetix", MainLauncher = true, NoHistory = true, Theme = "@style/MyTheme.Splash")]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            PrefSettings prefs = new PrefSettings(Application.Context);
            System.Type next = typeof(MainDrawerActivity);
            if (!prefs.GetRegistrationState())
                next = typeof(Registration);
            else if (!prefs.GetSignInState())
                next = typeof(SignInActivty);
            else if (!LibManager.Instance.GetUSDB().GetItems().Any())
                next = typeof(IntroActivity);
            StartActivity(new Intent(Application.Context, next));
            // Finish together with NoHistory keeps this screen off the back stack.
            Finish();
        }
    }
}
