/*
 * Holds festival JSON for one Day at a latitude, longitude and time zone. SQLite assigns ID on
 * insert, and Day is indexed.
 */
using System;
using SQLite;

namespace LanmetixDataLib.Model
{
    public class FestivalDay
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [Indexed]
        public string Day { get; set; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public double Timezone { get; set; }
        public string FestivalJson { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }
    }
}
