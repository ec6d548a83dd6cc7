// Stand-in for android.app.ActivityThread: the device's app process (its UI thread, activity stack, services, prefs and data folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public static class ActivityThread
    {
        public static Assembly App { get; private set; }
        public static string DataDir { get; private set; }
        public static bool Offline { get; set; }
        public static Android.Locations.Location Location { get; set; }
        internal static readonly Dictionary<string, bool> Permissions = new Dictionary<string, bool>();
        internal static Action<bool> PermissionRequest;
        public static readonly List<Activity> Activities = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly List<Notification> Notifications = new List<Notification>();
        internal static readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service>();
        internal static readonly Dictionary<string, ISharedPreferences> Prefs = new Dictionary<string, ISharedPreferences>();
        static Action<string> show = Console.WriteLine;

        public static Activity Top => Activities.LastOrDefault(a => !a.IsFinishing);

        public static string FilesDir => Path.Combine(DataDir, "files");

        // Starts the app of this assembly on a device whose data lives in dataDir, and launches its MainLauncher activity.
        public static void Start(Assembly app, string dataDir, Action<string> output)
        {
            App = app;
            DataDir = Path.GetFullPath(dataDir);
            show = output;
            Offline = false;
            Location = null;
            Permissions.Clear();
            PermissionRequest = null;
            Activities.Clear();
            Dialogs.Clear();
            Notifications.Clear();
            Services.Clear();
            Prefs.Clear();
            Directory.CreateDirectory(FilesDir);
            Looper.Prepare();
            Application.Context = new Application();
            var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Post(() => Application.Context.StartActivity(new Intent(Application.Context, main)));
        }

        public static void Show(string line)
        {
            lock (Activities)
                show(line);
        }

        public static void Post(Action action) => Looper.MainLooper.Post(action);

        public static void Run(Action action) => Looper.MainLooper.Run(action);

        // Lets posts, awaited work and queued background work finish, for at most the given time.
        public static bool WaitIdle(TimeSpan limit)
        {
            var end = DateTime.UtcNow + limit;
            for (int quiet = 0; quiet < 3; Thread.Sleep(10))
            {
                quiet = Looper.MainLooper.Idle && ThreadPool.PendingWorkItemCount == 0 ? quiet + 1 : 0;
                if (DateTime.UtcNow > end)
                    return false;
            }
            return true;
        }

        internal static void Launch(Intent intent, Activity caller, int requestCode)
        {
            var component = intent.Component ?? (Provider.PhotoActivity.Handles(intent.Action) ? typeof(Provider.PhotoActivity) : null);
            // An intent with no component that the photo activity doesn't handle is only printed,
            // and nothing starts. Android instead resolves an implicit intent against installed
            // activities and throws ActivityNotFoundException when none matches.
            if (component == null)
            {
                Show("[intent] " + intent.Action);
                return;
            }
            if ((intent.Flags & ActivityFlags.ClearTop) != 0 && Activities.Any(x => x.GetType() == component))
                foreach (var above in Activities.SkipWhile(x => x.GetType() != component).ToList())
                    above.Finish();
            var prev = Top;
            prev?.Pause();
            var a = (Activity)Activator.CreateInstance(component);
            a.Intent = intent;
            a.Caller = caller;
            a.RequestCode = requestCode;
            a.Title = component.GetCustomAttribute<ActivityAttribute>()?.Label ?? component.Name;
            Activities.Add(a);
            a.Create();
            if (prev != null)
            {
                prev.Stop();
                if (prev.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    prev.Finish();
            }
        }

        internal static void Destroy(Activity a)
        {
            bool wasTop = Activities.LastOrDefault() == a;
            a.Pause();
            a.Stop();
            a.Destroy();
            Activities.Remove(a);
            Dialogs.RemoveAll(d => d.Context == a);
            var top = Top;
            if (a.Caller != null && a.RequestCode >= 0 && Activities.Contains(a.Caller))
                a.Caller.ActivityResult(a.RequestCode, a.ResultCode, a.ResultData);
            if (wasTop && top != null)
                top.Start();
        }

        internal static Service StartService(Intent intent, Action<Service> then)
        {
            if (!Services.TryGetValue(intent.Component, out var s))
            {
                s = (Service)Activator.CreateInstance(intent.Component);
                Services[intent.Component] = s;
                s.OnCreate();
            }
            then(s);
            return s;
        }

        // Starts the app's service whose [Service] has an [IntentFilter] of the action, as the manifest routes it.
        internal static Service StartService(string action, Action<Service> then)
        {
            var type = App.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ServiceAttribute>() != null
                && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action))) ?? throw new ArgumentException("no service for " + action);
            return StartService(new Intent(Application.Context, type) { Action = action }, then);
        }
    }
}
