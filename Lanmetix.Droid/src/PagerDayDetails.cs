/*
 * Parses seldate with the invariant culture and refreshes the shared LibManager values from
 * preferences. It then gets the zone offset for that day from the zone name and takes the kalams
 * from the cached CalDay JSON, or computes them with Calinterface when no row exists. Each key
 * except 'L' that has kalams becomes a card. The card's names come from string resources named by
 * key, number and language. Any failure on the way shows a snackbar instead of cards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib.Model;
using Newtonsoft.Json;
using TELCalender;

namespace Lanmetix.Droid
{
    /// <summary>
    /// The kalams of the day in "seldate": a card for each key, a row for each kalam with its time span, read from the CalDay cache or computed
    /// </summary>
    [Activity(Label = "Day Details", Theme = "@style/MyTheme")]
    public class PagerDayDetails : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PagerDayDetails);
            RecyclerView recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            try
            {
                // A missing or unreadable seldate throws here, and the catch reports it; the time
                // of day is dropped.
                DateTime day = DateTime.Parse(Intent.GetStringExtra("seldate"), CultureInfo.InvariantCulture).Date;
                Title = day.ToString("yyyy MMM dd");
                // Must run before the LibManager fields below are read, since it fills point,
                // filespath, language and timezonename.
                new PrefSettings(this).GetPrefValues(true);
                LibManager lib = LibManager.Instance;
                // The offset is worked out for this day from the zone name; the stored
                // lib.timezone is not used.
                double timezone = new TimeZoneOffset().GetTimeZoneOffSet(lib.timezonename, day);
                CalDay calday = lib.GetDB().GetItemByDate(day, timezone, lib.point[1], lib.point[0]);
                // A cached row holds a serialized OneDayKalamTotalJson. Computed kalams are not
                // stored here.
                IEnumerable<OneDayKalamsByKey> keys = calday != null
                    ? JsonConvert.DeserializeObject<OneDayKalamTotalJson>(calday.DayJson).ListOfOneDayKalamKeyOb
                    : new Calinterface(lib.point, timezone, lib.filespath).get_tel_calc_for_yield(day);

                // ToList runs the lambdas inside the try, so a missing resource is caught too. The
                // card title resource is the key followed by the language, e.g. 'T' + "en" gives
                // "Ten".
                List<CardValues> cards = keys.Where(k => k.key != 'L' && k.onedaykalams.Count > 0).Select(k => new CardValues
                {
                    CardName = Name(k.key + lib.language),
                    ItemsValuesList = k.onedaykalams.Select(kal => new ItemsValues
                    {
                        NameHeader = "TNYKSF".Contains(k.key) ? Name(k.key + kal.No.ToString() + lib.language) : "",
                        TimeHeader = day.AddHours(kal.start).ToString("dd MMM hh:mm tt") + "<=> " + day.AddHours(kal.end).ToString("dd MMM hh:mm tt")
                    }).ToArray()
                }).ToList();
                recyclerView.SetAdapter(new CardViewAdapater(cards));
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(recyclerView, "PagerDayDetails", "OnCreate", "Error in calculating values", ex);
            }
        }

        string Name(string name)
        {
            // GetIdentifier gives 0 for an unknown name, and GetString(0) then throws
            // Resources.NotFoundException, which ends in the error snackbar.
            return Resources.GetString(Resources.GetIdentifier(name, "string", PackageName));
        }
    }
}
