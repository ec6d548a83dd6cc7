/*
 * The step is complete only while the box is checked; Agreed survives recreation of the step as
 * wizard state and seeds the box.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using WizarDroid.NET;
using WizarDroid.NET.Persistence;

namespace Lanmetix.Droid.IncludeCalWidget
{
    /// <summary>
    /// The person agrees that the chosen kalams are written into a calendar of the phone
    /// </summary>
    class AgreeSelectionKallsWizar : WizardStep
    {
        [WizardState]
        public bool Agreed;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.CalAgreeSelectionLayout, container, false);
            CheckBox agree = view.FindViewById<CheckBox>(Resource.Id.checkboxIAgree);
            // Set before the handler is attached, so restoring the box does not run Agree twice.
            agree.Checked = Agreed;
            agree.CheckedChange += (sender, e) => Agree(e.IsChecked);
            // Reports the restored state to the wizard without waiting for a click.
            Agree(Agreed);
            return view;
        }

        void Agree(bool agreed)
        {
            Agreed = agreed;
            if (agreed)
                NotifyCompleted();
            else
                NotifyIncomplete();
        }
    }
}
