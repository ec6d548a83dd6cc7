// Stand-in for Firebase's FirebaseInstanceIdService: told of each new token through the app's service of action com.google.firebase.INSTANCE_ID_EVENT.
using Android.Content;
using Android.OS;

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Android.App.Service
    {
        public virtual void OnTokenRefresh() { }

        public override IBinder OnBind(Intent intent) => null;
    }
}
