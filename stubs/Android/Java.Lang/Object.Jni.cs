// Stand-in for the JNI-facing members of Mono.Android's Java.Lang.Object; a binding class overrides them with its own.
using System;
using Java.Interop;

namespace Java.Lang
{
    public partial class Object
    {
        public virtual JniPeerMembers JniPeerMembers
        {
            get { return null; }
        }

        protected virtual IntPtr ThresholdClass
        {
            get { return IntPtr.Zero; }
        }

        protected virtual Type ThresholdType
        {
            get { return GetType(); }
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
