// Stand-in for Java.Interop.JniType: a JNI class, known by its class handle.
namespace Java.Interop
{
    public sealed class JniType
    {
        public JniType(string jniTypeName)
        {
            PeerReference = new JniObjectReference(Android.Runtime.JNIEnv.ClassRef(jniTypeName));
        }

        public JniObjectReference PeerReference { get; }
    }
}
