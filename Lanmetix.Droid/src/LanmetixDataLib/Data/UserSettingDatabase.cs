/*
 * Keeps UserSettings rows on a connection of its own. GetItems returns every row as a list, and
 * SaveItem inserts a row whose ID is 0 and updates any other.
 */
using System.Collections.Generic;
using LanmetixDataLib.Interface;
using LanmetixDataLib.Model;
using SQLite;

namespace LanmetixDataLib.Data
{
    public class UserSettingDatabase
    {
        SQLiteConnection database;

        public UserSettingDatabase(ISQLite sqlite)
        {
            database = sqlite.GetConnection();
            database.CreateTable<UserSettings>();
        }

        public IEnumerable<UserSettings> GetItems()
        {
            return database.Table<UserSettings>().ToList();
        }

        public int SaveItem(UserSettings item)
        {
            return item.ID != 0 ? database.Update(item) : database.Insert(item);
        }
    }
}
