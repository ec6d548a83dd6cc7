/*
 * Lets the data classes get a SQLite connection; SQLiteAndroid implements it.
 */
using SQLite;

namespace LanmetixDataLib.Interface
{
    public interface ISQLite
    {
        SQLiteConnection GetConnection();
    }
}
