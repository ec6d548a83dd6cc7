// Stand-in for Google Play services' Status of a call.
namespace Android.Gms.Common.Apis
{
    public class Statuses : Java.Lang.Object
    {
        internal Statuses(bool success) { IsSuccess = success; }

        public bool IsSuccess { get; }
    }
}
