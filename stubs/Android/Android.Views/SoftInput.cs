// Stand-in for android.view.WindowManager.LayoutParams' soft input modes.
using System;

namespace Android.Views
{
    [Flags]
    public enum SoftInput
    {
        StateHidden = 2,
    }
}
