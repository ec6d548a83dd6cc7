// Prints what Calinterface computes for a day and for the three days from it. Args: latitude longitude zone-hours yyyy-MM-dd
using System.Globalization;
using TELCalender;

var inv = CultureInfo.InvariantCulture;
// Arguments are parsed with the invariant culture, so a decimal point works under any machine
// locale. Fewer than four arguments throw IndexOutOfRangeException.
double lat = double.Parse(args[0], inv), lon = double.Parse(args[1], inv), zone = double.Parse(args[2], inv);
var day = DateTime.ParseExact(args[3], "yyyy-MM-dd", inv);
// Coordinates go in longitude first, then latitude, then 0. New() builds a fresh instance on each
// call.
Calinterface New() => new Calinterface(new double[] { lon, lat, 0 }, zone, "");
var cal = New();
// Turns an hour count from the day's midnight into clock text. For example, 30.5 gives the next
// day at 06:30.
string T(double h) => day.AddHours(h).ToString("MM-dd HH:mm");

// For key 'L', entries numbered up to 84 print their start as a time, and later entries print the
// start value as a plain number.
foreach (var k in cal.get_tel_calc_for_yield(day))
    Console.WriteLine(k.key + ": " + string.Join(", ", k.onedaykalams.Select(d =>
        k.key != 'L' ? $"{d.No} {T(d.start)}-{T(d.end)}" : d.No <= 84 ? $"{d.No}={T(d.start)}" : $"{d.No}={d.start}")));
Console.WriteLine($"UT: sun rise {cal.get_sun_rise(day):MM-dd HH:mm}, set {cal.get_sun_set(day):MM-dd HH:mm}, moon rise {cal.get_moon_rise(day):MM-dd HH:mm}, set {cal.get_moon_set(day):MM-dd HH:mm}; raashi {cal.get_raashi_by_date(day).No}");
Console.WriteLine(New().get_tel_cale_calc_for("TNY", day, day.AddDays(2)));
