// Replaces WizarDroid.NET's Wizard: moves through a flow's steps, one at a time in the layout's pager, handing [WizardState] fields on by name.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WizarDroid.NET.Infrastructure.Layouts;
using WizarDroid.NET.Persistence;

namespace WizarDroid.NET
{
    public class Wizard
    {
        readonly BasicWizardLayout layout;
        readonly List<WizardStep> steps;
        readonly Dictionary<string, object> state = new Dictionary<string, object>();
        int current;

        internal Wizard(BasicWizardLayout layout, WizardFlow flow)
        {
            this.layout = layout;
            steps = flow.Steps;
            Save(layout);
            Show();
        }

        WizardStep Step => steps[current];

        // Leaves the step (if it may be left) for the next one, or completes the wizard on the last step.
        public void GoNext()
        {
            if (!Step.CanGoNext)
                return;
            Leave(StepExitCode.ExitNext);
            if (current == steps.Count - 1)
                layout.Complete();
            else
            {
                current++;
                Show();
            }
        }

        public void GoBack()
        {
            if (current == 0)
                return;
            Leave(StepExitCode.Back);
            current--;
            Show();
        }

        void Leave(StepExitCode code)
        {
            Step.Exit(code);
            Save(Step);
            Load(layout);
        }

        void Show()
        {
            Step.Wizard = this;
            Load(Step);
            layout.FragmentManager.BeginTransaction().Replace(layout.PagerId, Step).Commit();
            Update();
            layout.Pager.Scrolled(current);
        }

        internal void Update() => layout.Update(current > 0, Step.CanGoNext);

        static IEnumerable<FieldInfo> Fields(object o) => o.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
            .Where(f => f.IsDefined(typeof(WizardStateAttribute)));

        void Save(object o)
        {
            foreach (var f in Fields(o))
                state[f.Name] = f.GetValue(o);
        }

        void Load(object o)
        {
            foreach (var f in Fields(o))
                if (state.TryGetValue(f.Name, out var value))
                    f.SetValue(o, value);
        }
    }
}
