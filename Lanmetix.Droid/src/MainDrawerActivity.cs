/*
 * The main screen shows the first drawer entry in content_frame at start. When the activity is
 * started with a "seldate" extra, it asks that fragment to load the kalams for that date. The
 * options menu is built from Entries. Picking an item matches its id back to an entry, then either
 * starts that entry's activity or swaps in a new fragment.
 */
using System;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace Lanmetix.Droid
{
    [Activity(Label = "Lanmetix", Theme = "@style/MyTheme")]
    public class MainDrawerActivity : AppCompatActivity
    {
        // The drawer's entries: menu item, title, and the fragment shown in content_frame or the activity started; the first shows at start
        static readonly (int Id, string Title, Type Screen)[] Entries =
        {
            (Resource.Id.navdrawer_item_today, "Calendar", typeof(CalenderFragment)),
            (Resource.Id.navdrawer_item_festivals, "Festivals", typeof(FestivalFragment)),
            (Resource.Id.navdrawer_item_profile, "Profile", typeof(ProfileFragment)),
            (Resource.Id.navdrawer_item_settings, "Settings", typeof(SettingsFragmentNew)),
            (Resource.Id.navdrawer_item_ucalhistory, "Purchases", typeof(SyncHistoryActivity)),
            (Resource.Id.navdrawer_item_ucal, "Calendar Sync", typeof(IncludeCalWidget.CalSyncMonthsSelectionActivity)),
            (Resource.Id.navdrawer_item_ucalwizard, "Sync Wizard", typeof(IncludeCalWidget.WizarMain)),
        };

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.DrawerLayout);
            // The header shows the name saved in preferences, which sign-in writes.
            FindViewById<TextView>(Resource.Id.nametxt1).Text = new PrefSettings(this).GetName();
            // Entries[0] must stay CalenderFragment, because the result is cast to it here.
            var calender = (CalenderFragment)ShowScreen(Entries[0].Screen);
            string seldate = Intent.GetStringExtra("seldate");
            if (seldate != null)
                new Handler().Post(() => calender.GetDayKalams(Convert.ToDateTime(seldate)));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            foreach (var entry in Entries)
                menu.Add(0, entry.Id, 0, entry.Title);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // With no match, FirstOrDefault on a value-tuple array gives a default tuple whose
            // Screen is null. The next check uses that to hand the item to the base class.
            var entry = Entries.FirstOrDefault(e => e.Id == item.ItemId);
            if (entry.Screen == null)
                return base.OnOptionsItemSelected(item);
            // Entries whose type is an Activity are started; every other type is cast to a support
            // fragment.
            if (typeof(Activity).IsAssignableFrom(entry.Screen))
                StartActivity(entry.Screen);
            else
                ShowScreen(entry.Screen);
            return true;
        }

        Android.Support.V4.App.Fragment ShowScreen(Type screen)
        {
            // The type needs a public parameterless constructor. A fresh instance replaces the
            // shown fragment each time, and nothing is added to the back stack.
            var fragment = (Android.Support.V4.App.Fragment)Activator.CreateInstance(screen);
            SupportFragmentManager.BeginTransaction().Replace(Resource.Id.content_frame, fragment).Commit();
            return fragment;
        }
    }
}
