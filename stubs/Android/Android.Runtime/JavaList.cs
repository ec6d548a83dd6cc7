// Stand-in for Android.Runtime.JavaList<T>: a java.util.List crossing the JNI bridge, as a copied IList<T>.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public class JavaList<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return (JNIEnv.Take(handle, transfer) as IEnumerable)?.Cast<T>().ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return JNIEnv.ToLocalJniHandle(items);
        }
    }
}
