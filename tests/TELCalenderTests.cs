/*
 * Checks the TELCalender calculators. Calinterface's per-day lists, period JSON and rise/set times
 * are compared with each other and with the times in the comments, within minute tolerances.
 * Class1's alternative end-time routines are checked to agree with one another. Each day is a set
 * of lists keyed by a letter, each list holding numbered kalams whose start and end are hours of
 * the day. In the 'L' list, the entries numbered 81 and 82 fall at sunrise and sunset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TELCalender;
using Xunit;

namespace Lanmetix.Tests
{
    public class TELCalenderTests
    {
        // Hyderabad as the app passes a place: {longitude, latitude, altitude}, zone in hours
        static Calinterface Hyderabad() => new Calinterface(new double[] { 78.4867, 17.385, 0 }, 5.5, "");

        /// <summary>
        /// Single requires exactly one list with that key in the day.
        /// </summary>
        static List<OneDayKalams> Key(IEnumerable<OneDayKalamsByKey> day, char key) => day.Single(k => k.key == key).onedaykalams;

        /// <summary>
        /// Returns the number of the kalam whose half-open span [start, end) contains sunrise. For
        /// example, a tithi running from 3.2 to 9.7 hours with sunrise at 5.9 is the one returned,
        /// and it must be the only match.
        /// </summary>
        static int AtSunrise(IEnumerable<OneDayKalamsByKey> day, char key)
        {
            double rise = Key(day, 'L').Single(k => k.No == 81).start;
            return Key(day, key).Single(k => k.start <= rise && rise < k.end).No;
        }

        [Fact]
        public void OneDayJsonOfAFullMoon()
        {
            // 2024-04-23, Chaitra Purnima, Chitra, a Tuesday; published sunrise 05:54 and sunset 18:34 IST
            var day = JsonConvert.DeserializeObject<OneDayKalamTotalJson>(Hyderabad().get_one_day_cal_json(new DateTime(2024, 4, 23))).ListOfOneDayKalamKeyOb;
            Assert.Equal("TNYKDRUGMVSLF", new string(day.Select(k => k.key).ToArray()));
            Assert.Equal(15, AtSunrise(day, 'T'));
            Assert.Equal(14, AtSunrise(day, 'N'));
            var l = Key(day, 'L').ToDictionary(k => k.No, k => k.start);
            // This is 05:54 ± 5 minutes in decimal hours: 5 + 49/60 ≈ 5.817 to 5.983.
            Assert.InRange(l[81], 5 + 49 / 60.0, 5 + 59 / 60.0);
            Assert.InRange(l[82], 18 + 29 / 60.0, 18 + 39 / 60.0);
            Assert.Equal(1, l[85]);
            Assert.Equal(2, l[88]);
            // 2023-08-10 in Adhika Shravana: the masa of the new moon before it
            Assert.Equal(5, Key(Hyderabad().get_tel_calc_for_yield(new DateTime(2023, 8, 10)), 'L').Single(k => k.No == 85).start);
        }

        [Fact]
        public void DaysAroundANewMoonChainTheirKalams()
        {
            // 2024-04-08, Amavasya, Aindra yoga at sunrise; each list runs on without gaps, numbers wrapping at their count
            var newMoon = Hyderabad().get_tel_calc_for_yield(new DateTime(2024, 4, 8)).ToList();
            Assert.Equal(30, AtSunrise(newMoon, 'T'));
            Assert.Equal(26, AtSunrise(newMoon, 'Y'));
            // Covers six days, 6 to 11 April inclusive, so the chaining is checked on both sides
            // of the new moon.
            for (var d = new DateTime(2024, 4, 6); d <= new DateTime(2024, 4, 11); d = d.AddDays(1))
            {
                var day = Hyderabad().get_tel_calc_for_yield(d).ToList();
                foreach (var (key, count) in new[] { ('T', 30), ('N', 27), ('Y', 27), ('K', 60) })
                {
                    var l = Key(day, key);
                    for (int i = 1; i < l.Count; i++)
                    {
                        // Compared to 6 decimal places of an hour, so each kalam must start where
                        // the previous one ended to within a few milliseconds.
                        Assert.Equal(l[i - 1].end, l[i].start, 6);
                        // Numbers wrap at the count: tithi 30 is followed by 30 % 30 + 1 = 1, and
                        // tithi 14 is followed by 15.
                        Assert.Equal(l[i - 1].No % count + 1, l[i].No);
                    }
                }
            }
        }

        [Fact]
        public void PeriodGivesEachDayTheKeysAsked()
        {
            // Amavasya 2024-02-09 08:03 to 02-10 04:29 IST spans no sunrise and still has its own entry
            var period = JsonConvert.DeserializeObject<Fkalams>(Hyderabad().get_tel_cale_calc_for("TNX", new DateTime(2024, 2, 7), new DateTime(2024, 2, 11))).f_kals;
            // 7 to 11 February inclusive gives five days. The unknown key 'X' adds no list, so
            // each day has only T and N.
            Assert.Equal(5, period.Count);
            Assert.All(period, d => Assert.Equal("TN", new string(d.kalls_list.Select(k => k.name).ToArray())));
            var tithis = period.SelectMany(d => d.kalls_list[0].ll_kals).ToList();
            // One tithi per day here: Feb 7 has 28, Feb 8 has 29, Feb 9 has 30, Feb 10 has 1 and
            // Feb 11 has 2. Index 2 is the Amavasya.
            Assert.Equal(new[] { 28, 29, 30, 1, 2 }, tithis.Select(t => t.No));
            Assert.Equal(new DateTime(2024, 2, 9, 8, 3, 0), tithis[2].Start_time, TimeSpan.FromMinutes(2));
            // to the second as in the day's own list
            var feb9 = Key(Hyderabad().get_tel_calc_for_yield(new DateTime(2024, 2, 9)), 'T').Single(t => t.No == 30);
            // start is in hours after midnight, so 8.05 hours added to 9 February gives 08:03.
            Assert.Equal(new DateTime(2024, 2, 9).AddHours(feb9.start), tithis[2].Start_time, TimeSpan.FromSeconds(5));
            // a calculator that has computed a later day gives the same kalams
            var cal = Hyderabad();
            cal.get_tel_calc_for_yield(new DateTime(2024, 2, 11)).ToList();
            // The raw JSON strings are compared, so any difference in any field fails the test.
            Assert.Equal(Hyderabad().get_tel_cale_calc_for("DR", new DateTime(2024, 2, 7), new DateTime(2024, 2, 9)), cal.get_tel_cale_calc_for("DR", new DateTime(2024, 2, 7), new DateTime(2024, 2, 9)));

            var all = Hyderabad().get_tel_cale_calc_for_yield("A", new DateTime(2024, 2, 7), new DateTime(2024, 2, 8));
            // "A" yields one JSON string per key, each holding a single list. The first day of
            // each gives the order of the ten keys.
            Assert.Equal("TNYKUGRDMV", string.Concat(all.Select(j => JsonConvert.DeserializeObject<Fkalams>(j).f_kals[0].kalls_list.Single().name)));
        }

        /// <summary>
        /// Converts (hours, minutes, seconds) to decimal hours: (5, 54, 30) gives 5 + 0.9 + 0.0083
        /// ≈ 5.908.
        /// </summary>
        static double H(Tuple<int, int, int> t) => t.Item1 + t.Item2 / 60.0 + t.Item3 / 3600.0;

        /// <summary>
        /// Flattens each start→end pair into two numbers in dictionary enumeration order, so Near
        /// compares them position by position.
        /// </summary>
        static IEnumerable<double> Kalam(Dictionary<Tuple<int, int, int>, Tuple<int, int, int>> d) => d.SelectMany(k => new[] { H(k.Key), H(k.Value) });

        static void Near(IEnumerable<double> expected, IEnumerable<double> actual)
        {
            Assert.Equal(expected.Count(), actual.Count());
            // 2/60 of an hour allows two minutes either way.
            Assert.All(expected.Zip(actual), p => Assert.InRange(p.First - p.Second, -2 / 60.0, 2 / 60.0));
        }

        [Fact]
        public void OneStepEndTimesMatchTheInterpolatedOnes()
        {
            // 2024-04-09 the moon passes from Revati into Ashwini below the ayanamsa; 2025-05-27 Amavasya and Prathama end before the next sunrise
            var c = new Class1();
            var place = new double[] { 78.4867, 17.385, 0 };
            var apr9 = new DateTime(2024, 4, 9);
            var nak = c.get_nakshatra(apr9, place);
            // The _new results are compared with no shift. The _ut results get 5.5 hours added, so
            // 03:00 UT becomes 8.5.
            foreach (var (other, zone) in new[] { (c.get_nakshatra_new(apr9, place), 0.0), (c.get_nakshatra_ut(apr9, place), 5.5) })
            {
                Assert.Equal(nak.Keys, other.Keys);
                Near(nak.Values.Select(H), other.Values.Select(t => H(t) + zone));
            }
            var tithi = c.get_tithi(new DateTime(2025, 5, 27), place);
            var tithiNew = c.get_tithi_new(new DateTime(2025, 5, 27), place);
            Assert.Equal(tithi.Keys, tithiNew.Keys);
            Near(tithi.Values.Select(H), tithiNew.Values.Select(H));
            Near(Kalam(c.get_abhjitgadiya2(apr9, place)), Kalam(c.get_abhijit_gadiya(apr9, place)));
            Near(Kalam(c.get_varjjyam2(apr9, place)), Kalam(c.get_varjam(apr9, place)));
            // the new moon before Chaitra Purnima 2024: April 8, 18:21 UT
            Assert.InRange(c.get_new_moon(c.gregorien_to_jd(new DateTime(2024, 4, 23)), 15, -1), 2460409.26, 2460409.27);
        }

        [Fact]
        public void RiseSetAndRaashiOfAFullMoon()
        {
            var cal = Hyderabad();
            var day = new DateTime(2024, 4, 23);
            // Rise and set come back in UT: 00:24 UT is 05:54 IST less 5:30.
            Assert.Equal(new DateTime(2024, 4, 23, 0, 24, 0), cal.get_sun_rise(day), TimeSpan.FromMinutes(5));
            Assert.Equal(new DateTime(2024, 4, 23, 13, 4, 0), cal.get_sun_set(day), TimeSpan.FromMinutes(5));
            // At a full moon the moon rises near sunset and sets near sunrise, so each is allowed
            // an hour.
            Assert.Equal(cal.get_sun_set(day), cal.get_moon_rise(day), TimeSpan.FromHours(1));
            Assert.Equal(cal.get_sun_rise(day), cal.get_moon_set(day), TimeSpan.FromHours(1));
            Assert.Equal(6, cal.get_raashi_by_date(day).No);
            // the moon below the ayanamsa in tropical Aries (Visakhapatnam)
            Assert.Equal(12, new Calinterface(new double[] { 83.2185, 17.6868, 0 }, 5.5, "").get_raashi_by_date(new DateTime(2027, 1, 14)).No);
        }
    }
}
