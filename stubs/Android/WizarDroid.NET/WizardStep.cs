// Replaces WizarDroid.NET's WizardStep: a step of a wizard, a fragment that is told when it is left and tells whether it is completed.
using System;

namespace WizarDroid.NET
{
    public class WizardStep : Android.Support.V4.App.Fragment
    {
        internal bool Required, Completed;
        internal Wizard Wizard;

        public event Action<StepExitCode> StepExited;

        internal bool CanGoNext => !Required || Completed;

        public void NotifyCompleted() => Notify(true);

        public void NotifyIncomplete() => Notify(false);

        void Notify(bool completed)
        {
            Completed = completed;
            Wizard?.Update();
        }

        internal void Exit(StepExitCode code) => StepExited?.Invoke(code);
    }
}
