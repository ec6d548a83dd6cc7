// Replaces WizarDroid.NET's [WizardState]: a field so marked is handed by name between the wizard's layout and its steps.
using System;

namespace WizarDroid.NET.Persistence
{
    [AttributeUsage(AttributeTargets.Field)]
    public class WizardStateAttribute : Attribute
    {
    }
}
