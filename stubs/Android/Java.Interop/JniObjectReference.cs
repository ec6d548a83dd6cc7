// Stand-in for Java.Interop.JniObjectReference: a handle handed across the JNI bridge.
using System;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
