// Stand-in for the support library's FragmentTransaction: its operations run on the UI thread when committed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Support.V4.App
{
    /// <summary>
    /// Queues steps that run in one later UI post; Commit returns 0, where the support library
    /// returns -1 when no back stack is used.
    /// </summary>
    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> ops = new List<Action>();

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            ops.Add(() => manager.Add(fragment, containerViewId));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            ops.Add(() => manager.Added.Where(f => f.ContainerId == containerViewId).ToList().ForEach(manager.Remove));
            return Add(containerViewId, fragment);
        }

        public int Commit()
        {
            Android.App.ActivityThread.Post(() => ops.ForEach(op => op()));
            return 0;
        }
    }
}
