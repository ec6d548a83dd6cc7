/*
 * A SQLite row whose primary key ID is not auto-incremented, so each insert must set a unique ID.
 * Its times and dates are kept as strings.
 */
using SQLite;

namespace LanmetixDataLib.Model
{
    public class EventSynClass
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string Language { get; set; }
        public int CalendarID { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public double TimeZone { get; set; }
        public string TimeZoneName { get; set; }
        public string DateCreate { get; set; }
        public string KeyKalls { get; set; }
        public string LastProcessedDate { get; set; }
    }
}
