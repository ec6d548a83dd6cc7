// Stand-in for Mono.Android's Android.Runtime handle types.
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
