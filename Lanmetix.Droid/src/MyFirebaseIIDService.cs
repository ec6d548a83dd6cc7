/*
 * Android service bound to the Firebase instance-ID event; on each token refresh it reads the
 * current token, logs it, saves it through PrefSettings and then hands it to
 * SendRegistrationToServer.
 */
using Android.App;
using Firebase.Iid;
using Android.Util;

namespace Lanmetix.Droid
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";
        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);
            PrefSettings pref=new PrefSettings(Application.Context);
            pref.SaveFcmToken(refreshedToken);
            SendRegistrationToServer(refreshedToken);
        }

        void SendRegistrationToServer(string token)
        {
        }
    }
}
