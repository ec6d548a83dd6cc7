// Stand-in for android.content.SharedPreferences.
namespace Android.Content
{
    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);

        int GetInt(string key, int defValue);

        float GetFloat(string key, float defValue);

        bool GetBoolean(string key, bool defValue);

        ISharedPreferencesEditor Edit();
    }
}
