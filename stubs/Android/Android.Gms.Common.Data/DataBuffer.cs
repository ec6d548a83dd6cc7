// Stand-in for Google Play services' data buffers: the items a call found, with its Status.
using System.Collections;
using System.Collections.Generic;
using Android.Gms.Common.Apis;

namespace Android.Gms.Common.Data
{
    public abstract class DataBuffer<T> : Java.Lang.Object, IEnumerable<T>
    {
        readonly List<T> items;

        protected DataBuffer(List<T> items)
        {
            this.items = items;
            Status = new Statuses(items.Count > 0);
        }

        public Statuses Status { get; }

        // Holds no native memory here: nothing to free.
        public void Release() { }

        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
