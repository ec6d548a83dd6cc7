// Stand-in for the support library's FragmentManager: the activity's added fragments; no transaction is added to a back stack.
using System.Collections.Generic;
using System.Linq;

namespace Android.Support.V4.App
{
    /// <summary>
    /// Moves each added fragment straight to the activity's state; PopBackStack does nothing here,
    /// where the support library pops the top back-stack entry.
    /// </summary>
    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        internal readonly List<Fragment> Added = new List<Fragment>();

        internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        public void PopBackStack() { }

        internal void MoveAll(int state)
        {
            foreach (var f in Added.ToList())
                f.MoveTo(activity, state);
        }

        internal void Add(Fragment f, int containerId)
        {
            f.ContainerId = containerId;
            Added.Add(f);
            f.MoveTo(activity, activity.State);
        }

        internal void Remove(Fragment f)
        {
            Added.Remove(f);
            f.MoveTo(activity, 0);
        }
    }
}
