// Stand-in for android.content.SharedPreferences.Editor.
namespace Android.Content
{
    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor PutInt(string key, int value);

        ISharedPreferencesEditor PutFloat(string key, float value);

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        bool Commit();
    }
}
