/*
 * A SQLite row of a user's home settings. LibManager.CheckIfHomeSettingsChanged compares only the
 * coordinates, the zone offset, TzName and LangIndex. SQLite assigns ID.
 */
using SQLite;

namespace LanmetixDataLib.Model
{
    public class UserSettings
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Location { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double TimeZone { get; set; }
        public string TzName { get; set; }
        public string FilePath { get; set; }
        public int LangIndex { get; set; }
        public bool IsManual { get; set; }
    }
}
