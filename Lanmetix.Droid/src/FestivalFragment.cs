/*
 * Lists upcoming festivals as cards in a two-column grid. OnViewCreated reads FestivalDay rows for
 * today through FestivalServices.SIX_MONTH days ahead, using the first stored user settings row
 * for zone and position. It deserializes each row's FestivalJson into entries and turns each entry
 * into a FestivalCardValues carrying a localized name and start and end times.
 * FestivalViewAdapater then binds one card per value through FesCardViewHolder. The fragment only
 * reads rows, which FestivalServices fills in the background.
 */
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Lanmetix.Droid.Helpers;
using LanmetixDataLib;
using LanmetixDataLib.Data;
using LanmetixDataLib.Model;
using Java.Text;
using Java.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using TELCalender;
using Android.Support.V7.Widget;

namespace Lanmetix.Droid
{
    public class FestivalCardValues
    {
        public string CardName { get; set; }
        public string FestName { get; set; }
        public string FestStart { get; set; }
        public string FestEnd { get; set; }
    }

    /// <summary>
    /// Keeps a reference to the list it is given, and ItemCount and binding both read that same
    /// list.
    /// </summary>
    public class FestivalViewAdapater : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        Android.App.Activity activity;
        Android.Views.ViewGroup parent_p;
        List<FestivalCardValues> festivalcardValues = new List<FestivalCardValues>();

        public FestivalViewAdapater(List<FestivalCardValues> fescardValues)
        {
            festivalcardValues = fescardValues;
        }

        public override int ItemCount
        {
            get { return festivalcardValues.Count; }
        }

        /// <summary>
        /// The cast always succeeds because OnCreateViewHolder creates only FesCardViewHolder
        /// instances.
        /// </summary>
        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int position)
        {
            var item = festivalcardValues[position];

            var cardview = viewHolder as FesCardViewHolder;
            cardview.Date.Text = item.CardName;
            cardview.FestivalName.Text = item.FestName;
            cardview.StartTime.Text = item.FestStart;
            cardview.EndTime.Text = item.FestEnd;
        }

        /// <summary>
        /// The view type is ignored, so every item inflates the same FestivalCardView layout.
        /// </summary>
        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            parent_p = parent;
            int cardResource = Resource.Layout.FestivalCardView;
            var itemView = LayoutInflater.From(parent.Context).Inflate(cardResource, parent, false);
            return new FesCardViewHolder(itemView);
        }

        public class FesCardViewHolder : Android.Support.V7.Widget.RecyclerView.ViewHolder
        {
            public TextView Date { get; private set; }
            public TextView FestivalName { get; private set; }
            public TextView StartTime { get; private set; }
            public TextView EndTime { get; private set; }
            public LinearLayout linerlayout { get; private set; }

            public FesCardViewHolder(View itemView) : base(itemView)
            {
                Date = itemView.FindViewById<TextView>(Resource.Id.F_date_info);
                FestivalName = itemView.FindViewById<TextView>(Resource.Id.F_festival_info);
                StartTime = itemView.FindViewById<TextView>(Resource.Id.F_start_info);
                EndTime = itemView.FindViewById<TextView>(Resource.Id.F_end_info);
                linerlayout = itemView.FindViewById<LinearLayout>(Resource.Id.Fcard_info);
            }
        }
    }

    public class FestivalFragment : Android.Support.V4.App.Fragment
    {
        Context contxt;
        CalDayDatabase CalDBObj;
        UserSettingDatabase userSettingsDB;
        UserSettings userSettings;
        private RecyclerView recyclerView;
        global::Android.Support.V7.Widget.RecyclerView.LayoutManager layoutManager;
        List<FestivalCardValues> fescardValues = new List<FestivalCardValues>();
        /// <summary>
        /// Both lang and today are captured when the fragment object is constructed, not each time
        /// its view is created.
        /// </summary>
        string lang = LibManager.Instance.language;
        DateTime today = DateTime.Now.Date;

        public override void OnAttach(Android.Content.Context context)
        {
            base.OnAttach(context);
            contxt = context;
            
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }


    public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                                      Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FestivalCardViewActivity, container, false);
            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.FestivalrecyclerView);

            return view; // Return the created view
        }
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            CalDBObj = new CalDayDatabase(new SQLiteAndroid());


            userSettingsDB = LibManager.Instance.GetUSDB();
            // An empty settings table falls back to a default UserSettings, and the query below
            // then uses its default zone and coordinates.
            userSettings = CheckIfRecordPresnt(userSettingsDB);

            DateTime olddt = new DateTime(today.Year, today.Month, today.Day);
            // The window runs from midnight today to SIX_MONTH days later. One time zone offset,
            // computed for today, is applied to the whole range.
            List<FestivalDay> festivalDays = CalDBObj.GetFestivalByTime(olddt, olddt.AddDays(FestivalServices.SIX_MONTH), new TimeZoneOffset().GetTimeZoneOffSet(userSettings.TzName, olddt), userSettings.Latitude, userSettings.Longitude).ToList();
            
            List<FestivalCardValues> cardValues = new List<FestivalCardValues>();

            foreach (var festivalDay in festivalDays)
            {
                OneDayKalamsByKey oneDayKalamsByKeyob = JsonConvert.DeserializeObject<OneDayKalamsByKey>(festivalDay.FestivalJson);
                // The service stores an empty FestivalJson for days without festivals, and rows
                // that deserialize to null are skipped.
                if(oneDayKalamsByKeyob != null) { 
                foreach (var jsonkal_ob in oneDayKalamsByKeyob.onedaykalams)
                    {
                        // The resource name is F, then the entry number, then the language suffix,
                        // so entry 12 looks up F12 plus the suffix.
                        int resourceId = this.Resources.GetIdentifier("F"+jsonkal_ob.No.ToString()+this.lang, "string", view.Context.PackageName);
                        string resourceStr = view.Resources.GetString(resourceId);
                        FestivalCardValues fescardvalue = new FestivalCardValues();
                        // Day is a yyyy-MM-dd string, so it parses to midnight. Hours beyond 24
                        // roll over, so start 30 shows the next day at 06:00 AM.
                        DateTime dtt = DateTime.Parse(festivalDay.Day);
                        fescardvalue.CardName = festivalDay.Day.ToString();
                        fescardvalue.FestName = resourceStr;
                        fescardvalue.FestStart = dtt.AddHours(jsonkal_ob.start).ToString("dd MMM hh:mm tt");
                        fescardvalue.FestEnd = dtt.AddHours(jsonkal_ob.end).ToString("dd MMM hh:mm tt");
                        cardValues.Add(fescardvalue);
                    }
                }
            }

            var adapter = new FestivalViewAdapater(cardValues);
             // Uses two vertical columns, and the staggered layout lets cards of different heights
             // pack together.
             recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(2, StaggeredGridLayoutManager.Vertical));
            recyclerView.SetAdapter(adapter);
            adapter.NotifyDataSetChanged();
            recyclerView.RequestLayout();
        }
        
        private UserSettings CheckIfRecordPresnt(UserSettingDatabase usettings)
        {
            List<UserSettings> records = new List<UserSettings>();
            records = usettings.GetItems().ToList();
            if (records.Count > 0)
            {
                return records[0];
            }
            else
            {
                return new UserSettings();
            }
        }

        public override void OnResume()
        {
            base.OnResume();

        }
    }
}
