using System;
using System.Linq;

namespace TELCalender
{
    /// <summary>
    /// Kalam Represnets Tithi and Nakshatra
    /// </summary>
    public class OneDayKalams
    {
        /// <summary>
        /// No is the variable for holding the tithi number and Nakshatra Number
        /// </summary>
        public int No { get; set; }

        /// <summary>
        /// Start gives Tith and Nakshatra Starting from given DateTime
        /// </summary>
        public double start { get; set; }
        /// <summary>
        /// End gives Tith and Nakshatra Ending time from given DateTime
        /// </summary>
        public double end { get; set; }
    }
}
