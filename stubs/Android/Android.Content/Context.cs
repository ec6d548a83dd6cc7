// Stand-in for android.content.Context.
using System;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        protected Context() { }

        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
