// Stand-in for android.content.Context: the app's access to the device (activities, services, prefs, resources, system services).
using System;
using Android.App;
using Android.Content.Res;
using Android.Net;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";

        public virtual Resources Resources => Resources.System;

        public virtual Context ApplicationContext => Application.Context;

        public virtual string PackageName => ActivityThread.App.GetName().Name;

        public virtual Java.IO.File FilesDir => new Java.IO.File(ActivityThread.FilesDir);

        public ContentResolver ContentResolver => new ContentResolver();

        /// <summary>
        /// Gives the context itself. In Android, a ContextWrapper such as an Activity returns the
        /// context it wraps.
        /// </summary>
        public Context BaseContext => this;

        // Drawables are not drawn.
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable();

        public string GetString(int resId) => Resources.GetString(resId);

        public string GetString(int resId, params object[] formatArgs) => Resources.GetString(resId, formatArgs);

        public virtual void StartActivity(Intent intent) => ActivityThread.Post(() => ActivityThread.Launch(intent, null, -1));

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual ComponentName StartService(Intent service)
        {
            ActivityThread.Post(() => ActivityThread.StartService(service, s => s.OnStartCommand(service, 0, ++s.StartId)));
            return new ComponentName(PackageName, service.Component.FullName);
        }

        // Another package's service (the store's billing) is bound with no binder of this app.
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            if (service.Component == null)
            {
                ActivityThread.Post(() => conn.OnServiceConnected(new ComponentName(service.Package, service.Action), null));
                return true;
            }
            ActivityThread.Post(() => ActivityThread.StartService(service, s =>
                conn.OnServiceConnected(new ComponentName(PackageName, service.Component.FullName), s.OnBind(service))));
            return true;
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (ActivityThread.Prefs)
            {
                if (!ActivityThread.Prefs.TryGetValue(name, out var prefs))
                    ActivityThread.Prefs[name] = prefs = new SharedPreferences(name);
                return prefs;
            }
        }

        /// <summary>
        /// Only the connectivity and notification services exist here, and any other name gives
        /// null. Android offers many more system services.
        /// </summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return name == ConnectivityService ? new ConnectivityManager() : name == NotificationService ? new NotificationManager() : null;
        }
    }
}
