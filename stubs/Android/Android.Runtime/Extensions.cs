// Stand-in for Mono.Android's Android.Runtime.Extensions: JavaCast, a plain cast here (no Java peer to ask).
namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this Java.Lang.Object instance) where TResult : class => (TResult)(object)instance;
    }
}
