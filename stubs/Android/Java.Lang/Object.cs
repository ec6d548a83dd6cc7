// Stand-in for Mono.Android's Java.Lang.Object: each object of the stand-in host has a handle in one process-wide table.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        static readonly Dictionary<IntPtr, WeakReference<Object>> peers = new Dictionary<IntPtr, WeakReference<Object>>();
        static long lastHandle;

        public IntPtr Handle { get; private set; }

        public Object()
        {
            SetHandle(NewHandle(), JniHandleOwnership.DoNotTransfer);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public static IntPtr NewHandle()
        {
            lock (peers)
                return new IntPtr(++lastHandle);
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            lock (peers)
            {
                if (Handle != IntPtr.Zero)
                    peers.Remove(Handle);
                Handle = value;
                if (value != IntPtr.Zero)
                    peers[value] = new WeakReference<Object>(this);
            }
        }

        public static Object PeekObject(IntPtr handle)
        {
            lock (peers)
                return handle != IntPtr.Zero && peers.TryGetValue(handle, out var r) && r.TryGetTarget(out var o) ? o : null;
        }

        /// <summary>
        /// Only finds a peer that is already registered and otherwise gives null, where
        /// Mono.Android creates a wrapper of type T; transfer is ignored.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return PeekObject(handle) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>
        /// Does nothing here, so the handle stays mapped; in Mono.Android, Dispose releases the
        /// Java reference.
        /// </summary>
        public virtual void Dispose() { }

        public override string ToString()
        {
            return GetType().FullName + "@" + Handle.ToString("x");
        }
    }
}
