/*
 * Drives the app through a Device that takes text commands (menu, tap, check, dialog, swipe) and
 * returns a text dump of the screen, then asserts on that text and on ActivityThread.Top. xUnit
 * builds a new instance for each test, so each test gets its own data directory, which is signed
 * in, given a saved place, and deleted afterwards. The sync tests wait until the sync row reaches
 * the period's end. They then compare the device calendar's events with kalams that Calinterface
 * computes directly for the same keys and dates.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Lanmetix.Droid;
using Lanmetix.Droid.IncludeCalWidget;
using Newtonsoft.Json;
using TELCalender;
using Xamarin.InAppBilling;
using Xunit;

namespace Lanmetix.Tests
{
    // Purchases, buying a calendar sync and the sync wizard, with the store answering unpaid unless a test sets a purchase.
    public class SyncTests : IDisposable
    {
        readonly string data = Devices.NewData();
        readonly Device.Device device;

        // A signed-in device in English at Visakhapatnam, on the main drawer.
        public SyncTests()
        {
            Devices.SignedIn(data);
            Devices.SaveVisakhapatnam(1);
            device = new Device.Device(data);
        }

        /// <summary>
        /// Recursive delete, so every file the device wrote under the test's directory goes with
        /// it.
        /// </summary>
        public void Dispose() => Directory.Delete(data, true);

        // The sync's row once EventService has written its last day, and the device calendar's events.
        string EventsWritten(DateTime end)
        {
            // The date is compared in the current culture's short date pattern ("d"). Single also
            // requires that exactly one sync row exists while waiting.
            Devices.Until(() => LibManager.Instance.GetDB().GetEventSynData().Single().LastProcessedDate == end.ToString("d"));
            return device.Run("events");
        }

        // Each kalam of the keys in the period, as the device lists the event written for it.
        static void AssertEventsOf(string keys, DateTime start, DateTime end, string events)
        {
            // Place arguments are {longitude, latitude, altitude} with zone 5.5. Days are
            // flattened into (list name, kalam) pairs in day and list order, so the count and the
            // sampled indices line up with the device listing.
            var kalams = JsonConvert.DeserializeObject<Fkalams>(new Calinterface(new[] { 83.122434, 17.7385438, 0 }, 5.5, Application.Context.FilesDir.AbsolutePath)
                .get_tel_cale_calc_for(keys, start, end)).f_kals.SelectMany(d => d.kalls_list.SelectMany(k => k.ll_kals.Select(t => (k.name, t)))).ToList();
            // The leading newline anchors the count at a line start, so "12 events" cannot match
            // inside "112 events".
            Assert.Contains($"\n{kalams.Count} events", events);
            // Only every tenth pair is checked (indices 0, 10, 20…). Only the 'T' and 'R' keys are
            // ever passed, so anything other than 'R' is printed as a tithi.
            foreach (var (key, t) in kalams.Where((k, i) => i % 10 == 0))
                Assert.Contains($"[event] {t.Start_time:yyyy-MM-dd HH:mm} - {t.End_time:yyyy-MM-dd HH:mm} {(key == 'R' ? "Rahu Kalam" : "Tithi : ")}", events);
        }

        [Fact]
        public void PurchasesScreenShowsNoneBoughtAndItsButtonsDisabled()
        {
            string screen = device.Run("menu Purchases");
            // The "\n    " between the two widgets requires each product's Sync button to follow
            // its zero count directly in the dump.
            foreach (var product in new[] { "OneMonth", "ThreeMonths", "SixMonths", "OneYear" })
                Assert.Contains($"textView{product}Purchased TextView \"0\"\n    buttonSync{product} Button \"Sync\" disabled", screen);
            Assert.Contains("buttonSyncOneYear is disabled", device.Run("tap buttonSyncOneYear"));
            Assert.IsType<SyncHistoryActivity>(ActivityThread.Top);
        }

        [Fact]
        public void BuyingWithoutAPaymentStopsAtTheBuyScreen()
        {
            Assert.Contains("[snackbar] Please choose the number of months to sync", device.Run("menu \"Calendar Sync\"", "menu Next"));
            // The card is tapped and then the radio button, and the heading shows 1 month, so the
            // later choice replaces the earlier one.
            string screen = device.Run("tap cardViewThreeMonths", "tap radioButtonOneMonth", "menu Next");
            Assert.Contains("HeadingText TextView \"Calendar sync for 1 month\"", screen);
            Assert.Contains("BuyButton Button \"₹29.00  Buy\"", screen);
            // No purchase is set, so the store call fails and the app stays on the buy screen.
            Assert.Contains("[snackbar] Fatal error during the API action", device.Run("tap BuyButton"));
            Assert.IsType<CalInAppBuyActivity>(ActivityThread.Top);
        }

        [Fact]
        public void APurchaseGoesOnToKalamsAndCalendarAndTheSyncWritesTheirEvents()
        {
            InAppBillingHandler.SetPurchase("calender_sync_1m");
            // The line ends right after "Sync", so the button is no longer marked disabled once
            // the product is owned.
            Assert.Contains("buttonSyncOneMonth Button \"Sync\"\n", device.Run("menu Purchases"));
            Assert.Contains("You already purchased product", device.Run("menu home", "menu \"Calendar Sync\"", "tap radioButtonOneMonth", "menu Next", "tap BuyButton"));
            string screen = device.Run("dialog Ok");
            Assert.IsType<CallSelectionActivity>(ActivityThread.Top);
            Assert.Contains("cal_list Spinner \"Phone\"", screen);
            Assert.Contains("[snackbar] Please choose at least one kalam", device.Run("menu Next"));
            screen = device.Run("check Tithi on", "check \"Rahu Kalam\" on", "menu Next");
            Assert.Contains("CalName TextView \"Phone\"", screen);
            Assert.Contains("cateGoryName TextView \"Rahu Kalam\"", screen);

            // Importing consumes the purchase, which is why the product list is empty afterwards.
            Assert.Contains("[snackbar] Successfully Consumed", device.Run("tap ImportCalBtn"));
            Assert.IsType<MainDrawerActivity>(ActivityThread.Top);
            Assert.Empty(new InAppBillingHandler().GetPurchases(ItemType.Product));
            // "TR" matches the Tithi and Rahu Kalam boxes checked above, over one month from
            // today.
            AssertEventsOf("TR", DateTime.Today, DateTime.Today.AddMonths(1), EventsWritten(DateTime.Today.AddMonths(1)));
        }

        [Fact]
        public void TheWizardStopsAtItsPaymentUnpaidAndWithAPurchaseWritesTheEvents()
        {
            string screen = device.Run("menu \"Sync Wizard\"", "tap buttonLayout");
            // Without a purchase, the payment step fails and the start date stays disabled.
            // Swiping on still reaches the date message.
            Assert.Contains("buttonLayoutStatus TextView \"Payment failed :Purchase not completed (6)\"", screen);
            Assert.Contains("syncStartDate EditText \"\" (hint \"Start date\") disabled", screen);
            Assert.Contains("datemsg TextView", device.Run("swipe next"));

            InAppBillingHandler.SetPurchase("calender_sync");
            screen = device.Run("tap buttonLayout", "tap syncStartDate", "dialog 2025-07-01", "tap syncEndDate", "dialog 2025-07-31", "swipe next");
            Assert.Contains("buttonLayoutStatus TextView \"Payment success\"", screen);
            // Nakshatram is on by default on page 2 of 5. The next step turns it off and Rahu
            // Kalam on, so the written keys are again "TR".
            Assert.Contains("- TextView \"2/5\"", screen);
            Assert.Contains("- CheckBox \"Nakshatram\" on", screen);
            screen = device.Run("check Nakshatram off", "check \"Rahu Kalam\" on", "swipe next", "swipe next", "check checkboxIAgree on", "swipe next", "swipe next");
            Assert.Contains("StartCalName TextView \"Phone\nlocal\"", screen);
            device.Run("tap StartCalBtn");
            AssertEventsOf("TR", new DateTime(2025, 7, 1), new DateTime(2025, 7, 31), EventsWritten(new DateTime(2025, 7, 31)));
        }
    }
}
