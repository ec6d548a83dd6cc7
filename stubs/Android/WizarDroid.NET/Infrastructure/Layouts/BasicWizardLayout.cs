// Replaces WizarDroid.NET's BasicWizardLayout: a fragment that inflates the app's wizardroid_basic_wizard layout and shows the current step in its pager over Previous and Next; a swipe of the pager goes next or back too.
using System;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace WizarDroid.NET.Infrastructure.Layouts
{
    public abstract class BasicWizardLayout : Android.Support.V4.App.Fragment
    {
        Button previous, next;
        internal int PagerId;
        internal Android.Support.V4.View.ViewPager Pager;

        public Wizard Wizard { get; private set; }

        public string NextButtonText
        {
            get => next.Text;
            set => next.Text = value;
        }

        public event Action WizardCompleted;

        public abstract WizardFlow OnSetup();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Id("wizardroid_basic_wizard", "layout"), container, false);
            previous = view.FindViewById<Button>(Id("wizard_button_previous", "id"));
            next = view.FindViewById<Button>(Id("wizard_button_next", "id"));
            PagerId = Id("wpager", "id");
            Pager = view.FindViewById<Android.Support.V4.View.ViewPager>(PagerId);
            Pager.Swiped += next => { if (next) Wizard.GoNext(); else Wizard.GoBack(); };
            previous.Click += (s, e) => Wizard.GoBack();
            next.Click += (s, e) => Wizard.GoNext();
            Wizard = new Wizard(this, OnSetup());
            return view;
        }

        int Id(string name, string type) => Resources.GetIdentifier(name, type, Activity.PackageName);

        internal void Update(bool canGoBack, bool canGoNext)
        {
            previous.Enabled = canGoBack;
            next.Enabled = canGoNext;
        }

        internal void Complete() => WizardCompleted?.Invoke();
    }
}
