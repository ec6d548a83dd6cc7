// Stand-in for android.app.Service: created once by StartService/BindService, then OnStartCommand for each start.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract class Service : Context
    {
        internal int StartId;

        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy() { }

        /// <summary>
        /// The stub only posts the notification; Android also makes the service a foreground one.
        /// </summary>
        public void StartForeground(int id, Notification notification) => notification.Post(id);

        public void StopSelf()
        {
            ActivityThread.Post(() =>
            {
                if (ActivityThread.Services.Remove(GetType()))
                    OnDestroy();
            });
        }
    }
}
