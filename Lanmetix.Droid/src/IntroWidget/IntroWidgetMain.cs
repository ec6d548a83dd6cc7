/*
 * Runs the intro wizard as a WizarDroid flow with one step, the language selection step, and
 * restyles the base wizard layout once it is inflated. OnSetup builds the flow. OnCreateView lets
 * the base class inflate its standard layout, then puts a layered background on the container and
 * recolors and realigns its previous and next buttons.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using WizarDroid.NET;
using WizarDroid.NET.Infrastructure.Layouts;
using WizarDroid.NET.Persistence;

namespace Lanmetix.Droid.IntroWidget
{
    class IntroWidgetMain : BasicWizardLayout
    {
        Context ctx;
        /// <summary>
        /// Marked [WizardState] under the same name as the field in LangSelectionWizard, which
        /// assigns it when the step exits. The starting value matches that step's own default.
        /// </summary>
        [WizardState]
        public string Langage = "Telugu";

        public override void OnAttach(Context context)
        {
            ctx = context;
            base.OnAttach(context);

        }
        public override WizardFlow OnSetup()
        {
            return new WizardFlow.Builder()
                    .AddStep(new LangSelectionWizard())
                    .Create();
        }
        public override Android.Views.View OnCreateView(LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            View returnView = base.OnCreateView(inflater, container, savedInstanceState);
            // If the inflated layout lacks any of these ids, the resulting exception is caught and
            // shown as a snackbar. The unstyled view is still returned.
            try
            {
                LinearLayout superlinlay = (LinearLayout)returnView.FindViewById(Resource.Id.introlinsuper);
                superlinlay.SetBackgroundResource(Resource.Drawable.layer_list_foreground);

                Button backButton = (Button)returnView.FindViewById(Resource.Id.wizard_button_previous);
                Button nextButton = (Button)returnView.FindViewById(Resource.Id.wizard_button_next);
                backButton.SetBackgroundColor(Android.Graphics.Color.White);
                nextButton.SetBackgroundColor(Android.Graphics.Color.Transparent);
                backButton.TextAlignment = (Android.Views.TextAlignment.ViewStart);
                nextButton.TextAlignment = (Android.Views.TextAlignment.ViewEnd);
                backButton.SetTextColor(Color.Black);
                nextButton.SetTextColor(Color.WhiteSmoke);
            }
            catch (System.Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(returnView, "IntroWidgetMain", "OnCreateView", "Error in creating IntroWidget", ex);
            }
            return returnView;
        }


    }
}
