// Stand-in for SQLite.Net.Platform.XamarinAndroid's Resource class: the ids that the app's Resource.UpdateIdValues() hands it.
namespace SQLite.Net.Platform.XamarinAndroid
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
