/*
 * Shows IntroWidgetMain in form_wizard_fragment, on a screen titled Choose Language.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;

namespace Lanmetix.Droid.IntroWidget
{
    [Activity(Label = "Choose Language", Theme = "@style/MyTheme")]
    public class IntroActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.introFragmentWizarActivity);
            // On recreation the fragment manager restores the fragment itself, so adding it again
            // would show two.
            if (savedInstanceState == null)
                SupportFragmentManager.BeginTransaction().Add(Resource.Id.form_wizard_fragment, new IntroWidgetMain()).Commit();
        }
    }
}
