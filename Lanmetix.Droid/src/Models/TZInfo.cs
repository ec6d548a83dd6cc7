/*
 * Holds time zone data: DST and raw offsets, a status string, and the zone's id and name.
 */
namespace Lanmetix.Droid.Models
{
    public class TZInfo
    {
        public int dstOffset { get; set; }
        public int rawOffset { get; set; }
        public string status { get; set; }
        public string timeZoneId { get; set; }
        public string timeZoneName { get; set; }
    }
}
