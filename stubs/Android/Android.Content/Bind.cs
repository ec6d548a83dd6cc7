// Stand-in for android.content.Context's bind flags.
using System;

namespace Android.Content
{
    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
    }
}
