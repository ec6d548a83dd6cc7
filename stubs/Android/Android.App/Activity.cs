// Stand-in for android.app.Activity: its lifecycle is run by the device's ActivityThread on the UI thread.
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Activity : Context
    {
        internal Activity Caller;
        internal int RequestCode = -1;
        internal Result ResultCode = Result.Canceled;
        internal Intent ResultData;
        internal MenuBuilder OptionsMenu;
        bool started, resumed;

        public Intent Intent { get; set; }

        public string Title { get; set; }

        public bool IsFinishing { get; private set; }

        public LayoutInflater LayoutInflater => new LayoutInflater(this);

        public Android.Content.Res.Resources.Theme Theme { get; } = new Android.Content.Res.Resources.Theme();

        public MenuInflater MenuInflater => new MenuInflater(this);

        internal FrameLayout Content { get; private set; }

        /// <summary>
        /// OnCreate and OnDestroy are this stub's only lifecycle hooks. Start, Pause and Stop
        /// change state without calling anything, whereas Android's Activity also calls onStart,
        /// onResume, onPause and onStop.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnDestroy() { }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            ActivityThread.Post(() => ActivityThread.Destroy(this));
        }

        public virtual void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

        public virtual void SetContentView(View view)
        {
            Content = new FrameLayout(this);
            Content.AddView(view);
        }

        public View FindViewById(int id) => Content?.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        public virtual void StartActivityForResult(Intent intent, int requestCode) =>
            ActivityThread.Post(() => ActivityThread.Launch(intent, this, requestCode));

        public Android.Database.ICursor ManagedQuery(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
            ContentResolver.Query(uri, projection, selection, selectionArgs, sortOrder);

        public void SetResult(Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        internal int State => resumed ? 3 : started ? 2 : 1;

        internal virtual void Create()
        {
            OnCreate(null);
            if (!IsFinishing)
                Start();
        }

        internal virtual void Start()
        {
            started = resumed = true;
            if (OptionsMenu == null)
                OnCreateOptionsMenu(OptionsMenu = new MenuBuilder());
        }

        internal virtual void Pause() => resumed = false;

        internal virtual void Stop()
        {
            Pause();
            started = false;
        }

        internal virtual void Destroy() => OnDestroy();

        internal virtual void ActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
    }
}
