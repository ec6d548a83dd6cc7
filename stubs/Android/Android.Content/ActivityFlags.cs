// Stand-in for android.content.Intent's launch flags.
using System;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
    }
}
