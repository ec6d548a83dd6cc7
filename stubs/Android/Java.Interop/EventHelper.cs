// Stand-in for Java.Interop.EventHelper: a binding event shares one Implementor, handed to the Java side once.
using System;

namespace Java.Interop
{
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add) where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
            {
                impl = creator();
                implementor = new WeakReference(impl);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove) where TImplementor : Java.Lang.Object, TInterface
        {
            if (!(implementor?.Target is TImplementor impl))
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
