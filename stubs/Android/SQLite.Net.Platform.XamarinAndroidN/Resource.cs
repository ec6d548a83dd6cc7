// Stand-in for SQLite.Net.Platform.XamarinAndroidN's Resource class: the ids that the app's Resource.UpdateIdValues() hands it.
namespace SQLite.Net.Platform.XamarinAndroidN
{
    public class Resource
    {
        public class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}
