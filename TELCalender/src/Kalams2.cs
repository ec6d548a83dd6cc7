using System;

namespace TELCalender
{
    /// <summary>
    /// it will give the tithi phalas, Nakshatra phalas
    /// </summary>
    public class Kalams2
    {
        /// <summary>
        /// tithi phalas, Nakshatra phalas Number
        /// </summary>
        public int No { get; set; }
        /// <summary>
        /// Starts the Phalas hours in DateTime Format
        /// </summary>
        public DateTime Start_time { get; set; }
        /// <summary>
        /// Ends the Phalas hours in DateTime Format
        /// </summary>
        public DateTime End_time { get; set; }
    }
}
