// Stand-in for Android.Runtime.JNIEnv: the bridge between the bindings and their Java side, which is plain C#.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Android.Runtime
{
    // The Java side of JNI type "a/b/C$D" is the C# class a.b.C+D, from a loaded assembly or a *.dll beside the app.
    // A created binding object's handle is also its peer's: the peer is made with the converted constructor arguments.
    // "name.(signature)" calls the peer's method of that name (any case) whose parameters fit: I int, Z bool, L an object
    // (the peer of a handle, else its Java.Lang.Object, string or list). Results go back as handles (ToLocalJniHandle).
    // Callbacks: the peer keeps the C# listener it is handed (Implementor or app object) and calls it directly; to hand
    // over itself it passes Java.Lang.Object.GetObject<T>(JNIEnv.ToLocalJniHandle(this), ...). C# overrides are not called.
    public static class JNIEnv
    {
        static readonly Dictionary<IntPtr, object> peers = new Dictionary<IntPtr, object>(), locals = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> peerHandles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type>();
        static readonly Dictionary<string, IntPtr> classRefs = new Dictionary<string, IntPtr>();
        static readonly List<string> methodIds = new List<string>();
        static bool scanned;
#pragma warning disable CS0414
        [ThreadStatic] static object lastResult; // keeps a result alive until the caller holds it, as a JNI local reference
#pragma warning restore CS0414

        internal static Type FindClass(string jniName)
        {
            lock (javaTypes)
            {
                if (javaTypes.TryGetValue(jniName, out var type))
                    return type;
                string name = jniName.Replace('/', '.').Replace('$', '+');
                Func<Type> find = () => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
                type = find();
                if (type == null && !scanned)
                {
                    scanned = true;
                    foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                        try { Assembly.LoadFrom(file); } catch (BadImageFormatException) { } catch (FileLoadException) { }
                    type = find();
                }
                if (type != null)
                    javaTypes[jniName] = type;
                return type;
            }
        }

        internal static IntPtr ClassRef(string jniName)
        {
            lock (classRefs)
            {
                if (!classRefs.TryGetValue(jniName, out var handle))
                    classRefs[jniName] = handle = Java.Lang.Object.NewHandle();
                return handle;
            }
        }

        internal static object Resolve(IntPtr handle)
        {
            lock (peers)
                if (peers.TryGetValue(handle, out var value) || locals.TryGetValue(handle, out value))
                    return value;
            return Java.Lang.Object.PeekObject(handle);
        }

        internal static object Take(IntPtr handle, JniHandleOwnership transfer)
        {
            var value = Resolve(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(handle);
            return value;
        }

        internal static object Peer(Java.Lang.Object self)
        {
            lock (peers)
                return peers.TryGetValue(self.Handle, out var peer) ? peer : throw new InvalidOperationException("No Java-side peer for " + self);
        }

        internal static unsafe void CreatePeer(IntPtr handle, string jniName, string signature, JniArgumentValue* args)
        {
            var type = FindClass(jniName) ?? throw new TypeLoadException("No Java-side class " + jniName);
            var values = Arguments(signature, args, out var kinds);
            var ctor = Match(type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic), kinds, values, jniName + signature);
            var peer = RuntimeHelpers.GetUninitializedObject(type);
            lock (peers)
            {
                peers[handle] = peer;
                peerHandles[peer] = handle;
            }
            ctor.Invoke(peer, BindingFlags.DoNotWrapExceptions, null, values, null);
        }

        internal static unsafe object Invoke(object target, Type type, string member, JniArgumentValue* args)
        {
            int dot = member.IndexOf('.');
            string name = member.Substring(0, dot);
            var values = Arguments(member.Substring(dot + 1), args, out var kinds);
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static | BindingFlags.FlattenHierarchy : BindingFlags.Instance);
            var methods = type.GetMethods(flags).Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
            return Match(methods, kinds, values, type + "." + member).Invoke(target, BindingFlags.DoNotWrapExceptions, null, values, null);
        }

        static unsafe object[] Arguments(string signature, JniArgumentValue* args, out string kinds)
        {
            kinds = "";
            for (int i = 1; signature[i] != ')'; i++)
            {
                kinds += signature[i];
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
            }
            var values = new object[kinds.Length];
            for (int i = 0; i < values.Length; i++)
                values[i] = kinds[i] switch
                {
                    'I' => args[i].i,
                    'Z' => args[i].z,
                    'L' => Resolve(args[i].l),
                    _ => throw new NotSupportedException(signature),
                };
            return values;
        }

        static T Match<T>(IEnumerable<T> candidates, string kinds, object[] values, string member) where T : MethodBase
        {
            return candidates.FirstOrDefault(m =>
            {
                var ps = m.GetParameters();
                return ps.Length == values.Length && ps.Select((p, i) => kinds[i] == 'L'
                    ? !p.ParameterType.IsValueType && (values[i] == null || p.ParameterType.IsInstanceOfType(values[i]))
                    : p.ParameterType == values[i].GetType()).All(fits => fits);
            }) ?? throw new MissingMethodException("No Java-side member " + member);
        }

        /// <summary>
        /// A peer or Java object gets its one fixed handle every time, where real JNI makes a new
        /// local reference on each call.
        /// </summary>
        public static IntPtr ToLocalJniHandle(object value)
        {
            lastResult = value;
            if (value == null)
                return IntPtr.Zero;
            lock (peers)
            {
                if (peerHandles.TryGetValue(value, out var handle))
                    return handle;
                if (value is IJavaObject javaObject)
                    return javaObject.Handle;
                locals[handle = Java.Lang.Object.NewHandle()] = value;
                return handle;
            }
        }

        public static IntPtr NewString(string text)
        {
            return ToLocalJniHandle(text);
        }

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            return Take(handle, transfer)?.ToString();
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (peers)
                locals.Remove(handle);
        }

        /// <summary>
        /// This returns the handle itself, because no separate global reference exists here, and
        /// DeleteGlobalRef does nothing.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr handle)
        {
            return handle;
        }

        public static void DeleteGlobalRef(IntPtr handle)
        {
        }

        /// <summary>
        /// The class name and signature are ignored and no object stands behind the new handle,
        /// where Xamarin's creates an instance of that Java class.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature)
        {
            return Java.Lang.Object.NewHandle();
        }

        // An Implementor's Java class (mono/...) has no Java-side body: its C# object is what the Java side calls.
        public static void FinishCreateInstance(IntPtr handle, string signature)
        {
        }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            return ClassRef(Resolve(handle).GetType().FullName.Replace('.', '/').Replace('+', '$'));
        }

        public static string GetClassNameFromInstance(IntPtr handle)
        {
            return Resolve(handle)?.GetType().FullName.Replace('+', '$');
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr klass)
        {
            string name;
            lock (classRefs)
                name = classRefs.First(c => c.Value == klass).Key;
            return FindClass(name)?.IsInstanceOfType(Resolve(handle)) == true;
        }

        /// <summary>
        /// Each call records a new id, even for a method looked up before, and the method is not
        /// checked until it is called, where real JNI fails at lookup.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr klass, string name, string signature)
        {
            lock (methodIds)
            {
                methodIds.Add(name + "." + signature);
                return new IntPtr(methodIds.Count);
            }
        }

        /// <summary>
        /// Only int, boolean and object parameters are handled, and any other JNI type in the
        /// signature throws NotSupportedException, where real JNI passes all types.
        /// </summary>
        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args)
        {
            string member;
            lock (methodIds)
                member = methodIds[(int) methodId - 1];
            var target = Resolve(handle);
            Invoke(target, target.GetType(), member, (JniArgumentValue*) args);
        }
    }
}
