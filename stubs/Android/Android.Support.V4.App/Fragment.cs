// Stand-in for the support library's Fragment: moved through its lifecycle by its activity's FragmentManager.
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    /// <summary>
    /// Runs the lifecycle callbacks in Android's order, but every savedInstanceState is null, and
    /// there is no OnPause, OnDestroyView or OnDetach, all of which the support library also calls.
    /// </summary>
    public class Fragment : Java.Lang.Object
    {
        internal int ContainerId, State;

        public FragmentActivity Activity { get; private set; }

        public Context Context => Activity;

        public View View { get; private set; }

        public Resources Resources => Activity.Resources;

        public bool IsAdded => Activity != null;

        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;

        public virtual void OnAttach(Context context) { }

        public virtual void OnCreate(Bundle savedInstanceState) { }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }

        public virtual void OnStart() { }

        public virtual void OnResume() { }

        public virtual void OnStop() { }

        public virtual void OnDestroy() { }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data) { }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        public void RequestPermissions(string[] permissions, int requestCode) => ActivityCompat.RequestPermissions(Activity, permissions, requestCode);

        public string GetString(int resId) => Resources.GetString(resId);

        public void StartActivity(Intent intent) => Activity.StartActivity(intent);

        public void StartActivityForResult(Intent intent, int requestCode) => Activity.StartActivityFromFragment(this, intent, requestCode);

        // Moves this fragment of the activity up or down to the state 0 (gone), 1 (view created), 2 (started) or 3 (resumed).
        internal void MoveTo(FragmentActivity activity, int state)
        {
            if (State == 0 && state > 0)
            {
                Activity = activity;
                OnAttach(activity);
                OnCreate(null);
                var container = activity.FindViewById<ViewGroup>(ContainerId);
                View = OnCreateView(activity.LayoutInflater, container, null);
                if (View != null)
                {
                    container.AddView(View);
                    OnViewCreated(View, null);
                }
                State = 1;
            }
            if (State == 1 && state > 1)
                OnStart();
            if (State < 3 && state == 3)
                OnResume();
            if (State >= 2 && state < 2)
                OnStop();
            if (State > 0 && state == 0)
            {
                View?.Parent?.RemoveView(View);
                OnDestroy();
                Activity = null;
            }
            State = state;
        }
    }
}
