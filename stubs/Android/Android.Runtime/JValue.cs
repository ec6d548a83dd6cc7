// Stand-in for Android.Runtime.JValue: a JNIEnv call argument, laid out as a JniArgumentValue.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public struct JValue
    {
        readonly JniArgumentValue value;

        public JValue(int value)
        {
            this.value = new JniArgumentValue(value);
        }

        public JValue(bool value)
        {
            this.value = new JniArgumentValue(value);
        }

        public JValue(IntPtr value)
        {
            this.value = new JniArgumentValue(value);
        }
    }
}
