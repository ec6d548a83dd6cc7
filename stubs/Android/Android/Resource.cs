// Stand-in for Android.Resource: the framework's resource ids the app names.
namespace Android
{
    public static class Resource
    {
        public static class Layout
        {
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}
