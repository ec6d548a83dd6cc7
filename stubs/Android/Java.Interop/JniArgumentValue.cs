// Stand-in for Java.Interop.JniArgumentValue: one JNI call argument (int, boolean or object handle).
using System;

namespace Java.Interop
{
    /// <summary>
    /// Only int, bool and handle arguments here; the library's struct also takes other JNI value
    /// types.
    /// </summary>
    public struct JniArgumentValue
    {
        internal readonly int i;
        internal readonly bool z;
        internal readonly IntPtr l;

        public JniArgumentValue(int value) : this()
        {
            i = value;
        }

        public JniArgumentValue(bool value) : this()
        {
            z = value;
        }

        public JniArgumentValue(IntPtr value) : this()
        {
            l = value;
        }
    }
}
