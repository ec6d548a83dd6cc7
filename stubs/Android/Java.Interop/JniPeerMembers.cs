// Stand-in for Java.Interop.JniPeerMembers: a binding class's JNI type and its member calls, carried out by JNIEnv.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Ignores the signature, type and arguments and only takes a new counter handle from
            /// Java.Lang.Object's table, where the real method creates the Java object;
            /// FinishCreateInstance then passes the constructor call to JNIEnv.CreatePeer.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Java.Lang.Object.NewHandle());
            }

            public void FinishCreateInstance(string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                JNIEnv.CreatePeer(self.Handle, members.JniPeerTypeName, constructorSignature, parameters);
            }

            /// <summary>
            /// Dispatches through JNIEnv.Invoke on the .NET type of the peer found for self, rather
            /// than calling a Java method through JNI as the real class does.
            /// </summary>
            object Invoke(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                var peer = JNIEnv.Peer(self);
                return JNIEnv.Invoke(peer, peer.GetType(), encodedMember, parameters);
            }

            public void InvokeVirtualVoidMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                Invoke(encodedMember, self, parameters);
            }

            public bool InvokeVirtualBooleanMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                return (bool) Invoke(encodedMember, self, parameters);
            }

            public int InvokeVirtualInt32Method(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                return (int) Invoke(encodedMember, self, parameters);
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JNIEnv.ToLocalJniHandle(Invoke(encodedMember, self, parameters)));
            }
        }

        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            object Invoke(string encodedMember, JniArgumentValue* parameters)
            {
                var type = JNIEnv.FindClass(members.JniPeerTypeName) ?? throw new TypeLoadException("No Java-side class " + members.JniPeerTypeName);
                return JNIEnv.Invoke(null, type, encodedMember, parameters);
            }

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
            {
                return (int) Invoke(encodedMember, parameters);
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return new JniObjectReference(JNIEnv.ToLocalJniHandle(Invoke(encodedMember, parameters)));
            }
        }

        // "name.I": the peer's field of that name.
        public sealed class JniInstanceFields
        {
            /// <summary>
            /// Reads a .NET field of the peer by reflection, named by the text before the first
            /// '.', where the real class reads a Java field through JNI.
            /// </summary>
            static System.Reflection.FieldInfo Field(string encodedMember, object peer)
            {
                string name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
                return peer.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                    ?? throw new MissingFieldException(peer.GetType().FullName, name);
            }

            public int GetInt32Value(string encodedMember, Java.Lang.Object self)
            {
                var peer = JNIEnv.Peer(self);
                return (int) Field(encodedMember, peer).GetValue(peer);
            }

            public void SetValue(string encodedMember, Java.Lang.Object self, int value)
            {
                var peer = JNIEnv.Peer(self);
                Field(encodedMember, peer).SetValue(peer, value);
            }
        }
    }
}
