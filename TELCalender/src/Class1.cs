using System;
using System.Collections.Generic;
using System.Linq;
using SwissEphNet;

namespace TELCalender
{
    /// <summary>
    /// Holds one SwissEph instance, the observer coordinates, a time zone and the OneDayReps cache.
    /// Almost every call changes some of this shared state (sidereal mode, topocentric position,
    /// cached values), so concurrent calls on one instance interleave those changes.
    /// </summary>
    public class Class1
    {
        // Add member variables
        SwissEph eph = new SwissEph();
        /// <summary>
        /// Every path passed to set_swiss_path is appended here; the shown code only adds to this
        /// list.
        /// </summary>
        List<string> paths = new List<string>();
        /// <summary>
        /// Offset in hours added to UT hour counts to give local clock hours. It stays 5.5 until
        /// set_time_zone changes it. It also decides which local day a rise belongs to in
        /// get_sun_rise and get_moon_rise.
        /// </summary>
        double Time_zone = 5.5;
        /// <summary>
        /// Observer coordinates saved by set_swiss_topo, so the position getters can reapply them
        /// with swe_set_topo before each calculation. They stay 0 until that setter runs.
        /// </summary>
        private double longitude;
        private double lattitude;
        private double attitude;
        /// <summary>
        /// Running cursor for get_kal_object1. It holds the start of the next interval to build,
        /// and each call moves it to one second past the end it was given.
        /// </summary>
        private DateTime tithi_start;
        /// <summary>
        /// Cache shared by the *_test methods. get_tithi_test and the later steps write sunrise,
        /// longitudes, motions and row lists here for the following steps to read. The field is
        /// assigned only in the constructor.
        /// </summary>
        private OneDayReps OneDayReps;

        // constructor
        public Class1()
        {
            this.OneDayReps = new OneDayReps();
        }

        /// <summary>
        /// Points the library at an ephemeris data directory and records the path. Call it before
        /// any computation so later position and rise calls use that directory.
        /// </summary>
        public void set_swiss_path(string path)
        {
            eph.swe_set_ephe_path(path);
            paths.Add(path);
        }

        public void set_time_zone(double zone)
        {
            Time_zone = zone;
        }

        public void set_swiss_jpl_file(string filename)
        {
            eph.swe_set_jpl_file(filename);
        }

        /// <summary>
        /// Sets the topocentric observer in the library and keeps a copy in the fields.
        /// get_solar_longitude, get_lunar_longitude and get_lunar_lattitude reapply that copy, so
        /// it also reaches an instance installed later by set_swiss_ob.
        /// </summary>
        public void set_swiss_topo(double longitude, double lattitude, double attitude)
        {
            eph.swe_set_topo(longitude, lattitude, attitude);
            this.longitude = longitude;
            this.lattitude = lattitude;
            this.attitude = attitude;
        }


        /// <summary>
        /// Selects the De Luce sidereal mode. Any later method that ends with reset_ayanamsa_mode
        /// leaves the mode at Fagan/Bradley instead.
        /// </summary>
        public void set_swiss_sid_mode()
        {
            eph.swe_set_sid_mode(SwissEph.SE_SIDM_DELUCE, 0, 0);
        }

        public SwissEph get_swiss_object()
        {
            return eph;
        }

        /// <summary>
        /// Replaces the ephemeris instance used by every other method. The new instance keeps
        /// whatever path, file and mode settings it already had. Only the stored topocentric
        /// coordinates are pushed onto it, and only on the next longitude call.
        /// </summary>
        public void set_swiss_ob(SwissEph eph)
        {
            this.eph = eph;
        }

        /// <summary>
        /// Returns the library's own version string.
        /// </summary>
        public string gte_version()
        {
            return eph.swe_version();
        }

        /// <summary>
        /// Returns the UT time of the sunrise whose local date (UT + Time_zone) matches the
        /// calendar day of the input instant. It searches forward from the input; if that rise
        /// falls on a later local day, it searches once more from 24 hours earlier. Example with
        /// Time_zone 5.5: input 20:00 UT on day D finds a rise at 00:30 UT on D+1, which is local
        /// 06:00 on D+1. That does not match D, so the search restarts at 20:00 on D-1 and returns
        /// 00:30 UT on D.
        /// </summary>
        public DateTime get_sun_rise(DateTime datetime_ut, double[] place)
        {
            double[] xr = new double[10];
            int year = 0, month = 0, day = 0, hour = 0, min = 0;
            double sec = 0.0;
            double[] cal_ut = new double[10];
            string serr = string.Empty;


            // converting Gregorien date to julian day
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
            // The search below starts from the first value swe_utc_to_jd writes into cal_ut.
            double fd = cal_ut[0];

            // Finds the next sunrise after fd for the position in place (longitude, latitude,
            // height), using the disc centre and no refraction. The result lands in xr[0]; the
            // rest of xr is not used.
            eph.swe_rise_trans_true_hor(fd, SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref xr[0], ref serr);
            // Fractional seconds are truncated when the DateTime is built from these parts.
            eph.swe_jdet_to_utc(xr[0], SwissEph.SE_GREG_CAL, ref year, ref month, ref day, ref hour, ref min, ref sec);
            DateTime dateTime1 = new DateTime(year, month, day, hour, min, (int)sec);

            // Converts the search start back to a calendar date, so that day holds the start's day
            // for the comparison below; this reuses the variables just filled for the rise.
            eph.swe_jdet_to_utc(fd, SwissEph.SE_GREG_CAL, ref year, ref month, ref day, ref hour, ref min, ref sec);
            DateTime datetime_local = dateTime1.AddHours(Time_zone);

            if (day == datetime_local.Day)
            {
                return (dateTime1);
            }

            // The first rise belonged to a later local day, so the search runs once more from a
            // day earlier. That rise is returned without a second check.
            datetime_ut = datetime_ut.AddDays(-1);
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
            fd = cal_ut[0];

            eph.swe_rise_trans_true_hor(fd, SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref xr[0], ref serr);
            eph.swe_jdet_to_utc(xr[0], SwissEph.SE_GREG_CAL, ref year, ref month, ref day, ref hour, ref min, ref sec);
            dateTime1 = new DateTime(year, month, day, hour, min, (int)sec);
            return (dateTime1);
        }

        /// <summary>
        /// Works like get_sun_rise but for sunset, without the topocentric flag. Here the day test
        /// compares the set's UT day with the input's UT day and applies no time-zone shift.
        /// Example: input 20:00 UT on day D, with the next set at 12:40 UT on D+1, fails the test.
        /// The search then restarts at 20:00 on D-1 and returns the set near 12:40 UT on D.
        /// </summary>
        public DateTime get_sun_set(DateTime datetime_ut, double[] place)
        {
            double trise_d = 0.0;
            double[] cal_ut = new double[10];
            string serr = string.Empty;
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
            eph.swe_rise_trans_true_hor(cal_ut[0], SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION,
                place, 0, 0, 0, ref trise_d, ref serr);

            int year = 0, mon = 0, day = 0, hour = 0, mint = 0;
            double sec = 0.0;
            eph.swe_jdet_to_utc(trise_d, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
            DateTime dt1 = new DateTime(year, mon, day, hour, mint, (int)sec);

            if (day == datetime_ut.Day)
            {
                return (dt1);
            }
            else
            {
                datetime_ut = datetime_ut.AddDays(-1);
                eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
                eph.swe_rise_trans_true_hor(cal_ut[0], SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION,
                    place, 0, 0, 0, ref trise_d, ref serr);
                eph.swe_jdet_to_utc(trise_d, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
                dt1 = new DateTime(year, mon, day, hour, mint, (int)sec);
                return (dt1);
            }
        }

        /// <summary>
        /// Applies the same two-step search as get_sun_set to the moon. The first moonset after the
        /// input is kept if it falls on the input's UT day; otherwise the method returns the first
        /// moonset after the same instant one day earlier.
        /// </summary>
        public DateTime get_moon_set(DateTime datetime_ut, double[] place)
        {
            double trise_d = 0.0;
            double[] cal_ut = new double[10];
            string serr = string.Empty;
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
            eph.swe_rise_trans_true_hor(cal_ut[0], SwissEph.SE_MOON, "", SwissEph.SEFLG_SWIEPH, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);

            int year = 0, mon = 0, day = 0, hour = 0, mint = 0;
            double sec = 0.0;
            eph.swe_jdet_to_utc(trise_d, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
            DateTime dt1 = new DateTime(year, mon, day, hour, mint, (int)sec);

            if (day == datetime_ut.Day)
            {
                return (dt1);
            }
            else
            {
                datetime_ut = datetime_ut.AddDays(-1);
                eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
                eph.swe_rise_trans_true_hor(cal_ut[0], SwissEph.SE_MOON, "", SwissEph.SEFLG_SWIEPH, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
                eph.swe_jdet_to_utc(trise_d, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
                dt1 = new DateTime(year, mon, day, hour, mint, (int)sec);
                return (dt1);
            }
        }

        /// <summary>
        /// Moon counterpart of get_sun_rise. The first moonrise after the input is accepted when
        /// its local date (UT + Time_zone) equals the input's calendar day; otherwise the search
        /// repeats from one day earlier. Unlike get_sun_rise, it does not pass SEFLG_TOPOCTR.
        /// </summary>
        public DateTime get_moon_rise(DateTime datetime_ut, double[] place)
        {
            double trise_d = 0.0;
            double[] cal_ut = new double[10];
            string serr = string.Empty;

            // calculating julian day from Gregorien date
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);
            double julday = cal_ut[0];

            eph.swe_rise_trans_true_hor(julday, SwissEph.SE_MOON, "", SwissEph.SEFLG_SWIEPH, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);


            int year = 0, mon = 0, day = 0, hour = 0, mint = 0;
            double sec = 0.0;
            eph.swe_jdet_to_utc(trise_d, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
            DateTime dt1 = new DateTime(year, mon, day, hour, mint, (int)sec);

            // Overwrites day with the search start's calendar day, which the test below compares
            // against the local date of the rise.
            eph.swe_jdet_to_utc(julday, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
            DateTime datetime_local = dt1.AddHours(Time_zone);

            if (day == datetime_local.Day)
            {
                return (dt1);
            }

            datetime_ut = datetime_ut.AddDays(-1);
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);

            julday = cal_ut[0];

            eph.swe_rise_trans_true_hor(julday, SwissEph.SE_MOON, "", SwissEph.SEFLG_SWIEPH, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            eph.swe_jdet_to_utc(trise_d, SwissEph.SE_GREG_CAL, ref year, ref mon, ref day, ref hour, ref mint, ref sec);
            dt1 = new DateTime(year, mon, day, hour, mint, (int)sec);
            return (dt1);
        }

        /// <summary>
        /// Returns the sun's ecliptic longitude in degrees (result[0]) at a UT Julian day. No
        /// SEFLG_SIDEREAL flag is passed, so the sidereal mode does not change this value. Callers
        /// that need sidereal values subtract swe_get_ayanamsa_ut themselves.
        /// </summary>
        public double get_solar_longitude(double julday)
        {
            // Reapplies the stored observer. The library uses that setting only for calculations
            // flagged SEFLG_TOPOCTR, and the call below is not.
            eph.swe_set_topo(longitude, lattitude, attitude);
            double[] result = new double[10];
            string serr = string.Empty;
            eph.swe_calc_ut(julday, SwissEph.SE_SUN, SwissEph.SEFLG_SWIEPH, result, ref serr);
            return result[0];
        }

        /// <summary>
        /// Moon counterpart of get_solar_longitude, also returning the ecliptic longitude in
        /// degrees from result[0].
        /// </summary>
        public double get_lunar_longitude(double julday)
        {
            eph.swe_set_topo(longitude, lattitude, attitude);
            double[] result = new double[10];
            string serr = string.Empty;
            eph.swe_calc_ut(julday, SwissEph.SE_MOON, SwissEph.SEFLG_SWIEPH, result, ref serr);
            return result[0];
        }

        /// <summary>
        /// Makes the same call as get_lunar_longitude but returns result[1], the moon's ecliptic
        /// latitude in degrees.
        /// </summary>
        public double get_lunar_lattitude(double julday)
        {
            eph.swe_set_topo(longitude, lattitude, attitude);
            double[] result = new double[10];
            string serr = string.Empty;
            eph.swe_calc_ut(julday, SwissEph.SE_MOON, SwissEph.SEFLG_SWIEPH, result, ref serr);
            return result[1];
        }

        /// <summary>
        /// Returns the moon's elongation east of the sun in degrees, from 0 to under 360. Example:
        /// with the sun at 350 and the moon at 10, the moon is below the sun and becomes 370,
        /// giving 370 - 350 = 20. The tithi code divides this value by 12 to get 30 steps.
        /// </summary>
        public double get_lunar_phase(double julday)
        {
            var ss = get_solar_longitude(julday);
            var lm = get_lunar_longitude(julday);
            if (lm < ss)
            {
                lm += 360;
            }
            double diff = ((ss > lm) ? lm + 360 - ss : lm - ss) % 360;
            return diff;
        }

        /// <summary>
        /// Returns the ayanamsa in degrees for the sidereal mode currently selected.
        /// set_ayanamsa_mode, set_swiss_sid_mode and reset_ayanamsa_mode change this value, but not
        /// the longitudes from the getters above.
        /// </summary>
        public double get_ayanmasa_ut(double julday)
        {
            return eph.swe_get_ayanamsa_ut(julday);
        }

        /// <summary>
        /// Sidereal solar longitude: the tropical longitude minus the ayanamsa, kept within 0 to
        /// 360. Example: longitude 10 and ayanamsa 24 give 10 + 360 - 24 = 346, while longitude 100
        /// gives 76. Equal values take the second branch and give exactly 360.
        /// </summary>
        public double get_abosulte_solar_longitude(double julday)
        {
            var sol_lon = this.get_solar_longitude(julday);
            var ayn = this.get_ayanmasa_ut(julday);
            var diff = sol_lon > ayn ? sol_lon - ayn : sol_lon + 360 - ayn;
            return diff;
        }

        /// <summary>
        /// Moon version of the method above, with the same branches and the same result of 360 when
        /// the two values are equal.
        /// </summary>
        public double get_abosulte_lunar_longitude(double julday)
        {
            var ayn = this.get_ayanmasa_ut(julday);
            var lun_lon = this.get_lunar_longitude(julday);
            var diff = lun_lon > ayn ? lun_lon - ayn : lun_lon + 360 - ayn;
            return diff;
        }

        /// <summary>
        /// Lagrange interpolation with the roles swapped: x is treated as a function of y, and the
        /// method returns the x at which y would equal ya. Callers pass sample times as x and
        /// angles as y to get the time a target angle is reached. Example: x {0, 1}, y {0, 10}, ya
        /// 5: term 0 gives (5-10)/(0-10)*0 = 0 and term 1 gives (5-0)/(10-0)*1 = 0.5, so the result
        /// is 0.5. A ya outside the sampled range extrapolates, and a y shorter than x makes the
        /// indexing throw.
        /// </summary>
        public double inverse_lagrange(double[] x, double[] y, double ya)
        {
            double result = 0;
            foreach (int i in Enumerable.Range(0, x.Length))
            {
                double numer = 1;
                double denom = 1;
                foreach (int j in Enumerable.Range(0, x.Length))
                {
                    if (j != i)
                    {
                        numer *= (ya - y[j]);
                        denom *= (y[i] - y[j]);
                    }
                }

                // A zero denominator occurs when two y samples are equal; that term is then left
                // out of the sum instead of dividing by zero.
                if (denom != 0)
                {
                    result += numer * x[i] / denom;
                }
            }
            return result;
        }


        /// <summary>
        /// Linear form of get_tithi. It finds the tithi (1..30) in force at the first sunrise after
        /// the date's 0h UT, and when it ends, treating the moon-minus-sun gain over the next whole
        /// day as a constant rate. Keys are tithi numbers and values are end times as local hour,
        /// minute and second counted from 0h UT of the date plus Time_zone, so the hour can exceed
        /// 24.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_tithi_new(DateTime dt_ut, double[] place)
        {

            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            var rise = this.get_sun_rise_jd(julday, place);
            var dt_r = this.jd_to_gregorien(rise);
            var moon_phase = this.get_lunar_phase(rise);
            // Each tithi covers 12 degrees of elongation. Example: a phase of 100 gives ceil(8.33)
            // = 9, and degrees_left = 108 - 100 = 8 degrees remain before tithi 9 ends. A phase of
            // exactly 0 gives tithi 0.
            var tithi_num = Math.Ceiling(moon_phase / 12);
            var degrees_left = tithi_num * 12 - moon_phase;
            var lunar_longDiff = (this.get_lunar_longitude(rise + 1) - this.get_lunar_longitude(rise)) % 360;
            var solar_longDiff = (this.get_solar_longitude(rise + 1) - this.get_solar_longitude(rise)) % 360;
            // Daily relative motion in degrees, kept positive by adding 360 when the moon's gain
            // is not larger than the sun's.
            var rel_motion = (lunar_longDiff > solar_longDiff ? lunar_longDiff - solar_longDiff : lunar_longDiff + 360 - solar_longDiff);
            var motion = rel_motion;
            // Fraction of a day needed to cover degrees_left at that rate; times 24 it gives hours
            // after sunrise. Example: 8 degrees at 12 degrees per day is 0.667 day, or 16 hours.
            var deg_fr_delta_t = degrees_left / motion;
            var deg_hr = deg_fr_delta_t * 24;
            // (rise - julday) * 24 is sunrise in hours after 0h UT. Adding the hours until the end
            // and then Time_zone gives the local clock reading.
            var tit_time = this.to_dms((rise - julday) * 24 + deg_hr + this.Time_zone);
            result.Add(Convert.ToInt32(Math.Floor(tithi_num)), tit_time);
            // If the tithi at the next sunrise is more than one step ahead (mod 30), a second
            // tithi also ends before then. Example: tithi 9 now and 11 tomorrow gives (11 - 9 +
            // 30) % 30 = 2, so the end of tithi 10, 12 degrees further on, is added too.
            if ((Math.Ceiling(this.get_lunar_phase(rise + 1) / 12) - tithi_num + 30) % 30 > 1)
            {
                var tithi_num_1 = tithi_num + 1;
                var degrees_left_1 = tithi_num_1 * 12 - moon_phase;
                var deg_fr_delta_t1 = degrees_left_1 / rel_motion;
                var deg_hr1 = deg_fr_delta_t1 * 24;
                var tit_time1 = this.to_dms((rise - julday) * 24 + deg_hr1 + this.Time_zone);
                // Wraps the number into 1..30. Example: tithi_num_1 = 31 gives (30 % 30) + 1 = 1.
                result.Add(Convert.ToInt32(Math.Floor((tithi_num_1 - 1) % 30 + 1)), tit_time1);
            }
            return result;
        }

        /// <summary>
        /// Same result shape as get_tithi_new. Here the elongation gained after sunrise is sampled
        /// at 0.25, 0.5, 0.75 and 1 day, and inverse_lagrange finds the fraction of a day at which
        /// that gain equals degrees_left. The curve follows changes in the moon's speed within the
        /// day.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_tithi(DateTime dt_ut, double[] place)
        {

            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            var rise = this.get_sun_rise_jd(julday, place);
            var dt_r = this.jd_to_gregorien(rise);
            var moon_phase = this.get_lunar_phase(rise);
            var tithi_num = Math.Ceiling(moon_phase / 12);
            var degrees_left = tithi_num * 12 - moon_phase;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            // These Select queries are deferred, so each enumeration (inside Zip, and again when
            // ToArray runs) calls the ephemeris afresh.
            var lunar_longDiffs = offsets.Select(t => (this.get_lunar_longitude(rise + t) - this.get_lunar_longitude(rise)) % 360);
            var solar_longDiffs = offsets.Select(t => (this.get_solar_longitude(rise + t) - this.get_solar_longitude(rise)) % 360);
            // Relative gain per sample, from 0 to under 360; when the lunar gain is at most the
            // solar gain, 360 is added first. Example: a lunar gain of 3.2 and a solar gain of
            // 0.25 give 2.95.
            var rel_motion = lunar_longDiffs.Zip(solar_longDiffs, (first, second) => first <= second ? (first + 360 - second) % 360 : (first - second) % 360).Select(t => t);
            var motion = rel_motion.Select(t => t).ToArray();
            var deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left);
            // deg_fr_delta_t is in days after sunrise, so it is added to rise before the result
            // becomes hours from 0h UT.
            var tit_time = this.to_dms((rise + deg_fr_delta_t - julday) * 24 + this.Time_zone);
            result.Add(Convert.ToInt32(Math.Floor(tithi_num)), tit_time);

            if ((Math.Ceiling(this.get_lunar_phase(rise + 1) / 12) - tithi_num + 30) % 30 > 1)
            {
                var tithi_num_1 = tithi_num + 1;
                var degrees_left_1 = tithi_num_1 * 12 - moon_phase;
                // The second end comes from the same fitted samples, with a target 12 degrees
                // further on.
                var deg_fr_delta_t1 = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left_1);
                var tit_time1 = this.to_dms((rise + deg_fr_delta_t1 - julday) * 24 + this.Time_zone);
                result.Add(Convert.ToInt32(Math.Floor((tithi_num_1 - 1) % 30 + 1)), tit_time1);
            }
            return result;
        }

        /// <summary>
        /// Finds the nakshatra (1..27) at sunrise from the moon's sidereal longitude with the
        /// Lahiri ayanamsa, and its end time, assuming the moon's gain over the next day is
        /// uniform. Keys and local time tuples follow the tithi methods. A second entry is added
        /// when the nakshatra at the next sunrise is more than one step ahead.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_nakshatra_new(DateTime dt_ut, double[] place)
        {
            // 27 nakshatras
            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = gregorien_to_jd(dt_ut);
            set_ayanamsa_mode();
            var rise = this.get_sun_rise_jd(julday, place);
            var lunar_longitude = get_lunar_longitude(rise);
            var ayanamasa = eph.swe_get_ayanamsa_ut(rise);
            // Sidereal lunar longitude at sunrise, reduced with the ayanamsa at that instant and
            // wrapped into 0..360.
            var longitude_nk = ((lunar_longitude > ayanamasa) ? lunar_longitude - ayanamasa : lunar_longitude + 360 - ayanamasa) % 360;
            // Each nakshatra spans 360/27 = 13.33 degrees. Example: longitude 100 gives 100 * 27 /
            // 360 = 7.5, so nakshatra 8. It ends at 106.67, which leaves 6.67 degrees.
            var nakshatra_no = Math.Ceiling(longitude_nk * 27 / 360);
            var degrees_left = nakshatra_no * 360 / 27 - longitude_nk;
            // The moon's own gain over one day, with the change in ayanamsa left out. Adding 360
            // before % keeps the value positive across the 0/360 seam.
            var rel_motion = (this.get_lunar_longitude(rise + 1) - this.get_lunar_longitude(rise) + 360) % 360;
            var motion = rel_motion;
            var deg_fr_delta_t = degrees_left / motion;
            var deg_hr = deg_fr_delta_t * 24;
            var nak_time = this.to_dms((rise - julday) * 24 + deg_hr + this.Time_zone);
            result.Add(Convert.ToInt32(Math.Floor(nakshatra_no)), nak_time);
            var l_d_tmw = this.get_lunar_longitude(rise + 1);
            var a_t_tmw = eph.swe_get_ayanamsa_ut(rise + 1);
            // Tomorrow's sidereal longitude uses tomorrow's ayanamsa. It skips the % 360 step, but
            // both branches already give a value above 0 and at most 360.
            var longitude_nk_tmw = l_d_tmw > a_t_tmw ? l_d_tmw - a_t_tmw : l_d_tmw + 360 - a_t_tmw;
            if ((Math.Ceiling(longitude_nk_tmw * 27 / 360) - nakshatra_no + 27) % 27 > 1)
            {
                var nakshatra_no_1 = nakshatra_no + 1;
                var degrees_left_1 = nakshatra_no_1 * 360 / 27 - longitude_nk;
                var deg_fr_delta_t1 = degrees_left_1 / rel_motion;
                var deg_hr1 = deg_fr_delta_t1 * 24;
                var nak_time1 = this.to_dms((rise - julday) * 24 + deg_hr1 + this.Time_zone);
                // Wraps 28 back to 1.
                result.Add(Convert.ToInt32(Math.Floor((nakshatra_no_1 - 1) % 27 + 1)), nak_time1);
            }
            // Leaves the sidereal mode at Fagan/Bradley, whatever mode was set before the call.
            this.reset_ayanamsa_mode();
            return result;
        }

        /// <summary>
        /// Interpolating form of get_nakshatra_new, used by the abhijit, varjam and varjjyam
        /// methods. Sidereal lunar longitudes are sampled at 0, 0.25, 0.5, 0.75 and 1 day after
        /// sunrise, all reduced with the ayanamsa at sunrise, then unwrapped so they increase.
        /// inverse_lagrange then gives the fraction of a day at which the current nakshatra's end
        /// longitude, nakshatra_no * 360 / 27, is reached.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_nakshatra(DateTime dt_ut, double[] place)
        {
            // 27 nakshatras
            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            this.set_ayanamsa_mode();
            var rise = this.get_sun_rise_jd(julday, place);
            var offsets = new List<double> { 0, 0.25, 0.5, 0.75, 1 };
            // Each sample calls get_lunar_longitude and swe_get_ayanamsa_ut more than once;
            // ToArray runs the query a single time.
            var longitude_offsets = offsets.Select(t => this.get_lunar_longitude(rise + t) <= eph.swe_get_ayanamsa_ut(rise) ? (this.get_lunar_longitude(rise + t) + 360 - eph.swe_get_ayanamsa_ut(rise)) % 360 : (this.get_lunar_longitude(rise + t) - eph.swe_get_ayanamsa_ut(rise)) % 360).ToArray();
            var nakshatra_no = Math.Ceiling(longitude_offsets[0] * 27 / 360);
            // unwrap_angles changes and returns the same array. From here on, longitude_offsets
            // also holds the unwrapped, sorted values, and its last element can be 360 or more.
            var motion = this.unwrap_angles(longitude_offsets);
            var deg_fr_delt_t = this.inverse_lagrange(offsets.ToArray(), motion, nakshatra_no * 360 / 27);
            var nak_time = this.to_dms(((rise - julday) + deg_fr_delt_t) * 24 + this.Time_zone);
            result.Add(Convert.ToInt32(Math.Floor(nakshatra_no)), nak_time);

            // Compares the nakshatra from the last sample with the current one; only a difference
            // above 1 adds a second entry. This line has no + 27 term, and C# % keeps the sign of
            // the dividend, so a smaller number gives a negative value.
            if ((Math.Ceiling(longitude_offsets[longitude_offsets.Length - 1] * 27 / 360) - nakshatra_no) % 27 > 1)
            {
                var nakshatra_no_1 = nakshatra_no + 1;
                // The target is looked up in the unwrapped longitudes, and Math.Abs makes the
                // fraction of a day positive before the time is built.
                var longitude = Math.Abs(this.inverse_lagrange(offsets.ToArray(), longitude_offsets, nakshatra_no_1 * 360 / 27));
                var nak_time_1 = this.to_dms(((rise - julday) + longitude) * 24 + this.Time_zone);
                var nak_num = (nakshatra_no_1 - 1) % 27 + 1;
                result.Add(Convert.ToInt32(Math.Floor(nak_num)), nak_time_1);
            }
            this.reset_ayanamsa_mode();
            return result;
        }

        /// <summary>
        /// Same calculation as get_nakshatra, except that times are hours from 0h UT of the date
        /// with no Time_zone added, and there is no Math.Abs on the second end.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_nakshatra_ut(DateTime dt_ut, double[] place)
        {
            // 27 nakshatras
            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            this.set_ayanamsa_mode();
            var rise = this.get_sun_rise_jd(julday, place);
            var offsets = new List<double> { 0, 0.25, 0.5, 0.75, 1 };
            // Subtracting the ayanamsa and adding 360 before % keeps each sample within 0 to 360
            // in one expression.
            var longitude_offsets = offsets.Select(t => (this.get_lunar_longitude(rise + t) - eph.swe_get_ayanamsa_ut(rise) + 360) % 360).ToArray();
            var nakshatra_no = Math.Ceiling(longitude_offsets[0] * 27 / 360);
            var motion = this.unwrap_angles(longitude_offsets);
            var deg_fr_delt_t = this.inverse_lagrange(offsets.ToArray(), motion, nakshatra_no * 360 / 27);
            var nak_time = this.to_dms(((rise - julday) + deg_fr_delt_t) * 24);
            result.Add(Convert.ToInt32(Math.Floor(nakshatra_no)), nak_time);

            if ((Math.Ceiling(longitude_offsets[longitude_offsets.Length - 1] * 27 / 360) - nakshatra_no) % 27 > 1)
            {
                var nakshatra_no_1 = nakshatra_no + 1;
                var longitude = this.inverse_lagrange(offsets.ToArray(), longitude_offsets, nakshatra_no_1 * 360 / 27);
                var nak_time_1 = this.to_dms(((rise - julday) + longitude) * 24);
                result.Add(Convert.ToInt32(Math.Floor((nakshatra_no_1 - 1) % 27 + 1)), nak_time_1);
            }
            this.reset_ayanamsa_mode();
            return result;
        }

        /// <summary>
        /// Yoga number (1..27) at sunrise, from the sum of the moon's and sun's sidereal
        /// longitudes. Its end time is when that sum next reaches a multiple of 360/27, found with
        /// inverse_lagrange on the sum's gain sampled at four points of the day after sunrise.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_yoga(DateTime dt_ut, double[] place)
        {
            this.set_ayanamsa_mode();
            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            var rise = this.get_sun_rise_jd(julday, place);
            // Each sidereal longitude is reduced with % 360 before summing, and the sum is reduced
            // again. Example: moon 350, sun 40 and ayanamsa 24 give (326 + 16) % 360 = 342, which
            // is yoga ceil(25.65) = 26.
            var sum_of_longitudes = ((this.get_lunar_longitude(rise) - eph.swe_get_ayanamsa_ut(rise)) % 360 + (this.get_solar_longitude(rise) - eph.swe_get_ayanamsa_ut(rise)) % 360) % 360;
            // A part below the ayanamsa leaves a negative remainder above, so 360 is added and %
            // applied again to bring the total into 0..360.
            var total = (sum_of_longitudes + 360) % 360;
            var yog = Math.Ceiling(total * 27 / 360);
            var rise_state = yog * 360 / 27;
            var degrees_left = rise_state - total;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            var lunar_longDiffs = offsets.Select(t => (this.get_lunar_longitude(rise + t) - this.get_lunar_longitude(rise)) % 360);
            // Solar gains of zero or less get 360 added, so after ToArray every solar gain is
            // positive.
            var solar_longDiffs = offsets.Select(t => (this.get_solar_longitude(rise + t) - this.get_solar_longitude(rise)) % 360).ToArray().Select(t => t > 0 ? t : t + 360).ToArray();
            // Each sample of yoga speed is the lunar gain wrapped into 0..360 plus the solar gain.
            var yoga_motion = lunar_longDiffs.Zip(solar_longDiffs, (first, second) => (first + 360) % 360 + second).Select(t => t).ToArray();
            var motion = yoga_motion;
            var deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left);
            var yog_time = this.to_dms((rise + deg_fr_delta_t - julday) * 24 + this.Time_zone);
            result.Add(Convert.ToInt32(Math.Floor(yog)), yog_time);
            var lunar = (this.get_lunar_longitude(rise + 1) - eph.swe_get_ayanamsa_ut(rise + 1)) % 360;
            var solar = (this.get_solar_longitude(rise + 1) - eph.swe_get_ayanamsa_ut(rise + 1)) % 360;
            var sum_of_longitudes_tmw = (lunar + solar) % 360;
            // Compares tomorrow's yoga with the current one mod 27; a jump of more than one adds
            // the end of the next yoga.
            if ((Math.Ceiling((sum_of_longitudes_tmw + 360) % 360 * 27 / 360) - yog + 27) % 27 > 1)
            {
                var yog_no = yog + 1;
                var yog_state = yog_no * 360 / 27;
                var degrees_left_1 = yog_state - total;
                var deg_fr_delta_t1 = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left_1);
                var yog_time1 = this.to_dms((rise + deg_fr_delta_t1 - julday) * 24 + this.Time_zone);
                result.Add(Convert.ToInt32(Math.Floor((yog_no - 1) % 27 + 1)), yog_time1);
            }
            this.reset_ayanamsa_mode();
            return result;
        }

        /// <summary>
        /// Karana count (1..60) at sunrise, where each karana covers 6 degrees of moon-minus-sun
        /// elongation. Its end time comes from the same four-sample relative-motion fit as
        /// get_tithi. Example: an elongation of 100 gives ceil(16.67) = 17, ending at 102, 2
        /// degrees away.
        /// </summary>
        public Dictionary<int, Tuple<int, int, int>> get_karana(DateTime dt_ut, double[] place)
        {
            this.set_ayanamsa_mode();
            Dictionary<int, Tuple<int, int, int>> result = new Dictionary<int, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            var rise = this.get_sun_rise_jd(julday, place);
            var sol_long = this.get_solar_longitude(rise);
            var lun_long = this.get_lunar_longitude(rise);
            var diff = (lun_long > sol_long) ? (lun_long - sol_long) % 360 : (lun_long + 360 - sol_long) % 360;
            var km_num = Math.Ceiling(diff / 6);
            var rise_stat = km_num * 6;
            var degrees_left = rise_stat - diff;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            var lunar_longDiffs = offsets.Select(t => (this.get_lunar_longitude(rise + t) - this.get_lunar_longitude(rise)) % 360);
            var solar_longDiffs = offsets.Select(t => (this.get_solar_longitude(rise + t) - this.get_solar_longitude(rise)) % 360);
            var relative_motion = lunar_longDiffs.Zip(solar_longDiffs, (first, second) => first <= second ? (first + 360 - second) % 360 : (first - second) % 360).Select(t => t);
            var motion = relative_motion.ToArray();
            var deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left);
            var kara_time = this.to_dms((rise + deg_fr_delta_t - julday) * 24 + this.Time_zone);
            result.Add(Convert.ToInt32(Math.Floor(km_num)), kara_time);
            var sol_long_1 = this.get_solar_longitude(rise + 1);
            var lun_long_1 = this.get_lunar_longitude(rise + 1);
            // Tomorrow's elongation in karana units, compared with km_num mod 60 the same way the
            // tithi methods compare mod 30.
            var lunisolar_tmw = ((lun_long_1 > sol_long_1) ? (lun_long_1 - sol_long_1) % 360 : (lun_long_1 + 360 - sol_long_1) % 360) / 6;
            if ((Math.Ceiling(lunisolar_tmw) - km_num + 60) % 60 > 1)
            {
                var km_num_1 = km_num + 1;
                var rise_stat_1 = km_num_1 * 6;
                var degrees_left_1 = rise_stat_1 - diff;
                var deg_fr_delta_t1 = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left_1);
                var kara_time1 = this.to_dms((rise + deg_fr_delta_t1 - julday) * 24 + this.Time_zone);
                // Wraps 61 back to 1.
                result.Add(Convert.ToInt32(Math.Floor((km_num_1 - 1) % 60 + 1)), kara_time1);
            }
            this.reset_ayanamsa_mode();
            return result;
        }

        /// <summary>
        /// Makes a run of angles increase across the 0/360 seam by adding 360 to any element
        /// smaller than the one before it, which may itself have been raised, and then sorts. The
        /// array is changed in place and the same instance is returned. Example: {350, 355, 2, 8}:
        /// 2 &lt; 355 becomes 362, then 8 &lt; 362 becomes 368, giving {350, 355, 362, 368}. An
        /// empty array passes a count of -1 to Enumerable.Range, which throws.
        /// </summary>
        public double[] unwrap_angles(double[] angles)
        {
            foreach (int i in Enumerable.Range(1, angles.Length - 1))
            {
                if (angles[i] < angles[(i - 1)])
                {
                    angles[i] += 360;
                }
            }

            Array.Sort(angles);
            return angles;
        }

        /// <summary>
        /// Selects the Lahiri ayanamsa for later swe_get_ayanamsa_ut calls. Callers pair it with
        /// reset_ayanamsa_mode.
        /// </summary>
        public void set_ayanamsa_mode()
        {
            eph.swe_set_sid_mode(SwissEph.SE_SIDM_LAHIRI, 0, 0);
        }

        /// <summary>
        /// Sets Fagan/Bradley regardless of the mode in force before set_ayanamsa_mode ran.
        /// </summary>
        public void reset_ayanamsa_mode()
        {
            eph.swe_set_sid_mode(SwissEph.SE_SIDM_FAGAN_BRADLEY, 0, 0);
        }

        /// <summary>
        /// Returns the Julian day of the next topocentric sunrise (disc centre, no refraction)
        /// after julday. If the value returned is earlier than julday, the search repeats from one
        /// day later.
        /// </summary>
        public double get_sun_rise_jd(double julday, double[] place)
        {
            double trise_d = 0.0;
            string serr = string.Empty;
            eph.swe_rise_trans_true_hor(julday, SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            if (trise_d < julday)
            {
                eph.swe_rise_trans_true_hor(julday + 1, SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            }
            return trise_d;
        }

        /// <summary>
        /// Returns the next sunset after julday. It is accepted only if it is not before julday and
        /// comes after the sunrise get_sun_rise_jd finds from the same start; otherwise the sunset
        /// after julday + 1 is used. So when the first sunset after 0h UT comes before that day's
        /// sunrise, the following sunset is returned.
        /// </summary>
        public double get_sun_set_jd(double julday, double[] place)
        {
            double trise_d = 0.0;
            string serr = string.Empty;
            eph.swe_rise_trans_true_hor(julday, SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            if ((trise_d < julday) || !(this.get_sun_rise_jd(julday, place) < trise_d))
            {
                eph.swe_rise_trans_true_hor(julday + 1, SwissEph.SE_SUN, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            }
            return trise_d;
        }

        /// <summary>
        /// Returns the first topocentric moonrise after julday, with no retry and no check on which
        /// day it falls.
        /// </summary>
        public double get_moon_rise_jd(double julday, double[] place)
        {
            double trise_d = 0.0;
            string serr = string.Empty;
            eph.swe_rise_trans_true_hor(julday, SwissEph.SE_MOON, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_RISE | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            return trise_d;
        }

        /// <summary>
        /// Returns the first topocentric moonset after julday, again with no retry.
        /// </summary>
        public double get_moon_set_jd(double julday, double[] place)
        {
            double trise_d = 0.0;
            string serr = string.Empty;
            eph.swe_rise_trans_true_hor(julday, SwissEph.SE_MOON, "", SwissEph.SEFLG_SWIEPH | SwissEph.SEFLG_TOPOCTR, SwissEph.SE_CALC_SET | SwissEph.SE_BIT_DISC_CENTER | SwissEph.SE_BIT_NO_REFRACTION, place, 0, 0, 0, ref trise_d, ref serr);
            return trise_d;
        }

        /// <summary>
        /// Returns the Julian day at 0h UT of the date's calendar day; the time of day in
        /// datetime_ut has no effect on the result. Every method that subtracts this value and
        /// multiplies by 24 is therefore counting hours from that midnight.
        /// </summary>
        public double gregorien_to_jd(DateTime datetime_ut)
        {
            double[] cal_ut = new double[10];
            string serr = string.Empty;
            eph.swe_utc_to_jd(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, datetime_ut.Hour, datetime_ut.Minute, datetime_ut.Second, SwissEph.SE_GREG_CAL, cal_ut, ref serr);

            return eph.swe_julday(datetime_ut.Year, datetime_ut.Month, datetime_ut.Day, 0, SwissEph.SE_GREG_CAL);
        }

        /// <summary>
        /// Converts a Julian day back to a DateTime through swe_jdet_to_utc, truncating fractional
        /// seconds.
        /// </summary>
        public DateTime jd_to_gregorien(double julday)
        {
            int year = 0, month = 0, day = 0, hour = 0, min = 0;
            double sec = 0.0;
            eph.swe_jdet_to_utc(julday, SwissEph.SE_GREG_CAL, ref year, ref month, ref day, ref hour, ref min, ref sec);
            DateTime dt_ut = new DateTime(year, month, day, hour, min, (int)sec);
            return dt_ut;
        }

        /// <summary>
        /// Splits a decimal count into whole hours, minutes and seconds; callers pass hours despite
        /// the name. Example: 13.755 gives 13 hours, then 0.755 * 60 = 45.3 gives 45 minutes and
        /// 0.3 * 60 = 18 seconds. Negative input floors the hour and counts the rest upward, so
        /// -1.5 gives (-2, 30, 0). Convert.ToInt32 rounds the seconds, so 59.6 becomes 60 rather
        /// than carrying into the minute.
        /// </summary>
        public Tuple<int, int, int> to_dms(double deg)
        {
            int hr = Convert.ToInt32(Math.Floor(deg));
            double rem = Math.Abs(deg - hr) * 60.0;
            int min = Convert.ToInt32(Math.Floor(rem));
            double flmin = min;
            int sec = Convert.ToInt32(Math.Abs(Math.Round((rem - flmin) * 60.0, 6)));
            return Tuple.Create(hr, min, sec);
        }

        /// <summary>
        /// Weekday number from a Julian day. Example for a 0h UT value such as 10.5: 10.5 + 1 =
        /// 11.5, whose ceiling 12 gives 12 % 7 = 5. The weekday tables elsewhere index by this
        /// result, so it must stay within 0..6.
        /// </summary>
        public int get_vaara(double julday)
        {
            // returns the integer reprentation of the week day (starts with 0 as sunday)
            var day = julday + 1;
            var ret = Convert.ToInt32(Math.Ceiling(day) % 7);
            return ret;
        }

        /// <summary>
        /// Returns durmuhurtam windows for the date as pairs of start and end local time tuples. A
        /// 7-row table indexed by weekday holds up to two offsets, in twelfths of the daytime span,
        /// with 0 marking an unused slot. On weekday 2 the second slot is measured from sunset
        /// across the night to the next sunrise. Every window lasts 0.8/12 of daytime. Example: 12
        /// hours of daylight on weekday 0 give one window starting 10.4 hours after sunrise and
        /// lasting 0.8 hours, or 48 minutes.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_durmuhurtam(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result = new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>>();
            var julday = this.gregorien_to_jd(dt_ut);
            var sun_set = this.get_sun_set_jd(julday, place);
            var sun_rise_tmrw = this.get_sun_rise_jd(julday + 1, place);
            var second_dur = sun_rise_tmrw - sun_set;
            var sun_rise = this.get_sun_rise_jd(julday, place);
            var first_dur = sun_set - sun_rise;
            var vaara = this.get_vaara(julday);
            double[,] durmuhurta_period = new double[,] { { 10.4, 0 }, { 6.4, 8.8 }, { 2.4, 4.8 }, { 5.6, 0 }, { 4.0, 8.8 }, { 2.4, 6.4 }, { 1.6, 0.0 } };
            double[] vara_durations = new double[] { first_dur, first_dur };
            double[] start_of_day = new double[] { sun_rise, sun_rise };
            if (vaara == 2)
            {
                vara_durations[1] = second_dur;
                start_of_day[1] = sun_set;
            }
            double[] durm = new double[2];
            double[] durm_end = new double[2];
            foreach (int i in Enumerable.Range(0, 2))
            {
                if (durmuhurta_period[vaara, i] != 0)
                {
                    durm[i] = start_of_day[i] + vara_durations[i] * durmuhurta_period[vaara, i] / 12;
                    durm_end[i] = durm[i] + first_dur * 0.8 / 12;
                    // The end is computed first, from the Julian day value; then both values are
                    // converted to hours from 0h UT plus Time_zone.
                    durm[i] = (durm[i] - julday) * 24 + this.Time_zone;
                    durm_end[i] = (durm_end[i] - julday) * 24 + this.Time_zone;
                    var dt_dur = this.to_dms(durm[i]);
                    var dt_dur_end = this.to_dms(durm_end[i]);
                    // Keys are start tuples, so two windows with the same start would make Add
                    // throw.
                    result.Add(dt_dur, dt_dur_end);
                }
            }
            return result;
        }

        /// <summary>
        /// Shared body for rahu, yamaganda and gulika. The kal_type row gives, for each weekday
        /// 0..6, the fraction of daytime after sunrise at which the window starts, and every window
        /// lasts one eighth of daytime. Example: rahu on weekday 0 with 12 hours of daylight starts
        /// 0.875 * 12 = 10.5 hours after sunrise and lasts 1.5 hours. A kal_type other than the
        /// three keys throws KeyNotFoundException.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_rahu_yamaganda_glulika_kalam(double julday, double[] place, string kal_type)
        {
            var sun_rise = this.get_sun_rise_jd(julday, place);
            var sun_set = this.get_sun_set_jd(julday, place);
            var first_kal = sun_set - sun_rise;
            var vaara = this.get_vaara(julday);
            double start_of_day = sun_rise;
            double vara_dur = first_kal;
            var rys_array = new Dictionary<string, double[]>
        {
        { "rahu", new double[] { 0.875, 0.125, 0.750, 0.5, 0.625, 0.375, 0.25 }},
        { "gulika", new double[] { 0.750, 0.625, 0.500, 0.375, 0.25, 0.125, 0.0 }},
        { "yamaganda", new double[] { 0.5, 0.375, 0.25, 0.125, 0.0, 0.75, 0.625 }}
        };
            var period = rys_array[kal_type][vaara];
            var kal = start_of_day + vara_dur * period;
            var kal_end = kal + 0.125 * first_kal;
            var dt_dur = this.to_dms((kal - julday) * 24 + this.Time_zone);
            var dt_dur_end = this.to_dms((kal_end - julday) * 24 + this.Time_zone);
            return new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> { { dt_dur, dt_dur_end } };
        }

        /// <summary>
        /// Converts the date to its 0h UT Julian day and asks the shared method for the rahu row;
        /// the gulika and yamaganda wrappers below do the same with their own keys.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_rahu_kalam(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result;
            var jul_day = this.gregorien_to_jd(dt_ut);
            result = this.get_rahu_yamaganda_glulika_kalam(jul_day, place, "rahu");
            return result;
        }

        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_yamaganda_kalam(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result;
            var jul_day = this.gregorien_to_jd(dt_ut);
            result = this.get_rahu_yamaganda_glulika_kalam(jul_day, place, "yamaganda");
            return result;
        }

        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_gulika_kalam(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result;
            var jul_day = this.gregorien_to_jd(dt_ut);
            result = this.get_rahu_yamaganda_glulika_kalam(jul_day, place, "gulika");
            return result;
        }

        /// <summary>
        /// Estimates a new moon near julday. Option -1 steps back by the tithi count, option 1
        /// steps forward to the end of the 30-tithi cycle, and any other option leaves start at 0.
        /// The lunar phase is sampled every 6 hours from 2 days before start to 2 days after (17
        /// points), unwrapped, and inverse_lagrange returns the offset at which the phase reaches
        /// 360. Example: julday 100.5, tithi 5 and option -1 give start 95.5.
        /// </summary>
        public double get_new_moon(double julday, int tithi, int option)
        {
            double start = 0;
            if (option == -1)
            {
                start = julday - tithi;
            }
            if (option == 1)
            {
                start = julday + (30 - tithi);
            }
            var x = Enumerable.Range(0, 17).Select(i => i / 4.0 - 2).ToArray();
            var y = x.Select(i => this.get_lunar_phase(start + i)).ToArray();
            var motion = this.unwrap_angles(y);
            var diff = this.inverse_lagrange(x, motion, 360);
            return start + diff;
        }

        /// <summary>
        /// Returns the sun's sidereal sign (1..12) at 0h UT of the date, using the Lahiri ayanamsa:
        /// (longitude - ayanamsa) % 360, divided by 30 and rounded up. Example: longitude 100 and
        /// ayanamsa 24 give 76 / 30 = 2.53, so sign 3. A longitude below the ayanamsa leaves a
        /// negative remainder, and the result can then be 0.
        /// </summary>
        public double get_raasi(DateTime dt_ut)
        {
            int raasi_no;
            this.set_ayanamsa_mode();
            var julday = this.gregorien_to_jd(dt_ut);
            this.get_solar_longitude(julday);
            var solar_long = (this.get_solar_longitude(julday) - eph.swe_get_ayanamsa_ut(julday)) % 360;
            this.reset_ayanamsa_mode();
            double s = 30;
            raasi_no = (int)Math.Ceiling(solar_long / s);
            return raasi_no;
        }

        /// <summary>
        /// Finds abhijit windows for the date from the nakshatra end times of yesterday, today and
        /// tomorrow, each in local hours from its own day's 0h UT. An end on yesterday's list at 24
        /// hours or later becomes today's start_time, and today's ends close that interval and
        /// possibly a second one. If today has no end to close it, tomorrow's first end (plus 24)
        /// closes it. Each window starts at period[key-1]/24 of the nakshatra's length and lasts
        /// 2/30 of it.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_abhijit_gadiya(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result = new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>>();
            var nakshatras_yesterday = this.get_nakshatra(dt_ut.AddDays(-1), place);
            var nakshatras = this.get_nakshatra(dt_ut, place);
            var nakshatras_tmrw = this.get_nakshatra(dt_ut.AddDays(+1), place);
            double[] period = new double[]{16.8,19.2,21.6,20.8,15.2,14,21.6,17.6,22.4,21.6,17.6,16.8,18,17.6,15.2,
                15.2,13.6,15.2,17.6,19.2,17.6,13.6,13.6,16.8,16,19.2,21.6};
            int count = 0;
            int start_key = -1;
            int end_key = -1;
            var start_time = Tuple.Create(0, 0, 0);
            var end_time = Tuple.Create(0, 0, 0);
            var marker1 = Tuple.Create(0, 0, 0);
            var second_end = Tuple.Create(0, 0, 0);
            foreach (KeyValuePair<int, Tuple<int, int, int>> item in nakshatras_yesterday)
            {
                // An end at hour 24 or later on yesterday's list is a nakshatra change during
                // today. Its key is the nakshatra that ends, so the next number (27 wraps to 1) is
                // the one that starts.
                if (item.Value.Item1 >= 24)
                {
                    start_time = Tuple.Create(item.Value.Item1 - 24, item.Value.Item2, item.Value.Item3);
                    start_key = ((item.Key == 27) ? 1 : item.Key + 1);
                }
            }
            var stage = 1;
            foreach (var item in nakshatras)
            {
                // With no change carried over from yesterday, today's first end becomes the start
                // of the interval.
                if (start_key == -1)
                {
                    start_time = Tuple.Create(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                    start_key = ((item.Key == 27) ? 1 : item.Key + 1);
                }
                else if (stage == 1)
                {
                    // Only the hour is compared. An end in the same hour as start_time counts as
                    // the one already taken as the start and is passed over.
                    if (item.Value.Item1 == start_time.Item1)
                    {
                        stage = 1;
                    }
                    else
                    {
                        end_time = Tuple.Create(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                        end_key = ((item.Key == 27) ? 1 : item.Key + 1);
                        marker1 = end_time;
                        stage += 1;
                        count += 1;
                    }
                }
                else if (stage == 2)
                {
                    // A further end today closes a second interval starting at marker1.
                    // get_nakshatra returns at most two entries, so count stays at 2 or below.
                    count += 1;
                    second_end = Tuple.Create(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                }
            }
            if (count == 0)
            {
                foreach (var item in nakshatras_tmrw)
                {
                    if (count == 0)
                    {
                        end_time = Tuple.Create(item.Value.Item1 + 24, item.Value.Item2, item.Value.Item3);
                        end_key = ((item.Key == 27) ? 1 : item.Key + 1);
                        marker1 = end_time;
                        stage += 1;
                        count += 1;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // Example: start 6.0 and end 30.0 give a 24-hour nakshatra. Key 1 uses period 16.8, so
            // the window starts at 6 + 16.8 / 24 * 24 = 22.8 and lasts 24 * 2 / 30 = 1.6 hours,
            // ending at 24.4.
            foreach (int i in Enumerable.Range(1, count))
            {
                if (i == 1)
                {
                    var f_start_time = start_time.Item1 + start_time.Item2 / 60.0 + start_time.Item3 / 3600.0;
                    // Despite its name, this is the nakshatra's length in hours, not an end time.
                    var f_end_time = end_time.Item1 + end_time.Item2 / 60.0 + end_time.Item3 / 3600.0 - f_start_time;
                    var mark_start = f_start_time + period[start_key - 1] / 24 * (f_end_time);
                    var duration = f_end_time * 2 / 30;
                    var mark_end = mark_start + duration;
                    var s_start_duration = this.to_dms(mark_start);
                    var s_end_duration = this.to_dms(mark_end);
                    result.Add(s_start_duration, s_end_duration);
                }
                if (i == 2)
                {
                    var f_start_time = marker1.Item1 + marker1.Item2 / 60.0 + marker1.Item3 / 3600.0;
                    var f_end_time = second_end.Item1 + second_end.Item2 / 60.0 + second_end.Item3 / 3600.0 - f_start_time;
                    var mark_start = f_start_time + period[end_key - 1] / 24 * f_end_time;
                    var duration = f_end_time * 2 / 30;
                    var mark_end = mark_start + duration;
                    var s_start_duration = this.to_dms(mark_start);
                    var s_end_duration = this.to_dms(mark_end);
                    result.Add(s_start_duration, s_end_duration);
                }
            }
            return result;
        }
        /// <summary>
        /// Uses the same interval search as get_abhijit_gadiya with a different offset table. An
        /// interval of nakshatra 19 gets a second window starting at 0.9375 of its length, with the
        /// same 2/30 length.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_varjam(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result = new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>>();
            var nakshatras_yday = this.get_nakshatra(dt_ut.AddDays(-1), place);
            var nakshatras = this.get_nakshatra(dt_ut, place);
            var nakshatras_tm = this.get_nakshatra(dt_ut.AddDays(+1), place);
            var period = new double[] { 20, 9.6, 12, 16, 5.6, 8.4, 12, 8, 12.8, 12, 8, 7.2, 8.4, 8, 5.6, 5.6, 4, 5.6,
                8, 9.6, 8, 4, 4, 7.2, 6.4, 9.6, 12};
            int count = 0;
            int start_key = -1;
            int end_key = -1;
            var start_time = Tuple.Create(0, 0, 0);
            var end_time = Tuple.Create(0, 0, 0);
            var marker1 = Tuple.Create(0, 0, 0);
            var second_end = Tuple.Create(0, 0, 0);
            foreach (KeyValuePair<int, Tuple<int, int, int>> item in nakshatras_yday)
            {
                if (item.Value.Item1 >= 24)
                {
                    start_time = Tuple.Create(item.Value.Item1 - 24, item.Value.Item2, item.Value.Item3);
                    start_key = ((item.Key == 27) ? 1 : item.Key + 1);
                }
            }
            var stage = 1;
            foreach (KeyValuePair<int, Tuple<int, int, int>> item in nakshatras)
            {
                if (start_key == -1)
                {
                    start_time = Tuple.Create(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                    start_key = ((item.Key == 27) ? 1 : item.Key + 1);
                }
                else if (stage == 1)
                {
                    if (item.Value.Item1 == start_time.Item1)
                    {
                        stage = 1;
                    }
                    else
                    {
                        end_time = Tuple.Create(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                        end_key = ((item.Key == 27) ? 1 : item.Key + 1);
                        marker1 = end_time;
                        stage += 1;
                        count += 1;
                    }
                }
                else if (stage == 2)
                {
                    count += 1;
                    second_end = Tuple.Create(item.Value.Item1, item.Value.Item2, item.Value.Item3);
                }
            }
            if (count == 0)
            {
                // Takes only the first of tomorrow's entries: once count is 1, later entries
                // change nothing.
                foreach (KeyValuePair<int, Tuple<int, int, int>> item in nakshatras_tm)
                {
                    if (count == 0)
                    {
                        end_time = Tuple.Create(item.Value.Item1 + 24, item.Value.Item2, item.Value.Item3);
                        end_key = ((item.Key == 27) ? 1 : item.Key + 1);
                        marker1 = end_time;
                        stage += 1;
                        count += 1;
                    }
                }
            }
            foreach (int i in Enumerable.Range(1, count))
            {
                if (i == 1)
                {
                    var f_start_time = start_time.Item1 + start_time.Item2 / 60.0 + start_time.Item3 / 3600.0;
                    var f_end_time = end_time.Item1 + end_time.Item2 / 60.0 + end_time.Item3 / 3600.0 - f_start_time;
                    var mark_start = f_start_time + period[start_key - 1] / 24 * (f_end_time);
                    var duration = f_end_time * 2 / 30;
                    var mark_end = mark_start + duration;
                    var s_start_duration = this.to_dms(mark_start);
                    var s_end_duration = this.to_dms(mark_end);
                    result.Add(s_start_duration, s_end_duration);
                    if (start_key == 19)
                    {
                        var mark_start1 = f_start_time + 0.9375 * f_end_time;
                        var duration1 = f_end_time * 2 / 30;
                        var mark_end1 = mark_start1 + duration1;
                        var s_start_duration1 = this.to_dms(mark_start1);
                        var s_end_duration1 = this.to_dms(mark_end1);
                        result.Add(s_start_duration1, s_end_duration1);
                    }
                }
                if (i == 2)
                {
                    var f_start_time = marker1.Item1 + marker1.Item2 / 60.0 + marker1.Item3 / 3600.0;
                    var f_end_time = second_end.Item1 + second_end.Item2 / 60.0 + second_end.Item3 / 3600.0 - f_start_time;
                    var mark_start = f_start_time + period[end_key - 1] / 24 * f_end_time;
                    var duration = f_end_time * 2 / 30;
                    var mark_end = mark_start + duration;
                    var s_start_duration = this.to_dms(mark_start);
                    var s_end_duration = this.to_dms(mark_end);
                    result.Add(s_start_duration, s_end_duration);
                    if (end_key == 19)
                    {
                        var mark_start1 = f_start_time + 0.9375 * f_end_time;
                        var duration1 = f_end_time * 2 / 30;
                        var mark_end1 = mark_start1 + duration1;
                        var s_start_duration1 = this.to_dms(mark_start1);
                        var s_end_duration1 = this.to_dms(mark_end1);
                        result.Add(s_start_duration1, s_end_duration1);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Varjam worked out on DateTime values. It collects the nakshatra end times for yesterday,
        /// today and tomorrow as local DateTimes (date plus the returned hours), keeps the first
        /// end seen for each nakshatra number, and chains them into intervals with get_kal_object1.
        /// An interval starting on dt_ut's calendar date gets a window at period[No-1]/24 of its
        /// length, lasting 2/30 of it. Nakshatra 19 gets one more window at 0.9333 of its length.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_varjjyam2(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result = new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>>();
            var period = new double[] { 20, 9.6, 12, 16, 5.6, 8.4, 12, 8, 12.8, 12, 8, 7.2, 8.4, 8, 5.6, 5.6, 4, 5.6,
            8, 9.6, 8.2, 4, 4, 7.2, 6.4, 9.6, 12};

            var nakshstra_start_dict = new Dictionary<int, DateTime>();
            for (int days = -1; days <= 1; days++)
            {
                var new_d = dt_ut.AddDays(days);
                foreach (var item in this.get_nakshatra(new_d, place))
                {
                    // new_d keeps dt_ut's time of day, so an input other than midnight shifts
                    // every end time by that amount.
                    var nak_st = new_d;
                    nak_st = nak_st.AddHours(item.Value.Item1);
                    nak_st = nak_st.AddMinutes(item.Value.Item2);
                    nak_st = nak_st.AddSeconds(item.Value.Item3);
                    // A nakshatra number seen twice across the three days keeps its first end
                    // time.
                    if (!nakshstra_start_dict.ContainsKey(item.Key))
                    {
                        nakshstra_start_dict.Add(item.Key, nak_st);
                    }
                }
            }
            int stage = 0;
            var nakshstra_start = new List<Kalams2>();
            foreach (var item in nakshstra_start_dict)
            {
                if (stage == 0)
                {
                    // The first end seeds tithi_start, so the first interval built runs from that
                    // end to itself; RemoveAt(0) below drops it.
                    this.tithi_start = item.Value;
                    stage++;
                }
                // get_kal_object1 starts each interval where the previous one ended, so the
                // intervals follow the order in which this loop enumerates the dictionary.
                var kal_obj = this.get_kal_object1(item.Key, item.Value);
                nakshstra_start.Add(kal_obj);
            }
            nakshstra_start.RemoveAt(0);
            // Keeps only intervals whose start falls on dt_ut's year, month and day.
            foreach (var item in nakshstra_start.Where(t => ((t.Start_time.Day == dt_ut.Day) && (t.Start_time.Year == dt_ut.Year) && (
            t.Start_time.Month == dt_ut.Month))).ToList())
            {
                var hr = item.Start_time.Hour;
                var min = item.Start_time.Minute / 60.0;
                var sec = item.Start_time.Second / 3600.0;
                var sum = hr + min + sec;
                // Interval length in hours; the window offset and the window length are both
                // fractions of it.
                var ttravel = (item.End_time - item.Start_time).TotalHours;
                var calc = sum + period[item.No - 1] / 24 * ttravel;
                var ptravel = ttravel * 2 / 30;
                var calc_end = calc + ptravel;
                var f_time = this.to_dms(calc);
                var t_time = this.to_dms(calc_end);
                result.Add(f_time, t_time);
                if (item.No == 19)
                {
                    var p_1 = sum + 0.9333333333333333 * ttravel;
                    var p_2 = ttravel * 2 / 30;
                    var c_1 = p_1 + p_2;
                    var fr_1 = this.to_dms(p_1);
                    var to_1 = this.to_dms(c_1);
                    result.Add(fr_1, to_1);
                }
            }
            return result;
        }

        /// <summary>
        /// Abhijit counterpart of get_varjjyam2, with the same interval chaining and date filter,
        /// the abhijit offset table, and no extra window.
        /// </summary>
        public Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> get_abhjitgadiya2(DateTime dt_ut, double[] place)
        {
            Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> result = new Dictionary<Tuple<int, int, int>, Tuple<int, int, int>>();
            var period = new double[] {16.8, 19.2, 21.6, 20.8, 15.2, 14, 21.6, 17.6, 22.4, 21.6, 17.6, 16.8, 18, 17.6, 15.2,
         15.2, 13.6, 15.2, 17.6, 19.2, 17.6, 13.6, 13.6, 16.8, 16, 19.2, 21.6};
            var nakshstra_start_dict = new Dictionary<int, DateTime>();
            for (int days = -1; days <= 1; days++)
            {
                var new_d = dt_ut.AddDays(days);
                foreach (var item in this.get_nakshatra(new_d, place))
                {
                    var nak_st = new_d;
                    nak_st = nak_st.AddHours(item.Value.Item1);
                    nak_st = nak_st.AddMinutes(item.Value.Item2);
                    nak_st = nak_st.AddSeconds(item.Value.Item3);
                    if (!nakshstra_start_dict.ContainsKey(item.Key))
                    {
                        nakshstra_start_dict.Add(item.Key, nak_st);
                    }
                }
            }
            int stage = 0;
            var nakshstra_start = new List<Kalams2>();
            foreach (var item in nakshstra_start_dict)
            {
                if (stage == 0)
                {
                    this.tithi_start = item.Value;
                    stage++;
                }
                var kal_obj = this.get_kal_object1(item.Key, item.Value);
                nakshstra_start.Add(kal_obj);
            }
            nakshstra_start.RemoveAt(0);
            foreach (var item in nakshstra_start.Where(t => ((t.Start_time.Day == dt_ut.Day) && (t.Start_time.Year == dt_ut.Year) && (
            t.Start_time.Month == dt_ut.Month))).ToList())
            {
                var hr = item.Start_time.Hour;
                var min = item.Start_time.Minute / 60.0;
                var sec = item.Start_time.Second / 3600.0;
                var sum = hr + min + sec;
                var ttravel = (item.End_time - item.Start_time).TotalHours;
                var calc = sum + period[item.No - 1] / 24 * ttravel;
                var ptravel = ttravel * 2 / 30;
                var calc_end = calc + ptravel;
                var f_time = this.to_dms(calc);
                var t_time = this.to_dms(calc_end);
                result.Add(f_time, t_time);
            }
            return result;
        }

        /// <summary>
        /// Builds an interval from the running tithi_start to end_time, then moves tithi_start to
        /// one second past end_time, so consecutive calls produce back-to-back intervals. Calls
        /// must come in time order, after tithi_start has been seeded, as get_varjjyam2 and
        /// get_abhjitgadiya2 do.
        /// </summary>
        public Kalams2 get_kal_object1(int key, DateTime end_time)
        {
            var dict_item = new Kalams2() { No = key };
            dict_item.Start_time = this.tithi_start;
            dict_item.End_time = end_time;
            this.tithi_start = end_time.AddSeconds(+1);
            return dict_item;
        }

        /// <summary>
        /// Same sign calculation as get_raasi for a Julian day already in hand; get_masa and
        /// get_masa_test call it at new-moon instants.
        /// </summary>
        public double get_raashi_jd(double julday)
        {
            this.set_ayanamsa_mode();
            int raasi_no;
            this.get_solar_longitude(julday);
            var solar_long = (this.get_solar_longitude(julday) - eph.swe_get_ayanamsa_ut(julday)) % 360;
            this.reset_ayanamsa_mode();
            double s = 30;
            raasi_no = (int)Math.Ceiling(solar_long / s);
            return raasi_no;
        }

        /// <summary>
        /// Returns the moon's sidereal sign at sunrise (1..12) with the times it was entered and
        /// will be left. The rate is the moon's gain minus the ayanamsa's gain over four samples.
        /// Solving for degrees_left gives the exit time, and solving for degrees_left - 30, a
        /// negative gain, gives the entry before sunrise. Example: longitude 100 gives sign 4,
        /// which ends at 120, 20 degrees ahead; the entry target is -10 degrees.
        /// </summary>
        public Dictionary<int, List<Tuple<int, int, int>>> get_raashi(DateTime dt_ut, double[] place)
        {
            this.set_ayanamsa_mode();
            var julday = this.gregorien_to_jd(dt_ut);
            var rise = this.get_sun_rise_jd(julday, place);
            var lunar_longitude = (this.get_lunar_longitude(rise) - eph.swe_get_ayanamsa_ut(rise) + 360) % 360;
            var rasi_num = Math.Ceiling(lunar_longitude / 30);
            var degrees_left = rasi_num * 30 - lunar_longitude;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            var ayanamsa_longDiffs = offsets.Select(t => (this.get_ayanmasa_ut(rise + t) - this.get_ayanmasa_ut(rise)) % 360);
            var lunar_longDiffs = offsets.Select(t => (this.get_lunar_longitude(rise + t) - this.get_lunar_longitude(rise)) % 360);
            var rel_motion = lunar_longDiffs.Zip(ayanamsa_longDiffs, (first, second) => first <= second ? (first + 360 - second) % 360 : (first - second) % 360).Select(t => t);
            var motion = rel_motion.ToArray();
            var deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left);
            var ras_time = this.to_dms((rise + deg_fr_delta_t - julday) * 24 + this.Time_zone);
            Dictionary<int, List<Tuple<int, int, int>>> result = new Dictionary<int, List<Tuple<int, int, int>>>();
            this.reset_ayanamsa_mode();
            // The mode is reset before this second solve, which uses only samples already
            // computed.
            var twd_deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left - 30);
            var tmrw_ras_time = this.to_dms((rise + twd_deg_fr_delta_t - julday) * 24 + this.Time_zone);
            var rasi_no = Convert.ToInt32(rasi_num);
            // The list holds the entry time first, then the exit time.
            result.Add(rasi_no, new List<Tuple<int, int, int>> { tmrw_ras_time, ras_time });
            return result;
        }

        /// <summary>
        /// Works out the lunar month number from the sun's sign at the new moon before sunrise. The
        /// tithi at sunrise sets how far back the new-moon search starts, get_raashi_jd gives the
        /// sign there, and masa is that sign + 1 with 12 wrapped to 0. kshaya_check is true when
        /// the new moons before and after fall in the same solar sign. Example: sign 11 gives 12 %
        /// 12 = 0, while sign 5 gives 6.
        /// </summary>
        public Dictionary<int, bool> get_masa(DateTime dt_ut, double[] place)
        {
            Dictionary<int, bool> result = new Dictionary<int, bool>();
            Dictionary<int, Tuple<int, int, int>> tithi_dict = this.get_tithi(dt_ut, place);
            if (tithi_dict.Count == 0)
            {
                tithi_dict = this.get_tithi(dt_ut.AddDays(1), place);
            }
            var tithi_num = 0;
            // Takes the first key, which is the tithi in force at sunrise.
            foreach (KeyValuePair<int, Tuple<int, int, int>> item in tithi_dict)
            {
                tithi_num = item.Key;
                break;
            }
            var rise = this.get_sun_rise_jd(this.gregorien_to_jd(dt_ut), place);
            var new_moon_1 = this.new_moon(rise, tithi_num, -1);
            var new_moon_2 = this.new_moon(rise, tithi_num, +1);
            var rasi_1 = this.get_raashi_jd(new_moon_1);
            var rasi_2 = this.get_raashi_jd(new_moon_2);
            var kshaya_check = (rasi_1 == rasi_2);
            var pos = 1;
            var masa = rasi_1 + pos;
            if (masa >= 12)
            {
                masa %= 12;
            }
            result.Add(Convert.ToInt32(masa), kshaya_check);
            return result;
        }

        /// <summary>
        /// Variant of get_new_moon used by get_masa and get_masa_test. Its 17 samples run from 1.75
        /// days before start to 2.25 days after, in 6-hour steps, and opt defaults to -1.
        /// </summary>
        public double new_moon(double julday, int tithi, int opt = -1)
        {
            double start = 0;
            if (opt == -1)
            {
                start = julday - tithi;
            }
            else if (opt == 1)
            {
                start = julday + (30 - tithi);
            }
            var x = Enumerable.Range(1, 17).Select((offset) => offset / 4.0 - 2.0).ToArray(); ;
            var y = x.Select((i) => this.get_lunar_phase(start + i)).ToArray();
            var motion = this.unwrap_angles(y);
            var diff = this.inverse_lagrange(x, motion, 360);
            return start + diff;
        }

        /// <summary>
        /// Returns whole years since the day count in kaliday, after shifting the day by (4 -
        /// mass_no) * 30 days, using floor division by the year length. Example: mass_no 1 adds 90
        /// days, while mass_no 4 adds none.
        /// </summary>
        public int elapased_year(double julday, int mass_no)
        {
            /* return elapsed time in years */
            double kaliday = 588465.5;
            double year = 365.256360417;
            var days = julday - kaliday + (4 - mass_no) * 30;
            var result = Convert.ToInt32(Math.Floor(days / year));
            return result;
        }

        /// <summary>
        /// Returns the cycle year (0..59) from the elapsed year. Example: t_year 5000 is at least
        /// 4009, so it becomes (5000 - 14) % 60 = 6. Then (6 * 211 - 108) / 18000 is integer
        /// division giving 0, so the result is (6 + 27) % 60 = 33.
        /// </summary>
        public int get_samvatsara(DateTime dt_ut, double[] place)
        {
            var masa_dict = this.get_masa(dt_ut, place);
            var julday = this.gregorien_to_jd(dt_ut);
            var ref_tit_num = 0;
            // get_masa returns a single entry, so this loop takes its one key, the masa number.
            foreach (KeyValuePair<int, bool> item in masa_dict)
            {
                ref_tit_num = item.Key;
            }
            var t_year = this.elapased_year(julday, ref_tit_num);
            if (t_year >= 4009)
            {
                t_year = (t_year - 14) % 60;
            }

            return (t_year + 27 + Convert.ToInt32((t_year * 211 - 108) / 18000)) % 60;
        }

        /// <summary>
        /// First step of the one-day sequence. It computes sunrise, solar longitude, lunar phase
        /// and the four-sample relative motion, and stores them in OneDayReps for the later *_test
        /// calls. Boundaries are solved for targets degrees_left + 12k, with k from -3 to 2, giving
        /// six local times and five rows. Row i runs from boundary i to boundary i + 1 and takes
        /// the number of the tithi ending at i + 1. Example: tithi 9 at sunrise gives rows 7, 8, 9,
        /// 10 and 11.
        /// </summary>
        public List<OneDayKalams> get_tithi_test(DateTime dt_ut, double[] place)
        {
            var julday = this.gregorien_to_jd(dt_ut);
            this.OneDayReps.julday = julday;
            var rise = this.get_sun_rise_jd(julday, place);
            this.OneDayReps.sun_rise = rise;
            var sol_long_val = this.get_solar_longitude(rise);
            this.OneDayReps.solar_longitude = sol_long_val;
            var dt_r = this.jd_to_gregorien(rise);
            var moon_phase = this.get_lunar_phase(rise);
            this.OneDayReps.moon_phase = moon_phase;
            var tithi_num = Math.Ceiling(moon_phase / 12);
            var degrees_left = tithi_num * 12 - moon_phase;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            // Deferred query: the ToArray calls below and each enumeration of rel_motion rerun
            // these ephemeris calls.
            var lunar_longDiffs = offsets.Select(t => (this.get_lunar_longitude(rise + t) - this.get_lunar_longitude(rise)) % 360);
            var solar_longDiffs = offsets.Select(t => (this.get_solar_longitude(rise + t) - this.get_solar_longitude(rise)) % 360);
            var rel_motion = lunar_longDiffs.Zip(solar_longDiffs, (first, second) => first <= second ? (first + 360 - second) % 360 : (first - second) % 360).Select(t => t);
            var motion = rel_motion.ToArray();
            this.OneDayReps.relative_motion = motion;
            this.OneDayReps.lunar_long_diff = lunar_longDiffs.ToArray();
            this.OneDayReps.solar_long_diff = solar_longDiffs.ToArray();
            var datas_c = rel_motion.Select(t => t).ToArray();
            var datas_x = offsets.ToArray();
            var main_tithi = Convert.ToInt32(Math.Floor(tithi_num));
            var navatithi_index = new int[] { -3, -2, -1, 0, 1, 2 };
            var time_part = (from i in Enumerable.Range(0, navatithi_index.Length)
                             let nt_calcs = this.inverse_lagrange(datas_x, datas_c, 12 * navatithi_index[i] + degrees_left)
                             let tit_time = (rise + nt_calcs - julday) * 24 + this.Time_zone
                             select tit_time).ToArray();
            List<OneDayKalams> rows = new List<OneDayKalams>();
            for (int i = 0; i < time_part.Length - 1; i++)
            {
                var row = new OneDayKalams();
                // Wraps into 1..30 with 0 becoming 30. Example: main tithi 29 with offset 2 gives
                // (2 + 29 + 30) % 30 = 1.
                row.No = Math.Abs((navatithi_index[i + 1] + main_tithi + 30) % 30);
                if (row.No == 0)
                {
                    row.No = 30;
                }
                row.start = time_part[i];
                row.end = time_part[i + 1];
                rows.Add(row);
            }
            // Keeps rows that start within a day either side of 0 hours, or end between 0 and 24.
            // Boundaries far from sunrise come from extrapolating the fit.
            var final_list = rows.Where(t => ((t.start >= -24) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            // The filtered list is stored for get_masa_test, get_sav_masa_rise_sets_test and
            // get_festivals_test.
            return this.OneDayReps.tithi_list = final_list;
        }

        /// <summary>
        /// Builds karana rows from the values get_tithi_test stored: 6-degree steps, targets
        /// degrees_left + 6k with k from -3 to 2, and numbers wrapped into 1..60 with 0 becoming
        /// 60. It must run after get_tithi_test, because julday, sun_rise, moon_phase and
        /// relative_motion come from OneDayReps.
        /// </summary>
        public List<OneDayKalams> get_karanam_test(DateTime dt_ut, double[] place)
        {
            this.set_ayanamsa_mode();
            var julday = this.OneDayReps.julday;
            var rise = this.OneDayReps.sun_rise;
            var moon_phase = this.OneDayReps.moon_phase;
            var moon_phase_num = Math.Ceiling(moon_phase / 6);
            var degrees_left = moon_phase_num * 6 - moon_phase;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            var motion = this.OneDayReps.relative_motion.ToArray();
            var datas_c = motion;
            var datas_x = offsets.ToArray();
            var kar_no = Convert.ToInt32(Math.Floor(moon_phase_num));
            var navatithi_index = new int[] { -3, -2, -1, 0, 1, 2 };
            var time_part = (from i in Enumerable.Range(0, navatithi_index.Length)
                             let nt_calcs = this.inverse_lagrange(datas_x, datas_c, 6 * navatithi_index[i] + degrees_left)
                             let tit_time = (rise + nt_calcs - julday) * 24 + this.Time_zone
                             select tit_time).ToArray();
            List<OneDayKalams> rows = new List<OneDayKalams>();
            for (int i = 0; i < time_part.Length - 1; i++)
            {
                var row = new OneDayKalams();
                row.No = Math.Abs((navatithi_index[i + 1] + kar_no + 60) % 60);
                if (row.No == 0)
                {
                    row.No = 60;
                }
                row.start = time_part[i];
                row.end = time_part[i + 1];
                rows.Add(row);
            }
            var final_list = rows.Where(t => ((t.start >= -24) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            this.reset_ayanamsa_mode();
            return final_list;
        }

        /// <summary>
        /// Builds nakshatra rows around sunrise from five sidereal lunar longitude samples, all
        /// reduced with the ayanamsa at sunrise; that ayanamsa is stored for get_yoga_test and
        /// get_raashi_test. Boundaries are solved for the absolute longitudes k * 360/27, with k
        /// from nak_no - 4 to nak_no + 3, giving eight times and seven rows. The unfiltered rows go
        /// to OneDayReps.nakastra_list, which get_varjam_test, get_abhijit_test and
        /// get_festivals_test read.
        /// </summary>
        public List<OneDayKalams> get_nakstra_test(DateTime dt_ut, double[] place)
        {
            var julday = this.OneDayReps.julday;
            this.set_ayanamsa_mode();
            var rise = this.OneDayReps.sun_rise;
            var offsets = new List<double> { 0, 0.25, 0.5, 0.75, 1 };
            var lun_lon_day = offsets.Select(t => this.get_lunar_longitude(rise + t)).ToArray();
            this.OneDayReps.lunar_longitudes_nak = lun_lon_day;
            var ayn = eph.swe_get_ayanamsa_ut(rise);
            this.OneDayReps.ayanamasa_ut = ayn;
            var long_diffs = lun_lon_day.Select(t => t > ayn ? (t - ayn) % 360 : (t + 360 - ayn) % 360).ToArray();
            this.OneDayReps.longitudes_nk = long_diffs;
            var nak_no = Convert.ToInt32(Math.Ceiling(long_diffs[0] * 27 / 360));
            // unwrap_angles changes long_diffs in place, so OneDayReps.longitudes_nk also ends up
            // holding the unwrapped, sorted values.
            var motion = this.unwrap_angles(long_diffs);
            var datas_c = motion;
            var datas_x = offsets.ToArray();
            var nakshatras = Enumerable.Range(1, 27).ToArray();
            var nak_num_array = new int[8];
            // Fills eight labels. For each count from nak_no - 5 up to nak_no + 2,
            // nakshatras[index] equals index + 1, so label s is nak_no - 4 + s wrapped into 1..27.
            // Example: nak_no 2 starts at count -3, which gives index 24 and label 25, followed by
            // 26, 27, 1, 2, 3, 4 and 5.
            var count = nak_no - 5;
            var stage = 0;
            while (count < (nak_no + 3))
            {
                nak_num_array[stage] = nakshatras[count < 0 ? 27 + count : count % 27];
                if (nak_num_array[stage] == 0)
                {
                    nak_num_array[stage] = 27;
                }
                count += 1;
                stage += 1;
            }
            // Targets below 0 or above 360 can be solved only because the samples were unwrapped
            // and the fit extrapolates.
            var time_part = (from i in new int[] { nak_no - 4, nak_no - 3, nak_no - 2, nak_no - 1, nak_no, nak_no + 1, nak_no + 2, nak_no + 3 }
                             let nt_calcs = this.inverse_lagrange(datas_x, datas_c, Convert.ToDouble(i) * 360 / 27)
                             let tit_time = (rise + nt_calcs - julday) * 24 + this.Time_zone
                             select tit_time).ToArray();
            List<OneDayKalams> rows = new List<OneDayKalams>();
            for (int i = 0; i < time_part.Length - 1; i++)
            {
                // Row i ends at the boundary for k = nak_no - 3 + i and carries label i + 1, which
                // is that same nakshatra number.
                rows.Add(new OneDayKalams { No = nak_num_array[(i + 1)], start = time_part[i], end = time_part[(i + 1)] });
            }
            this.OneDayReps.nakastra_list = rows;
            var final_list = rows.Where(t => ((t.start >= -24) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            return final_list;
        }

        /// <summary>
        /// Makes varjam windows from every stored nakshatra row. Each window starts at
        /// period[No-1]/24 of the row's length and lasts 2/30 of it, and nakshatra 19 gets a second
        /// window at 0.9333 of the length. The new rows carry No 0 and are kept if they start
        /// between -2 and 24 hours or end between 0 and 24.
        /// </summary>
        public List<OneDayKalams> get_varjam_test(DateTime dt_ut, double[] place)
        {
            var nakastra_list = this.OneDayReps.nakastra_list;
            var rt_list = new List<OneDayKalams>();
            var period = new double[] {20,9.6,12,16,5.6,8.4,12,8,12.8,12,8,7.2,8.4,8,5.6,5.6,4,5.6,8,9.6,8.2,4,4,
          7.2,6.4,9.6,12};
            foreach (var item in nakastra_list)
            {
                var j_start_time = item.start;
                var j_end_time = item.end;
                var dur = j_end_time - j_start_time;
                var calc = j_start_time + period[item.No - 1] / 24 * dur;
                var ptravel = dur * 2 / 30;
                var calc_end = calc + ptravel;
                rt_list.Add(new OneDayKalams { No = 0, start = calc, end = calc_end });
                if (item.No == 19)
                {
                    var calc_1 = j_start_time + 0.9333333333333333333333333333333 * dur;
                    var calc_end_1 = dur * 0.06666666666666666666666666666666;
                    var calc_end1 = calc_1 + calc_end_1;
                    rt_list.Add(new OneDayKalams { No = 0, start = calc_1, end = calc_end1 });
                }
            }
            var final_list = rt_list.Where(t => ((t.start >= -2) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            return final_list;
        }

        /// <summary>
        /// Makes one abhijit window per stored nakshatra row, with the abhijit offset table, the
        /// same 2/30 length and the same filter as get_varjam_test.
        /// </summary>
        public List<OneDayKalams> get_abhijit_test(DateTime dt_ut, double[] place)
        {
            var nakastra_list = this.OneDayReps.nakastra_list;
            var rt_list = new List<OneDayKalams>();
            var period = new double[]{16.8,19.2,21.6,20.8,15.2,14,21.6,17.6,22.4,21.6,17.6,16.8,18,17.6,15.2,15.2,13.6,15.2,
            17.6,19.2,17.6,13.6,13.6,16.8,16,19.2,21.6};
            foreach (var item in nakastra_list)
            {
                var j_start_time = item.start;
                var j_end_time = item.end;
                var dur = j_end_time - j_start_time;
                var calc = j_start_time + period[item.No - 1] / 24 * dur;
                var span = dur * 2 / 30;
                var calc_end = calc + span;
                rt_list.Add(new OneDayKalams { No = 0, start = calc, end = calc_end });
            }
            var final_list = rt_list.Where(t => ((t.start >= -2) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            return final_list;
        }

        /// <summary>
        /// Builds yoga rows around sunrise. The current yoga comes from the sum of the sidereal
        /// lunar and solar longitudes, using the ayanamsa stored by get_nakstra_test. Boundaries
        /// are solved for (yog + k) * 360/27 - total degrees of further gain, with k from -4 to 3,
        /// using the yoga motion built from the gains get_tithi_test stored. It also stores the
        /// lunar longitude at sunrise for get_raashi_test.
        /// </summary>
        public List<OneDayKalams> get_yoga_test(DateTime dt_ut, double[] place)
        {
            this.set_ayanamsa_mode();
            var julday = this.OneDayReps.julday;
            var rise = this.OneDayReps.sun_rise;
            this.OneDayReps.lunar_longitude_day = this.get_lunar_longitude(rise);
            var sum_of_longitudes = ((this.OneDayReps.lunar_longitude_day - this.OneDayReps.ayanamasa_ut) % 360 + (this.get_solar_longitude(rise) - this.OneDayReps.ayanamasa_ut) % 360) % 360;
            var total = (sum_of_longitudes + 360) % 360;
            var yog = Math.Ceiling(total * 27 / 360);
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            var lunar_longDiffs = this.OneDayReps.lunar_long_diff;
            var solar_longDiffs = this.OneDayReps.solar_long_diff.Select(t => t > 0 ? t : t + 360).ToArray();
            var yoga_motion = lunar_longDiffs.Zip(solar_longDiffs, (first, second) => (first + 360) % 360 + second).Select(t => t).ToArray();
            var datas_c = yoga_motion;
            var datas_x = offsets.ToArray();
            var navayog_index = new int[] { -4, -3, -2, -1, 0, 1, 2, 3 };
            var time_part = (from i in navayog_index
                             let nt_calcs = this.inverse_lagrange(datas_x, datas_c, (yog + i) * 360 / 27 - total)
                             let tit_time = (rise + nt_calcs - julday) * 24 + this.Time_zone
                             select tit_time).ToArray();
            List<OneDayKalams> rows = new List<OneDayKalams>();
            for (int i = 0; i < time_part.Length - 1; i++)
            {
                var row = new OneDayKalams();
                // Numbers wrap into 1..27, with 0 becoming 27.
                row.No = Math.Abs((navayog_index[(i + 1)] + Convert.ToInt32(yog) + 27) % 27);
                if (row.No == 0)
                {
                    row.No = 27;
                }
                row.start = time_part[i];
                row.end = time_part[(i + 1)];
                rows.Add(row);
            }
            this.reset_ayanamsa_mode();
            var final_list = rows.Where(t => ((t.start >= -24) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            return final_list;
        }

        /// <summary>
        /// Applies the get_durmuhurtam table to the three days before and after as well, reusing
        /// today's sunrise, sunset and day lengths shifted by whole days, so neighbouring days'
        /// windows that reach into today are kept. It stores sunset and the next sunrise in
        /// OneDayReps. The rahu, gulika and yamaganda tests and get_sun_set_test read that sunset,
        /// so this method must run before them.
        /// </summary>
        public List<OneDayKalams> get_durmuhurtam_test(DateTime dt_ut, double[] place)
        {
            var sun_rise = this.OneDayReps.sun_rise;
            var julday = this.OneDayReps.julday;
            var sun_set = this.get_sun_set_jd(julday, place);
            this.OneDayReps.sun_set = sun_set;
            var sun_rise_tmrw = this.get_sun_rise_jd(julday + 1, place);
            this.OneDayReps.sun_rise_tmrw = sun_rise_tmrw;
            var second_dur = sun_rise_tmrw - sun_set;
            var first_dur = sun_set - sun_rise;
            double[,] durmuhurta_period = new double[,] { { 10.4, 0 }, { 6.4, 8.8 }, { 2.4, 4.8 }, { 5.6, 0 }, { 4.0, 8.8 }, { 2.4, 6.4 }, { 1.6, 0.0 } };
            List<OneDayKalams> result = new List<OneDayKalams>();
            var arr = new int[] { -3, -2, -1, 0, 1, 2, 3 };
            foreach (int i1 in arr)
            {
                var vaara = this.get_vaara(julday + i1);
                double[] vara_durations = new double[] { first_dur, first_dur };
                double[] start_of_day = new double[] { sun_rise, sun_rise };
                if (vaara == 2)
                {
                    vara_durations[1] = second_dur;
                    start_of_day[1] = sun_set;
                }

                double[] durm = new double[2];
                double[] durm_end = new double[2];
                foreach (int i in Enumerable.Range(0, 2))
                {
                    if (durmuhurta_period[vaara, i] != 0)
                    {
                        durm[i] = start_of_day[i] + vara_durations[i] * durmuhurta_period[vaara, i] / 12;
                        durm_end[i] = durm[i] + first_dur * 0.8 / 12;
                        // Adding i1 days moves today's window onto the neighbouring day it stands
                        // for.
                        durm[i] = (durm[i] - julday + i1) * 24 + this.Time_zone;
                        durm_end[i] = (durm_end[i] - julday + i1) * 24 + this.Time_zone;
                        result.Add(new OneDayKalams { start = durm[i], end = durm_end[i], No = 0, });
                    }
                }
            }
            var final_list = result.Where(t => ((t.start >= -2) && (t.start <= 24)) || ((t.end >= 0) && (t.end <= 24))).ToList();
            return final_list;
        }

        /// <summary>
        /// Week-wide version of get_rahu_yamaganda_glulika_kalam built from stored values. Each day
        /// from -3 to +3 uses its own weekday row but today's sunrise and day length, shifted by i1
        /// days. The filter here allows times up to 25 hours.
        /// </summary>
        public List<OneDayKalams> get_rahu_gulika_yamagudam_test(DateTime dt_ut, double[] place, string kal_type)
        {
            var sun_rise = this.OneDayReps.sun_rise;
            var first_kal = this.OneDayReps.sun_set - sun_rise;
            var julday = this.OneDayReps.julday;
            var rys_array = new Dictionary<string, double[]>
        {
        { "rahu", new double[] { 0.875, 0.125, 0.750, 0.5, 0.625, 0.375, 0.25 }},
        { "gulika", new double[] { 0.750, 0.625, 0.500, 0.375, 0.25, 0.125, 0.0 }},
        { "yamaganda", new double[] { 0.5, 0.375, 0.25, 0.125, 0.0, 0.75, 0.625 }}
        };
            var arr = new int[] { -3, -2, -1, 0, 1, 2, 3 };
            List<OneDayKalams> result = new List<OneDayKalams>();
            foreach (int i1 in arr)
            {
                var vaara = this.get_vaara(julday + i1);
                var start_of_day = sun_rise;
                var vara_dur = first_kal;
                var period = rys_array[kal_type][vaara];
                var kal = start_of_day + vara_dur * period;
                var kal_end = kal + 0.125 * first_kal;
                var dt_dur = (kal - julday + i1) * 24 + this.Time_zone;
                var dt_dur_end = (kal_end - julday + i1) * 24 + this.Time_zone;
                result.Add(new OneDayKalams { start = dt_dur, end = dt_dur_end, No = 0, });
            }
            var final_list = result.Where(t => ((t.start >= -2) && (t.start <= 25)) || ((t.end >= 0) && (t.end <= 25))).ToList();
            return final_list;
        }

        public List<OneDayKalams> get_rahu_kalam_test(DateTime dt_ut, double[] place)
        {
            return this.get_rahu_gulika_yamagudam_test(dt_ut, place, "rahu");
        }

        public List<OneDayKalams> get_gulika_kalam_test(DateTime dt_ut, double[] place)
        {
            return this.get_rahu_gulika_yamagudam_test(dt_ut, place, "gulika");
        }

        public List<OneDayKalams> get_yamaganda_kalam_test(DateTime dt_ut, double[] place)
        {
            return this.get_rahu_gulika_yamagudam_test(dt_ut, place, "yamaganda");
        }

        /// <summary>
        /// Builds the moon's sign row from stored values: lunar_longitude_day from get_yoga_test
        /// and ayanamasa_ut from get_nakstra_test. start is the entry time (target degrees_left -
        /// 30) and end is the exit time, both in local hours. A longitude below the ayanamsa leaves
        /// a negative remainder and sign 0, which is reported as 12.
        /// </summary>
        public List<OneDayKalams> get_raashi_test(DateTime dt_ut, double[] place)
        {
            var julday = this.OneDayReps.julday;
            var rise = this.OneDayReps.sun_rise;
            var lunar_longitude = (this.OneDayReps.lunar_longitude_day - this.OneDayReps.ayanamasa_ut) % 360;
            var rasi_num = Math.Ceiling(lunar_longitude / 30);
            var degrees_left = rasi_num * 30 - lunar_longitude;
            var offsets = new List<double> { 0.25, 0.5, 0.75, 1 };
            // Stored in OneDayReps.ayanmasa_long_diff. The relative motion is the moon's gain
            // minus the ayanamsa's gain at each sample.
            var ayanamsa_longDiffs = offsets.Select(t => (this.get_ayanmasa_ut(rise + t) - this.get_ayanmasa_ut(rise)) % 360).ToArray();
            this.OneDayReps.ayanmasa_long_diff = ayanamsa_longDiffs;
            var rel_motion = this.OneDayReps.lunar_long_diff.Zip(ayanamsa_longDiffs, (first, second) => first <= second ? (first + 360 - second) % 360 : (first - second) % 360).Select(t => t).ToArray();
            var motion = rel_motion;
            var deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left);
            var ras_time_1 = (rise + deg_fr_delta_t - julday) * 24 + this.Time_zone;
            this.reset_ayanamsa_mode();
            var twd_deg_fr_delta_t = this.inverse_lagrange(offsets.ToArray(), motion, degrees_left - 30);
            var ras_time_2 = (rise + twd_deg_fr_delta_t - julday) * 24 + this.Time_zone;
            OneDayKalams result = new OneDayKalams();
            result.No = Convert.ToInt32(rasi_num);
            if (result.No == 0)
            {
                result.No = 12;
            }
            result.start = ras_time_2;
            result.end = ras_time_1;
            return new List<OneDayKalams> { result };
        }

        /// <summary>
        /// Picks the tithi that places the new-moon search: 1 if any stored row is tithi 1,
        /// otherwise the last row's number. It returns the solar sign at the new moon before
        /// sunrise plus 1, with 12 becoming 0, and stores it in masam_number for
        /// get_samvatsara_test and get_festivals_test. An empty tithi list leaves tithi_num at 0,
        /// so the search starts at sunrise itself.
        /// </summary>
        public int get_masa_test(DateTime dt_ut, double[] place)
        {
            var tithi_list = this.OneDayReps.tithi_list;
            var tithi_num = 0;
            foreach (var item in tithi_list)
            {
                if (item.No == 1)
                {
                    tithi_num = 1;
                    break;
                }
                tithi_num = item.No;
            }
            var rise = this.OneDayReps.sun_rise;
            var new_moon_1 = this.new_moon(rise, tithi_num, -1);
            var rasi_1 = this.get_raashi_jd(new_moon_1);
            var pos = 1;
            var masa = rasi_1 + pos;
            if (masa >= 12)
            {
                masa %= 12;
            }
            this.OneDayReps.masam_number = Convert.ToInt32(masa);
            return Convert.ToInt32(masa);
        }

        /// <summary>
        /// Applies the same formula as get_samvatsara, reading masam_number 0 as 12 before calling
        /// elapased_year.
        /// </summary>
        public int get_samvatsara_test(DateTime dt_ut, double[] place)
        {
            var ref_tit_num = this.OneDayReps.masam_number;
            if (ref_tit_num == 0)
            {
                ref_tit_num = 12;
            }
            var t_year = this.elapased_year(this.OneDayReps.julday, ref_tit_num);
            if (t_year >= 4009)
            {
                t_year = (t_year - 14) % 60;
            }

            return (t_year + 27 + Convert.ToInt32((t_year * 211 - 108) / 18000)) % 60;
        }

        /// <summary>
        /// Sunrise as local hours from 0h UT of the date. Example: a rise 0.25 day after julday
        /// with Time_zone 5.5 gives 6 + 5.5 = 11.5.
        /// </summary>
        public double get_sun_rise_test(DateTime dt_ut, double[] place)
        {
            var sun_rise = (this.OneDayReps.sun_rise - this.OneDayReps.julday) * 24 + this.Time_zone;
            return sun_rise;
        }

        /// <summary>
        /// Uses the value in OneDayReps.sun_set, so get_durmuhurtam_test must have stored it first.
        /// </summary>
        public double get_sun_set_test(DateTime dt_ut, double[] place)
        {
            var sun_set = (this.OneDayReps.sun_set - this.OneDayReps.julday) * 24 + this.Time_zone;
            return sun_set;
        }

        /// <summary>
        /// Computes the first moonrise after julday, stores it, and returns it in local hours; the
        /// value can exceed 24.
        /// </summary>
        public double get_moon_rise_test(DateTime dt_ut, double[] place)
        {

            this.OneDayReps.moon_rise = this.get_moon_rise_jd(this.OneDayReps.julday, place);
            var moon_rise = (this.OneDayReps.moon_rise - this.OneDayReps.julday) * 24 + this.Time_zone;
            return moon_rise;
        }

        public double get_moon_set_test(DateTime dt_ut, double[] place)
        {
            this.OneDayReps.moon_set = this.get_moon_set_jd(this.OneDayReps.julday, place);
            var moon_set = (this.OneDayReps.moon_set - this.OneDayReps.julday) * 24 + this.Time_zone;
            return moon_set;
        }

        /// <summary>
        /// Packs the single-value results into rows tagged with No 81 to 88, where end repeats the
        /// tag and start carries the value. In order they are sunrise, sunset, moonrise, moonset,
        /// masa, samvatsara, the half of the tithi cycle for the last stored tithi, and the
        /// weekday. The masa row must be built before the samvatsara row, because
        /// get_samvatsara_test reads the masam_number that get_masa_test stores.
        /// </summary>
        public List<OneDayKalams> get_sav_masa_rise_sets_test(DateTime dt_ut, double[] place)
        {
            List<OneDayKalams> result = new List<OneDayKalams>();
            OneDayKalams srise = new OneDayKalams();
            srise.No = 81;
            srise.start = this.get_sun_rise_test(dt_ut, place);
            srise.end = 81;
            result.Add(srise);
            OneDayKalams sset = new OneDayKalams();
            sset.No = 82;
            sset.start = this.get_sun_set_test(dt_ut, place);
            sset.end = 82;
            result.Add(sset);
            OneDayKalams mrise = new OneDayKalams();
            mrise.No = 83;
            mrise.start = this.get_moon_rise_test(dt_ut, place);
            mrise.end = 83;
            result.Add(mrise);
            OneDayKalams mset = new OneDayKalams();
            mset.No = 84;
            mset.start = this.get_moon_set_test(dt_ut, place);
            mset.end = 84;
            result.Add(mset);
            OneDayKalams ms = new OneDayKalams();
            ms.No = 85;
            ms.start = Convert.ToDouble(this.get_masa_test(dt_ut, place));
            ms.end = 85;
            result.Add(ms);
            OneDayKalams ss = new OneDayKalams();
            ss.No = 86;
            ss.start = Convert.ToDouble(this.get_samvatsara_test(dt_ut, place));
            ss.end = 86;
            result.Add(ss);
            OneDayKalams psks = new OneDayKalams();
            psks.No = 87;
            var tithi_num1 = 0;
            foreach (var item in this.OneDayReps.tithi_list)
            {
                tithi_num1 = item.No;
            }
            // Integer division: tithis 1..15 give 0 and tithis 16..30 give 1, taken from the last
            // row in tithi_list.
            tithi_num1 = (tithi_num1 - 1) / 15;
            psks.start = Convert.ToDouble(tithi_num1);
            psks.end = 87;
            result.Add(psks);
            OneDayKalams vaa = new OneDayKalams();
            vaa.No = 88;
            vaa.start = this.get_vaara_test(this.OneDayReps.julday);
            vaa.end = 88;
            result.Add(vaa);
            return result;
        }

        /// <summary>
        /// Weekday 0..6 for a 0h UT Julian day. Example: 10.5 + 1.5 = 12, and 12 % 7 = 5, which
        /// matches get_vaara for day values ending in .5. For other fractions, Convert.ToInt32
        /// rounds rather than truncates.
        /// </summary>
        public double get_vaara_test(double julday)
        {
            // returns the integer reprentation of the week day (starts with 0 as sunday)
            var day = julday + 1.5;
            var ret = Convert.ToDouble(Convert.ToInt32(day % 7));
            return ret;
        }

        /// <summary>
        /// Turns the stored one-day results into festival rows. A few rules test weekday, masa or
        /// the tropical solar longitude at sunrise directly. Each stored tithi row is also looked
        /// up in OneDayReps.festivals under a key built from its tithi and masa numbers. Rows carry
        /// the festival number from that map in No, with hours relative to 0h UT plus Time_zone.
        /// </summary>
        public List<OneDayKalams> get_festivals_test(DateTime dt_ut, double[] place)
        {
            var fest_result = new List<OneDayKalams>();
            var tithi_list = this.OneDayReps.tithi_list;
            var nakastra_list = this.OneDayReps.nakastra_list;
            var masam_number = this.OneDayReps.masam_number;
            var festivals = this.OneDayReps.festivals;
            var sun_rise_hours = this.get_sun_rise_test(dt_ut, place);
            // Counts rows for tithi 1 and tithi 30; having both decides which masa the tithi 30
            // row is looked up under.
            var first_pra_kar_count = tithi_list.Where(t => t.No == 1).ToList().Count;
            var pra_ka_pra_tith_count = tithi_list.Where(t => t.No == 30).ToList().Count;
            var thrurnnal = tithi_list.Where(t => ((t.No > 9) && (t.No < 15))).ToList().Count;
            if ((thrurnnal > 0) && (this.get_vaara_test(this.OneDayReps.julday) == 5) && (masam_number == 5))
            {
                fest_result.Add(new OneDayKalams { No = 13, start = 0, end = 24 });
            }
            // Three one-degree bands of the tropical solar longitude at sunrise each add an
            // all-day row with a fixed number.
            if ((this.OneDayReps.solar_longitude > 292.5) && (this.OneDayReps.solar_longitude < 293.5))
            {
                fest_result.Add(new OneDayKalams { No = 28, start = 0, end = 24 });
            }
            if ((this.OneDayReps.solar_longitude > 293.5) && (this.OneDayReps.solar_longitude < 294.5))
            {
                fest_result.Add(new OneDayKalams { No = 1, start = 0, end = 24 });
            }
            if ((this.OneDayReps.solar_longitude > 294.5) && (this.OneDayReps.solar_longitude < 295.5))
            {
                fest_result.Add(new OneDayKalams { No = 29, start = 0, end = 24 });
            }
            foreach (OneDayKalams item in tithi_list)
            {
                var prathama_tithi_masam_number = masam_number;
                // When the rows include both tithi 30 and tithi 1, tithi 30 is looked up under the
                // previous masa number. Example: masam_number 5 gives month 4 in the key.
                if ((tithi_list.Count > 1) && (pra_ka_pra_tith_count >= 1) && (first_pra_kar_count >= 1) && (item.No == 30))
                {
                    prathama_tithi_masam_number = (masam_number - 1) % 12;
                }
                // Example key: tithi 9 in masa 4 gives PT9M4.
                var key = "PT" + item.No.ToString() + "M" + prathama_tithi_masam_number.ToString();
                if (festivals.ContainsKey(key))
                {
                    var replacted_val = new OneDayKalams();
                    replacted_val.No = festivals[key];
                    replacted_val.start = item.start;
                    // The hours are placed on DateTime.Today only for comparison; the date itself
                    // cancels out in the differences below.
                    var sun_rise = DateTime.Today;
                    sun_rise = sun_rise.AddHours(sun_rise_hours);
                    var tith_end = DateTime.Today;
                    tith_end = tith_end.AddHours(item.end);
                    var tith_start = DateTime.Today;
                    tith_start = tith_start.AddHours(item.start);
                    var today = DateTime.Today;
                    // A tithi counts for the day only if it ends at or after sunrise. Of those,
                    // one is skipped if it ends 24 or more hours after midnight while starting 20
                    // or more hours after, or if it ends 38 or more hours after.
                    if (sun_rise <= tith_end)
                    {
                        if (((tith_end - today).TotalHours >= 24) && ((tith_start - today).TotalHours >= 20))
                        {
                            continue;
                        }
                        else if ((tith_end - today).TotalHours >= 38)
                        {
                            continue;
                        }
                        replacted_val.end = item.end;
                        fest_result.Add(replacted_val);
                    }
                }
            }
            return fest_result;
        }
    }
}
