// Stand-in for Firebase's FirebaseInstanceId: the device's push token.
namespace Firebase.Iid
{
    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        public string Token { get; internal set; }
    }
}
