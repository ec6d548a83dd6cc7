// Stand-in for the support library's FragmentTransaction: its operations run on the UI thread when committed.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Support.V4.App
{
    public class FragmentTransaction : Java.Lang.Object
    {
        readonly FragmentManager manager;
        readonly List<Action> ops = new List<Action>();
        readonly List<Action> undo = new List<Action>();
        bool addToBackStack;

        internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment)
        {
            ops.Add(() => manager.Add(fragment, containerViewId));
            undo.Add(() => manager.Remove(fragment));
            return this;
        }

        public FragmentTransaction Replace(int containerViewId, Fragment fragment)
        {
            var removed = new List<Fragment>();
            ops.Add(() =>
            {
                removed.AddRange(manager.Added.Where(f => f.ContainerId == containerViewId));
                removed.ForEach(manager.Remove);
            });
            Add(containerViewId, fragment);
            undo.Add(() => removed.ForEach(f => manager.Add(f, containerViewId)));
            return this;
        }

        public FragmentTransaction AddToBackStack(string name)
        {
            addToBackStack = true;
            return this;
        }

        public int Commit()
        {
            Android.App.ActivityThread.Post(() =>
            {
                ops.ForEach(op => op());
                if (addToBackStack)
                    manager.PushBack(() => undo.ForEach(op => op()));
            });
            return 0;
        }
    }
}
