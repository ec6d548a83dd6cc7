/*
 * Wraps a Class1 instance configured for one place and time zone, and turns its hour/minute/second
 * offsets into dated Kalams periods returned as lists or JSON. In the multi-day path,
 * get_tel_cale_calc_for sends each key to get_tnyk_kalam or get_grudmv_kalam. Both query from the
 * day before start_time through the last day and bucket periods per day with get_day_kall_object,
 * and get_final_day_kalams then regroups every key by date. get_tnyk_kalam chains periods through
 * the tithi_start field, which get_kal_object reads and advances. In the single-day path,
 * get_day_calc_by_key hands each key straight to a Class1 method.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TELCalender
{
    /// <summary>
    /// This Class contains interface that will be used to caluclate day based calander
    /// </summary>
    public class Calinterface
    {
        /// <summary>
        /// Latitude, longitude and height above sea level, passed to set_swiss_topo and to every
        /// Class1 query below.
        /// </summary>
        private double[] place = new double[3];
        double Time_zone;
        Class1 Tcal_calu;
        /// <summary>
        /// Start of the next period in get_tnyk_kalam's chain. Each call seeds it from its first
        /// computed end time, and get_kal_object moves it one second past every end it records.
        /// </summary>
        DateTime tithi_start;
        string ephe_path = string.Empty;

        /// <summary>
        /// Constructor that accepts place [lattitude,longitude,above_sea_level],Time_zone
        /// </summary>
        /// <param name="place"></param>
        /// <param name="Time_zone"></param>
        public Calinterface(double[] place, double Time_zone, string ephe_path)
        {
            // place must hold at least three values because place[2] is read below. The array is
            // stored, not copied, so later changes made by the caller reach every later query.
            this.place = place;
            this.Time_zone = Time_zone;
            this.ephe_path = ephe_path;
            this.Tcal_calu = new Class1();
            // Class1 is configured once here, and every later call on this instance reuses these
            // settings.
            Tcal_calu.set_swiss_path(ephe_path);
            Tcal_calu.set_swiss_topo(place[0], place[1], place[2]);
            Tcal_calu.set_swiss_sid_mode();
            Tcal_calu.set_time_zone(this.Time_zone);
        }

        /// <summary>
        /// Method to claculate the Day kalams for
        /// List is going to have all the kalams for given period for given calanders
        /// </summary>
        /// <param name="Cal">This has to be string of key charecters that represent caladers</param>
        public string get_tel_cale_calc_for(string Cal, DateTime start_time, DateTime end_time)
        {
            // Each character selects one key. 'A' adds all ten keys in the order T, N, Y, K, U, G,
            // R, D, M, V, unknown characters are skipped, and a repeated character adds its
            // periods a second time.
            char[] cals = Cal.ToCharArray();
            List<Daykalls> list_all_day_kalls = new List<Daykalls>();
            foreach (char item in cals)
            {
                switch (item)
                {
                    case 'A':
                        {
                            var tithi_kalls = get_tnyk_kalam(start_time, end_time, 'T');
                            list_all_day_kalls.AddRange(tithi_kalls);

                            var nakshtara_kalls = get_tnyk_kalam(start_time, end_time, 'N');
                            list_all_day_kalls.AddRange(nakshtara_kalls);

                            var yoga_kalls = get_tnyk_kalam(start_time, end_time, 'Y');
                            list_all_day_kalls.AddRange(yoga_kalls);

                            var karana_kalls = get_tnyk_kalam(start_time, end_time, 'K');
                            list_all_day_kalls.AddRange(karana_kalls);

                            var yamaganda_kalls = get_grudmv_kalam(start_time, end_time, 'U');
                            list_all_day_kalls.AddRange(yamaganda_kalls);

                            var gulika_kalls = get_grudmv_kalam(start_time, end_time, 'G');
                            list_all_day_kalls.AddRange(gulika_kalls);

                            var rahu_kalls = get_grudmv_kalam(start_time, end_time, 'R');
                            list_all_day_kalls.AddRange(rahu_kalls);

                            var durmuhurtam_kalls = get_grudmv_kalam(start_time, end_time, 'D');
                            list_all_day_kalls.AddRange(durmuhurtam_kalls);

                            var abhijit_kalls = get_grudmv_kalam(start_time, end_time, 'M');
                            list_all_day_kalls.AddRange(abhijit_kalls);

                            var varjam_kalls = get_grudmv_kalam(start_time, end_time, 'V');
                            list_all_day_kalls.AddRange(varjam_kalls);
                        }
                        break;
                    case 'D':
                        {
                            var durmuhurtam_kalls = get_grudmv_kalam(start_time, end_time, 'D');
                            list_all_day_kalls.AddRange(durmuhurtam_kalls);
                        }
                        break;
                    case 'G':
                        {
                            var gulika_kalls = get_grudmv_kalam(start_time, end_time, 'G');
                            list_all_day_kalls.AddRange(gulika_kalls);
                        }
                        break;
                    case 'K':
                        {
                            var karana_kalls = get_tnyk_kalam(start_time, end_time, 'K');
                            list_all_day_kalls.AddRange(karana_kalls);
                        }
                        break;
                    case 'M':
                        {
                            var abhijit = get_grudmv_kalam(start_time, end_time, 'M');
                            list_all_day_kalls.AddRange(abhijit);
                        }
                        break;
                    case 'N':
                        {
                            var nakstra_kalls = get_tnyk_kalam(start_time, end_time, 'N');
                            list_all_day_kalls.AddRange(nakstra_kalls);
                        }
                        break;
                    case 'R':
                        {
                            var rahu_kalls = get_grudmv_kalam(start_time, end_time, 'R');
                            list_all_day_kalls.AddRange(rahu_kalls);
                        }
                        break;
                    case 'T':
                        {
                            var tithi_kalls = get_tnyk_kalam(start_time, end_time, 'T');
                            list_all_day_kalls.AddRange(tithi_kalls);
                        }
                        break;
                    case 'U':
                        {
                            var yamaganda_kalls = get_grudmv_kalam(start_time, end_time, 'U');
                            list_all_day_kalls.AddRange(yamaganda_kalls);
                        }
                        break;
                    case 'V':
                        {
                            var varjam_kalls = get_grudmv_kalam(start_time, end_time, 'V');
                            list_all_day_kalls.AddRange(varjam_kalls);
                        }
                        break;
                    case 'Y':
                        {
                            var yoga_kalls = get_tnyk_kalam(start_time, end_time, 'Y');
                            list_all_day_kalls.AddRange(yoga_kalls);
                        }
                        break;
                    default:
                        break;

                }

            }
            // All keys' per-day lists are regrouped by date, so the JSON has one entry per day
            // that holds every requested key.
            return JsonConvert.SerializeObject(get_final_day_kalams(list_all_day_kalls, start_time, end_time));
        }

        public Fkalams get_final_day_kalams(List<Daykalls> lday_kalls, DateTime start_time, DateTime end_time)
        {
            // Days counts whole days only, and the loop is inclusive, so there are Days + 1
            // entries. Example: start 1 Jan 06:00 and end 3 Jan 05:00 span 1 day 23 hours, so Days
            // is 1 and the entries are 1 Jan 06:00 and 2 Jan 06:00. A negative count gives an
            // empty list.
            int total_days = (end_time - start_time).Days;
           
            List<Daykalams> lfkalams=new List<Daykalams>();
            for (int i = 0; i <= total_days; i++)
            {
                DateTime check_date = start_time.AddDays(i);
                // Exact DateTime equality finds the lists because their dates were built with the
                // same start_time.AddDays(i), so the time of day matches too.
                List<Daykalls>lconday_kalam=lday_kalls.Where(t => t.date == check_date).ToList();
                List<kalls> lkls = new List<kalls>();
                foreach (var item in lconday_kalam)
                {
                    lkls.Add(new kalls() { name = item.name, 
                        ll_kals = item.ll_kals
                    });
                }
                lfkalams.Add(new Daykalams() {
                    date=check_date,
                    kalls_list=lkls
                });
            }

            return  new Fkalams() { f_kals=lfkalams };
        }

        /// <summary>
        /// This function will get Tithy,Nakshatra and Yoga,kalls in given time period
        /// </summary>
        /// <param name="start_time"></param>
        /// <param name="end_time"></param>
        /// <returns></returns>
        public List<Daykalls> get_tnyk_kalam(DateTime start_time, DateTime end_time, char Cal_index)
        {
            // Starting i at -1 also queries the day before start_time, so the chain of starts is
            // already running when the first requested day is reached.
            int total_days = (end_time - start_time).Days;
            List<Kalams> lall_kals = new List<Kalams>();
            int ccmp = 0;
            for (int i = -1; i <= total_days; i++)
            {
                DateTime check_date = start_time.AddDays(i);
                // Stays empty for a Cal_index other than T, N, Y or K.
                Dictionary<int, Tuple<int, int, int>> sdttime_dic = new Dictionary<int, Tuple<int, int, int>>();
                if (Cal_index == 'T')
                {
                    sdttime_dic = Tcal_calu.get_tithi(check_date, place);
                }
                else if (Cal_index == 'N')
                {
                    sdttime_dic = Tcal_calu.get_nakshatra(check_date, place);
                }
                else if (Cal_index == 'Y')
                {
                    sdttime_dic = Tcal_calu.get_yoga(check_date, place);
                }
                else if (Cal_index == 'K')
                {
                    sdttime_dic = Tcal_calu.get_karana(check_date, place);
                }
                // Each entry maps a period number to its end, given as hours, minutes and seconds
                // added to check_date, which keeps start_time's time of day. Example: check_date 5
                // Mar 00:00 with value (14, 30, 5) gives an end of 5 Mar 14:30:05.
                foreach (var item in sdttime_dic)
                {
                    DateTime end_time_tit_date = check_date.AddHours(Convert.ToDouble(item.Value.Item1));
                    end_time_tit_date = end_time_tit_date.AddMinutes(Convert.ToDouble(item.Value.Item2));
                    end_time_tit_date = end_time_tit_date.AddSeconds(Convert.ToDouble(item.Value.Item3));
                    // Only the first end time of the whole call seeds tithi_start, so the first
                    // Kalams built has a start equal to its end.
                    if (ccmp == 0)
                    {
                        this.tithi_start = end_time_tit_date;
                        ccmp++;
                    }
                    Kalams kall_ob = get_kal_object(item.Key, end_time_tit_date);
                    lall_kals.Add(kall_ob);
                }
            }
            // Drops that zero-length seed entry. If no entry was produced at all, for example with
            // an unknown Cal_index, RemoveAt throws ArgumentOutOfRangeException.
            lall_kals.RemoveAt(0);
            List<Daykalls> ldaw_kall = new List<Daykalls>();
            // Periods are bucketed by the calendar date of their start. Anything starting on the
            // day before start_time is therefore not returned, and a period that runs past
            // midnight belongs to the day it starts.
            for (int i = 0; i <= total_days; i++)
            {
                Daykalls day_kal_ob = get_day_kall_object(start_time.AddDays(i), lall_kals, Cal_index);
                ldaw_kall.Add(day_kal_ob);
            }

            return ldaw_kall;
        }

        public List<Daykalls> get_grudmv_kalam(DateTime start_time, DateTime end_time, char Cal_index)
        {
            int total_days = (end_time - start_time).Days;
            List<Kalams> lall_kals = new List<Kalams>();
            int ccmp = 0;
            for (int i = -1; i <= total_days; i++)
            {
                DateTime check_date = start_time.AddDays(i);
                // Keys are start offsets and values are end offsets, both as hours, minutes and
                // seconds from check_date. Because each period carries its own start, this method
                // needs no chaining and no seed removal.
                Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> sdttime_dic = new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>>();
                if (Cal_index == 'U')
                {
                    sdttime_dic = Tcal_calu.get_yamaganda_kalam(check_date, place);
                }
                else if (Cal_index == 'G')
                {
                    sdttime_dic = Tcal_calu.get_gulika_kalam(check_date, place);
                }
                else if (Cal_index == 'R')
                {
                    sdttime_dic = Tcal_calu.get_rahu_kalam(check_date, place);
                }
                else if (Cal_index == 'D')
                {
                    sdttime_dic = Tcal_calu.get_durmuhurtam(check_date, place);
                }
                else if (Cal_index == 'M')
                {
                    sdttime_dic = Tcal_calu.get_abhjitgadiya2(check_date, place);
                }
                else if (Cal_index == 'V')
                {
                    sdttime_dic = Tcal_calu.get_varjjyam2(check_date, place);
                }
                
                foreach (var item in sdttime_dic)
                {
                    DateTime start_time_kall_date = check_date.AddHours(Convert.ToDouble(item.Key.Item1));
                    start_time_kall_date = start_time_kall_date.AddMinutes(Convert.ToDouble(item.Key.Item2));
                    start_time_kall_date = start_time_kall_date.AddSeconds(Convert.ToDouble(item.Key.Item3));

                    DateTime end_time_kall_date = check_date.AddHours(Convert.ToDouble(item.Value.Item1));
                    end_time_kall_date = end_time_kall_date.AddMinutes(Convert.ToDouble(item.Value.Item2));
                    end_time_kall_date = end_time_kall_date.AddSeconds(Convert.ToDouble(item.Value.Item3));
                    
                    // No is always 0 here because ccmp is never changed in this method.
                    lall_kals.Add(new Kalams() {No=ccmp,Start_time=start_time_kall_date,End_time=end_time_kall_date });
                    
                }
                
            }
            List<Daykalls> ldaw_kall = new List<Daykalls>();
            // Periods from the extra day -1 query are filtered out here by their start date, as in
            // get_tnyk_kalam.
            for (int i = 0; i <= total_days; i++)
            {
                Daykalls day_kal_ob = get_day_kall_object(start_time.AddDays(i), lall_kals, Cal_index);
                ldaw_kall.Add(day_kal_ob);
            }

            return ldaw_kall;
        }
        public Daykalls get_day_kall_object(DateTime date, List<Kalams> ll_kals, char Cal_index)
        {
            // Only the year, month and day of Start_time are compared, ignoring time of day, while
            // the returned date keeps the full DateTime passed in. Example: a period starting 6
            // Mar 23:40 is listed under 6 Mar even if it ends on 7 Mar.
            List<Kalams> down_day_kalam = ll_kals.Where(t => t.Start_time.Day == date.Day && t.Start_time.Year == date.Year && t.Start_time.Month == date.Month).ToList();

            return new Daykalls() { date = date, ll_kals = down_day_kalam, name = Cal_index };
        }
        /// <summary>
        /// Builds one link of the chain: the period runs from tithi_start to end_time, and
        /// tithi_start moves to end_time plus one second. Example: an end of 14:30:05 makes the
        /// next period start at 14:30:06, so calls must arrive in time order.
        /// </summary>
        public Kalams get_kal_object(int key, DateTime end_time)
        {
            Kalams kal_ob = new Kalams();
            kal_ob.No = key;
            kal_ob.Start_time = this.tithi_start;
            kal_ob.End_time = end_time;
            this.tithi_start = end_time.AddSeconds(1);
            return kal_ob;
        }

        /// <summary>
        /// These four wrappers pass the stored place to the matching Class1 method.
        /// </summary>
        public DateTime get_sun_rise(DateTime dtt)
        {
            return Tcal_calu.get_sun_rise(dtt, place);
        }
        public DateTime get_sun_set(DateTime dtt)
        {
            return Tcal_calu.get_sun_set(dtt, place);
        }
        public DateTime get_moon_rise(DateTime dtt)
        {
            return Tcal_calu.get_moon_rise(dtt, place);
        }
        public DateTime get_moon_set(DateTime dtt)
        {
            return Tcal_calu.get_moon_set(dtt, place);
        }
        public string get_tithi_adavanc(DateTime dtt)
        {
            var dhd = Tcal_calu.get_tithi(dtt.AddDays(-3), place);
            var dhd1 = Tcal_calu.get_tithi(dtt.AddDays(-2), place);
            var dhd2 = Tcal_calu.get_tithi(dtt.AddDays(-1), place);
            var dhd3 = Tcal_calu.get_tithi(dtt.AddDays(0), place);
            var dhd4 = Tcal_calu.get_tithi(dtt.AddDays(1), place);
            var dhd5 = Tcal_calu.get_tithi(dtt.AddDays(2), place);
             
            return "hiii";
        }
        public Kalams get_raashi_by_date(DateTime dtt)
        {
             Dictionary<int, List<Tuple<int, int, int>>> Drash_prayam= Tcal_calu.get_raashi(dtt, place);
            Kalams final_rash = new Kalams();
            // Each entry overwrites final_rash, so the result holds the last entry enumerated: its
            // key, its first offset triple as the start and its last triple as the end, all added
            // to dtt. An empty dictionary leaves No at 0 and both times at DateTime.MinValue, and
            // an entry with an empty list makes First throw.
            foreach (var item in Drash_prayam)
            {
                final_rash.Start_time = dtt.AddHours(item.Value.First().Item1).AddMinutes(item.Value.First().Item2).AddSeconds(item.Value.First().Item3);
                final_rash.End_time = dtt.AddHours(item.Value.Last().Item1).AddMinutes(item.Value.Last().Item2).AddSeconds(item.Value.Last().Item3);
                final_rash.No = item.Key;
            }
           
            return final_rash;
        }


        public IEnumerable<string> get_tel_cale_calc_for_yield(string Cal, DateTime start_time, DateTime end_time)
        {
            // Only a Cal of exactly "A" is expanded here, into the same ten keys as the 'A' case
            // above. An 'A' inside a longer string is passed on alone and expanded by
            // get_tel_cale_calc_for.
            if (Cal == "A")
                Cal = "TNYKUGRDMV";
            char[] cals = Cal.ToCharArray();
            // Lazily yields one JSON document per key, each a complete day-by-day result for that
            // key alone, computed as the caller enumerates.
            foreach (char item in cals)
            {
                yield return get_tel_cale_calc_for(item.ToString(),start_time,end_time);
            }     
        }
        public IEnumerable<OneDayKalamsByKey> get_tel_calc_for_yield(DateTime dt_ut)
        {
            // Thirteen keys; S, L and F exist only on this single-day path.
            char[] calc_keys = "TNYKDRUGMVSLF".ToCharArray();
            foreach (char item in calc_keys)
            {
                yield return get_day_calc_by_key( dt_ut, item);
            }

        }



        public OneDayKalamsByKey get_day_calc_by_key(DateTime dt_ut,char key)
        {
            OneDayKalamsByKey oneday_key_kalams = new OneDayKalamsByKey();
            // Each case stamps the key and stores the list returned by the matching Class1 method
            // for dt_ut. An unlisted key returns an object whose key is '\0' and whose
            // onedaykalams is null.
            switch (key)
            {
                case 'D':
                    oneday_key_kalams.key = 'D';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_durmuhurtam_test(dt_ut,place);
                    break;
                case 'G':
                    oneday_key_kalams.key = 'G';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_gulika_kalam_test(dt_ut, place);
                    break;
                case 'K':
                    oneday_key_kalams.key = 'K';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_karanam_test(dt_ut, place);
                    break;
                case 'M':
                    oneday_key_kalams.key = 'M';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_abhijit_test(dt_ut, place);
                    break;
                case 'N':
                    oneday_key_kalams.key = 'N';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_nakstra_test(dt_ut, place);
                    break;
                case 'R':
                    oneday_key_kalams.key = 'R';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_rahu_kalam_test(dt_ut, place);
                    break;
                case 'S':
                    oneday_key_kalams.key = 'S';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_raashi_test(dt_ut, place);
                    break;
                case 'T':
                    oneday_key_kalams.key = 'T';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_tithi_test(dt_ut, place);
                    break;
                case 'U':
                    oneday_key_kalams.key = 'U';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_yamaganda_kalam_test(dt_ut, place);
                    break;
                case 'V':
                    oneday_key_kalams.key = 'V';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_varjam_test(dt_ut, place);
                    break;
                case 'Y':
                    oneday_key_kalams.key = 'Y';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_yoga_test(dt_ut, place);
                    break;
                case 'L':
                    oneday_key_kalams.key = 'L';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_sav_masa_rise_sets_test(dt_ut, place);
                    break;
                case 'F':
                    oneday_key_kalams.key = 'F';
                    oneday_key_kalams.onedaykalams=Tcal_calu.get_festivals_test(dt_ut, place);
                    break;
                default:
                    break;
            }
            return oneday_key_kalams;
        }
        public string get_one_day_cal_json(DateTime dt_ut)
        {
            // The same thirteen keys as get_tel_calc_for_yield, computed eagerly and serialized
            // together with the requested date.
            string keys = "TNYKDRUGMVSLF";
            List<OneDayKalamsByKey> lodkby = new List<OneDayKalamsByKey>();
            foreach (char key in keys.ToCharArray())
            {
                OneDayKalamsByKey odkby = get_day_calc_by_key(dt_ut, key);
                lodkby.Add(odkby);
            }
            OneDayKalamTotalJson odktj = new OneDayKalamTotalJson();
            odktj.Date = dt_ut;
            odktj.ListOfOneDayKalamKeyOb = lodkby;
            return JsonConvert.SerializeObject(odktj);
        }

    }
}
