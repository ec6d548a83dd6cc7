/*
 * Shows a language spinner as a wizard step. When the user leaves with Next, it saves the choice,
 * copies location, time zone and contact preferences into the single user-settings row, and opens
 * the main screen. The spinner handler records the index and text as the user picks. The exit
 * handler, subscribed in OnCreateView, writes the index to preferences before reading them back
 * into the settings record. It rebuilds the cache through two services when settings are new or
 * changed.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using LanmetixDataLib.Data;
using LanmetixDataLib.Helpers;
using LanmetixDataLib.Model;
using WizarDroid.NET;
using WizarDroid.NET.Persistence;

namespace Lanmetix.Droid.IntroWidget
{
    class LangSelectionWizard : WizardStep
    {
        [WizardState]
        public string Langage;
        Android.Views.View view;
        Context ctx;
        Android.Widget.Spinner sp;
        /// <summary>
        /// Spinner position, saved to preferences. Stays 0 until the spinner reports a selection.
        /// </summary>
        int lang_index = 0;
        /// <summary>
        /// Spinner text, copied into the shared Langage state on any exit.
        /// </summary>
        string lang = "Telugu";
        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            ctx = context;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            StepExited += LangSelectionWizard_StepExited;
            view = inflater.Inflate(Resource.Layout.LangLayout, container, false);
            sp = view.FindViewById<Spinner>(Resource.Id.language);
            sp.ItemSelected += Sp_ItemSelected;
            // On KitKat, the spinner is forced to item 1 and locked, so the user cannot change the
            // language there.
            if (Build.VERSION.SdkInt == BuildVersionCodes.Kitkat)
            {
                sp.SetSelection(1);
                sp.Enabled = false;
            }
            return view;
        }
        void Sp_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            lang_index = e.Position;
            lang = sp.SelectedItem.ToString();
        }
        void LangSelectionWizard_StepExited(StepExitCode exitCode)
        {
            // Assigned for both Next and Back exits, so the wizard state always holds the last
            // spinner text.
            Langage = lang;
            if (exitCode == StepExitCode.ExitNext)
            {
                PrefSettings prefs = new PrefSettings(Android.App.Application.Context);
                // Must run before the GetLanguage read further down, which copies this just-saved
                // index into the settings record.
                prefs.SaveLanguage(lang_index);


                string filepath = System.IO.Path.GetDirectoryName(FileAccessHelper.GetLocalFilePath("sedeltat.txt"));
                bool bFirstTime = false;

                Android.Util.Log.Debug("debug", "NameMobileWizrd:NameMobileWizard_StepExited1");


                UserSettingDatabase userSettingDB = LibManager.Instance.GetUSDB();
                // Two separate lookups are made. The first is modified and saved, and the second
                // is kept for comparing against it.
                UserSettings userSetting = CheckIfRecordPresnt(userSettingDB);
                UserSettings oldUserSetting = CheckIfRecordPresnt(userSettingDB);

                // A stored time zone of exactly 0.0 marks a first run, which forces the cache
                // rebuild below.
                if (userSetting.TimeZone == 0.0)
                {
                    bFirstTime = true;
                }

                userSetting.FilePath = filepath;
                userSetting.LangIndex = prefs.GetLanguage();
                userSetting.Latitude = prefs.Getlat();
                userSetting.Longitude = prefs.Getlng();
                // The preference holds seconds and the record holds hours. For example, 19800 /
                // 3600 = 5.5.
                userSetting.TimeZone = (prefs.GetTimeZone() / 3600d);
                userSetting.TzName = prefs.GetTimeZoneName();
                userSetting.IsManual = true;
                userSetting.Location = prefs.GetLocName();

                userSetting.Phone = prefs.GetPhone();
                userSetting.Name = prefs.GetName();

                userSettingDB.SaveItem(userSetting);

                // The cache is rebuilt only on a first run or when the home settings check reports
                // a difference between the old and new records.
                if (bFirstTime || LibManager.Instance.CheckIfHomeSettingsChanged(oldUserSetting, userSetting))
                {
                    StartCacheService(); //delete previous subpachar and start service
                }
                // The wizard's activity is finished before the main drawer activity starts, so
                // Back does not return to this step.
                Activity.Finish();
                StartActivity(new Intent(Android.App.Application.Context, typeof(MainDrawerActivity)));
            }
        }

        /// <summary>
        /// Returns the first stored row, or a new unsaved UserSettings when the table is empty.
        /// </summary>
        private UserSettings CheckIfRecordPresnt(UserSettingDatabase usettings)
        {
            List<UserSettings> templist = new List<UserSettings>();
            templist = usettings.GetItems().ToList();
            if (templist.Count > 0)
            {
                return templist[0];
            }
            else
                return new UserSettings();
        }

        /// <summary>
        /// Clears every row from the main database, then starts the two services through the
        /// context captured in OnAttach.
        /// </summary>
        void StartCacheService()
        {
            LibManager.Instance.GetDB().DeleteAll();
            ctx.StartService(new Intent(Android.App.Application.Context, typeof(CalService)));
            ctx.StartService(new Intent(Android.App.Application.Context, typeof(FestivalServices)));
        }
    }
}
