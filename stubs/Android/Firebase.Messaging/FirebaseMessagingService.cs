// Stand-in for Firebase's FirebaseMessagingService: the device delivers each push message to the app's service of action com.google.firebase.MESSAGING_EVENT.
using Android.Content;
using Android.OS;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Android.App.Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }

        public override IBinder OnBind(Intent intent) => null;
    }
}
