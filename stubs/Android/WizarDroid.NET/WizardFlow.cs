// Replaces WizarDroid.NET's WizardFlow: the wizard's steps in order; a required step must be completed before Next.
using System.Collections.Generic;

namespace WizarDroid.NET
{
    public class WizardFlow
    {
        internal readonly List<WizardStep> Steps = new List<WizardStep>();

        public class Builder
        {
            readonly WizardFlow flow = new WizardFlow();

            public Builder AddStep(WizardStep step, bool required = false)
            {
                step.Required = required;
                flow.Steps.Add(step);
                return this;
            }

            public WizardFlow Create() => flow;
        }
    }
}
