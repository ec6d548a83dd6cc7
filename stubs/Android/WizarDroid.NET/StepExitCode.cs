// Replaces WizarDroid.NET's StepExitCode: how a step was left.
namespace WizarDroid.NET
{
    public enum StepExitCode
    {
        ExitNext,
        Back,
    }
}
