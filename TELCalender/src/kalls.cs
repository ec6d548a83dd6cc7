/*
 * Property holders for calendar results. Kalams is one numbered period, Daykalls and kalls tie a
 * key character to a list of periods with or without a date, and Daykalams and Fkalams nest these
 * per day for multi-day JSON. OneDayKalamsByKey and OneDayKalamTotalJson carry the single-day
 * output.
 */
using System;
using System.Collections.Generic;

namespace TELCalender
{
    public class Kalams
    {
        public int No { get; set; }
        public DateTime Start_time { get; set; }
        public DateTime End_time { get; set; }
    }

    public class Daykalls
    {
        public char name { get; set; }
        public DateTime date { get; set; }
         public List<Kalams> ll_kals{ get; set; }
    }
    public class kalls
    {
        public char name { get; set; }
        public List<Kalams> ll_kals { get; set; }
    }
   
    public class Daykalams
    {
        public DateTime date { get; set; }

        public List<kalls>kalls_list { get; set; }

    }
    public class Fkalams
    {
        public List<Daykalams> f_kals { get; set; }
    }
    public class Tkalams
    { 
        public string Title;
       public Kalams Times;
    }

    public class OneDayKalamsByKey
    {
        public char key { get; set; }

        public List<OneDayKalams> onedaykalams { get; set; }
    }

    public class OneDayKalamTotalJson
    {
        public DateTime Date { get; set; }
        public List<OneDayKalamsByKey> ListOfOneDayKalamKeyOb { get; set; }
       
    }

 

}
