using System.Collections.Generic;

namespace TELCalender
{
    public class OneDayReps
    {
         /// <summary>
         /// One dictionary is shared by every OneDayReps instance. A duplicate key in this
         /// initializer throws when the type is first used, so each key must appear once.
         /// </summary>
         static Dictionary<string, int> fest = new Dictionary<string, int>()
        {
            {"PT5M11", 2}, //subramanya shashti Tamil Nadu
            {"PT29M11", 3}, //Paush Putrada Ekadashi
            {"PT16M0", 4}, // Matsya Dwadashi
            {"PT1M1", 5}, // Pongal or makar sankranti and pongal
            {"PT9M1", 7}, //skanda shashti Mangalore
            {"PT15M1", 8}, //Thai poosam
            {"PT3M2", 9}, //Bhishmashtami
            {"PT30M2", 10}, //Varada Chaturthi (Vinayaka Chaturthi)
            {"PT15M4", 11}, //valli kalayanam Parvatamalai murugan kovil, Purna kumbhabhi sheka
            {"PT5M5", 12}, //Vivekananda jayanthi
            {"PT15M5", 14}, //Thai Poosam
            {"PT23M5", 15}, //Shivaratri
            {"PT4M6", 16}, //Sri Ramanuja jayanthi
            {"PT2M7", 19}, // Holi
            {"PT10M7", 21}, // Ugadi
            {"PT30M7", 22}, // Gauri tritiya
            {"PT15M8", 24}, // Ram Navami
            {"PT4M8", 27} //Swami Dayananda Jayanthi

        };
        /// <summary>
        /// It will gets the Sun Rise
        /// </summary>
        public double sun_rise { get; set; }
        /// <summary>
        /// It will gets the Sun Set
        /// </summary>
        public double sun_set { get; set; }
        /// <summary>
        /// It will gets the Moon Rise
        /// </summary>
        public double moon_rise { get; set; }
        /// <summary>
        /// It will gets the Moon Set
        /// </summary>
        public double moon_set { get; set; }

        /// <summary>
        /// IT will Gets the Tomorrow's Sun Rise
        /// </summary>
        public double sun_rise_tmrw { get; set; }
        public double julday { get; set; }
        public double moon_phase { get; set; }

        /// <summary>
        /// Solar Longitude during gets Sun Rise
        /// </summary>
        public double solar_longitude { get; set; }
        /// <summary>
        /// These arrays and the lists below stay null until a caller assigns them, so readers must
        /// check for null.
        /// </summary>
        public double[] lunar_long_diff { get; set; }
        public double[] solar_long_diff { get; set; }
        public double[] relative_motion { get; set; }
        public double[] lunar_longitudes_nak { get; set; }
        public double ayanamasa_ut { get; set; }
        public List<OneDayKalams> nakastra_list { get; set; }
        public double lunar_longitude_day { get; set; }
        public double[] ayanmasa_long_diff { get; set; }
        public List<OneDayKalams> tithi_list { get; set; }
        public int masam_number { get; set; }
        public double[] longitudes_nk { get; set; }
        public Dictionary<string, int> festivals{
            get
            {
                // This returns the shared dictionary itself, not a copy, so a change made through
                // any instance shows up in every instance.
                return fest;
            }
        }
    }
}
