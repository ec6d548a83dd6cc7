// Stand-in for the support library's FragmentActivity: its fragments follow its lifecycle.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    /// <summary>
    /// Moves its fragments after each of its own lifecycle steps, and destroys them before itself.
    /// </summary>
    public class FragmentActivity : Activity
    {
        readonly Dictionary<int, Fragment> resultFragments = new Dictionary<int, Fragment>();

        public FragmentActivity() { SupportFragmentManager = new FragmentManager(this); }

        public FragmentManager SupportFragmentManager { get; }

        // The answer to a permission request goes on to the fragments, whichever asked.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            foreach (var f in SupportFragmentManager.Added.ToArray())
                f.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        internal void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            resultFragments[requestCode] = fragment;
            StartActivityForResult(intent, requestCode);
        }

        internal override void Start()
        {
            base.Start();
            SupportFragmentManager.MoveAll(State);
        }

        internal override void Pause()
        {
            base.Pause();
            SupportFragmentManager.MoveAll(State);
        }

        internal override void Stop()
        {
            base.Stop();
            SupportFragmentManager.MoveAll(State);
        }

        internal override void Destroy()
        {
            SupportFragmentManager.MoveAll(0);
            base.Destroy();
        }

        internal override void ActivityResult(int requestCode, Result resultCode, Intent data)
        {
            // Results are routed by the bare request code, where the support library packs the
            // asking fragment's index into the code.
            if (resultFragments.Remove(requestCode, out var fragment))
                fragment.OnActivityResult(requestCode, (int)resultCode, data);
            else
                base.ActivityResult(requestCode, resultCode, data);
        }
    }
}
