/*
 * Lets the user pick a home location in one of three ways (a preset city from a spinner, a place
 * picked through Places autocomplete, or the device's last known position) along with a language,
 * then saves the choice. Each path fills the shared latitudeHome, longitudeHome, timezoneHome,
 * timezonenameHome and locationnameHome fields and sets flagHome to 0, 1 or 2 to record which path
 * was used. Autocomplete runs through GetDetails and the place overload of FetchTimezone. The
 * location switch runs through a permission check and a location client whose OnConnected calls
 * GetLatLng. Btn_save_Click persists the fields, and PopulateValues restores them on the next
 * visit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Gms.Location.Places;
using Android.Gms.Maps.Model;
using Android.Gms.Maps;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using LanmetixDataLib.Data;
using LanmetixDataLib.Helpers;
using LanmetixDataLib.Model;
using Newtonsoft.Json;
using Lanmetix.Droid.Adapters;
using Lanmetix.Droid.Models;

namespace Lanmetix.Droid
{


    /// <summary>
    /// The fragment is its own connection callback for two separate GoogleApiClient instances: the
    /// Places client built in OnCreateView and the location client built in GetLastKnownLocation.
    /// </summary>
    public class SettingsFragmentNew : Android.Support.V4.App.Fragment, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
    {
        /// <summary>
        /// Request code passed with PERMISSIONS_LOCATION and matched in OnRequestPermissionsResult
        /// to tell this fragment's location request apart from any other.
        /// </summary>
        static readonly int REQUEST_LOCATION = 1;
        static readonly int REQUEST_NETWORK = 2;

        private string timezonename = "";
        /// <summary>
        /// OnRequestPermissionsResult reads grantResults by position, so this order (coarse, fine,
        /// internet) must stay in step with the three indexes checked there.
        /// </summary>
        static string[] PERMISSIONS_LOCATION = { Manifest.Permission.AccessCoarseLocation,Manifest.Permission.AccessFineLocation,Manifest.Permission.Internet };
        static string[] PERMISSIONS_NETWORK = { Manifest.Permission.AccessNetworkState };
        bool _isGooglePlayServicesInstalled;
        GoogleApiClient apiClient;
        LocationRequest locRequest;
        Switch isManLocation;
        Spinner sploc;
        /// <summary>
        /// locs, tznames and locnames are parallel lists indexed by the preset spinner position
        /// (loc_index), so their order must match the spinner's items. Each locs entry holds
        /// latitude, longitude and a UTC offset in seconds.
        /// </summary>
        List<double[]> locs = new List<double[]>();
        List<string> tznames = new List<string>();
        List<string> locnames = new List<string>();
        TextView addressText;
        View layout;
        double latitude;
        double longitude;
        double timezone;
        /// <summary>
        /// Set by PopulateValues when restoring a saved device location, so that checking the
        /// switch during restore neither shows a spinner nor fetches a new position; the switch
        /// handler clears it again.
        /// </summary>
        bool flag_defaults = false;
        Button btn_save;
        /// <summary>
        /// Counts preset spinner selection events so that the first one, such as the event raised
        /// when the spinner first shows its item, does not wipe an autocomplete or device-location
        /// choice that PopulateValues restored.
        /// </summary>
        int locSelectionCount = 0;
        double latitudeHome;
        double longitudeHome;
        double timezoneHome;
        string timezonenameHome = "";
        string locationnameHome = "";
        /// <summary>
        /// Records which path produced the home values: 0 for a preset city, 1 for an autocomplete
        /// place, 2 for the device location. It is saved as the location selection index and drives
        /// PopulateValues.
        /// </summary>
        int flagHome;
        View view;
        Context ctx;
        GoogleApiClient mGoogleApiClient;
        /// <summary>
        /// Passed to the autocomplete adapter as the bounds for place suggestions.
        /// </summary>
        static LatLngBounds BOUNDS_USA = new LatLngBounds(
                        new LatLng(28.7, -127.5), new LatLng(48.85, -55.9));
        PlacesAutocompleteAdapter autocmpltadapter;
        AutoCompleteTextView autocomplete;
        Spinner selectionlocspi;
        /// <summary>
        /// Position of the currently selected preset city; Btn_save_Click uses it to index locs,
        /// tznames and locnames.
        /// </summary>
        int loc_index;
        EditText switch_location_text;
        ProgressBar switch_progress_bar;
        /// <summary>
        /// Position of the language spinner. It is set by the user's selection and by
        /// PopulateValues, and is saved as the language preference.
        /// </summary>
        int lang_index; 
        Spinner spinner_lang;
        LinearLayout linearLayout;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // The context is kept for later use in OnCreateView, the Places client, dialogs and
            // system services. Attach runs before the view is created, so ctx is set before any of
            // those uses.
            ctx = context;
        }

        public void OnConnected(Bundle connectionHint)
        {
            // Both the Places client and the location client report here. GetLatLng returns early
            // unless the location client exists, is connected and no saved device location is
            // being restored, so the Places client connecting on start does not trigger a location
            // lookup.
            GetLatLng();
        }

        public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
        {
        }

        public void OnConnectionSuspended(int cause)
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater,ViewGroup container,Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.sett_frag, container, false);
            layout = view.FindViewById<RelativeLayout>(Resource.Id.settlayout);

            isManLocation = view.FindViewById<Switch>(Resource.Id.isLocMan);

            #region GoogleModifications
            // Places client used only for autocomplete suggestions and place lookups; OnStart
            // connects it and OnStop disconnects it.
            mGoogleApiClient = new GoogleApiClient
                .Builder(ctx)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(PlacesClass.GEO_DATA_API)
                .Build();
            #endregion
            AutocompleteFilter typeFilter =
                new AutocompleteFilter
                    .Builder().SetTypeFilter(AutocompleteFilter.TypeFilterCities)
                    .Build();
            // The adapter queries the Places client as the user types, biased to BOUNDS_USA, with
            // no type filter.
            autocmpltadapter = new PlacesAutocompleteAdapter(ctx, mGoogleApiClient,
                                                                BOUNDS_USA, null);

            autocomplete = view.FindViewById<AutoCompleteTextView>(Resource.Id.actSettLocAutoComplete);
            switch_location_text = view.FindViewById<EditText>(Resource.Id.isLocManText);
            switch_progress_bar = view.FindViewById<ProgressBar>(Resource.Id.switch_prg_bar);

            autocomplete.Adapter = autocmpltadapter;


            autocomplete.TextChanged += Autocomplete_TextChanged;

            switch_location_text.TextChanged += Switch_location_text_TextChanged;

            // Picking a suggestion looks up the full place by its id. GetDetails then fetches the
            // time zone and fills the home fields with flagHome 1.
            autocomplete.ItemClick += (sender, e) =>
            {

                var item = autocmpltadapter[e.Position];

                var placeid = item.PlaceId;

                GetDetails(placeid);
            };

            // Turning the switch on starts a device-location fetch unless PopulateValues is
            // restoring a saved one (flag_defaults), in which case the progress bar is hidden
            // again at once and the flag is cleared so later toggles fetch normally.
            isManLocation.CheckedChange += (sender, e) => {

                if (e.IsChecked)
                {
                    switch_progress_bar.Visibility = ViewStates.Visible;
                    ChangeSpinnerLocation(false);
                    if (flag_defaults != true)
                    {
                        InitiateLocatonFetch();
                    }
                    else
                    {
                        switch_progress_bar.Visibility = ViewStates.Gone;
                        flag_defaults = false;
                    }
                }
                else
                {
                    switch_progress_bar.Visibility = ViewStates.Gone;
                    ChangeSpinnerLocation(true);
                }
            };

            // The spinner items come from the locationsNew array resource and are read back by
            // position against the lists filled in InitilizeDefaultLocs.
            ArrayAdapter adapter = ArrayAdapter.CreateFromResource(ctx, Resource.Array.locationsNew, Android.Resource.Layout.SimpleSpinnerDropDownItem);

            InitilizeDefaultLocs();


            selectionlocspi = view.FindViewById<Spinner>(Resource.Id.spSetLocation);
            selectionlocspi.Adapter = adapter;

            selectionlocspi.ItemSelected += Selectionlocspi_ItemSelected;
            spinner_lang = view.FindViewById<Spinner>(Resource.Id.spinner_lang);
            // On KitKat the language is fixed at position 1 and the spinner is disabled.
            if (Build.VERSION.SdkInt == BuildVersionCodes.Kitkat)
            {
                spinner_lang.SetSelection(1);
                spinner_lang.Enabled = false;
            }
            spinner_lang.ItemSelected += Spinner_lang_ItemSelected;


            btn_save = view.FindViewById<Button>(Resource.Id.settingSaveBtn);
            btn_save.Click += Btn_save_Click;

            // Runs after all views and handlers are wired, because restoring values sets the
            // switch and spinners, which raises their handlers.
            PopulateValues();

            return view;
        }

        private void Autocomplete_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void Switch_location_text_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Stores the chosen preset index. From the second selection event on, choosing a preset
        /// clears the autocomplete text and unchecks the switch, so Btn_save_Click takes the preset
        /// branch.
        /// </summary>
        private void Selectionlocspi_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            loc_index = e.Position;
            locSelectionCount++;
            if (locSelectionCount > 1)
            {
                autocomplete.Text = "";
                isManLocation.Checked = false;
            }
        }

        private void Btn_save_Click(object sender, EventArgs e)
        {
            bool firstTime = false;


            // An empty autocomplete box with the switch off means the preset city is the choice.
            // Its values are taken from the parallel lists, and the stored offset is converted
            // from seconds to hours, e.g. 19800 / 3600 = 5.5 or -28800 / 3600 = -8. Otherwise the
            // home fields already hold what the place or device fetch, or PopulateValues, left
            // there.
            if (autocomplete.Text=="" && isManLocation.Checked == false)
            {
                double[] combined = locs[loc_index];
                latitudeHome = combined[0];
                longitudeHome = combined[1];
                timezoneHome = combined[2] / 3600;
                timezonenameHome = tznames[loc_index];
                locationnameHome = locnames[loc_index];
                flagHome = 0;
                isManLocation.Checked = false;
                autocomplete.Text = "";
            }
            // Preferences are written first, and the database record is then filled by reading
            // those same preferences back, so both stores hold identical values.
            PrefSettings preferences = new PrefSettings(Application.Context);
            preferences.SaveIsHome(true);
            preferences.SaveLat(latitudeHome);
            preferences.SaveLng(longitudeHome);
            preferences.SaveTimeZone(timezoneHome);
            preferences.SaveTimeZoneName(timezonenameHome);
            preferences.SaveLocName(locationnameHome);
            preferences.SaveLocSelectionIndex(flagHome);
            preferences.SaveLanguage(lang_index);
            // The preset index is saved only for the preset path; the other paths keep the
            // previously saved index.
            if (flagHome == 0)
                preferences.SaveCitySelectedIndex(loc_index);


            // Only the directory part of the local file path is kept, and it is stored in both
            // preferences and the settings record.
            string basePath = System.IO.Path.GetDirectoryName(FileAccessHelper.GetLocalFilePath("sedeltat.txt"));
            preferences.SaveFilePath(basePath);

            UserSettingDatabase usettings = LibManager.Instance.GetUSDB();

            // Two reads of the stored record: us is updated and saved, while usold is compared
            // with the updated record to decide whether cached data must be rebuilt.
            UserSettings us = CheckIfRecordPresnt(usettings);
            UserSettings usold = CheckIfRecordPresnt(usettings);


            // An existing record without a time zone name is treated as the first save, which
            // always rebuilds the cache.
            if(us.TzName==null)
            {
                firstTime = true;
            }
            us.FilePath = basePath;
            us.LangIndex = preferences.GetLanguage();
            us.Latitude = preferences.Getlat();
            us.Longitude = preferences.Getlng();
            us.TimeZone = preferences.GetTimeZone();
            us.TzName = preferences.GetTimeZoneName();
            us.IsManual = true;
            us.Location = preferences.GetLocName();
           

            usettings.SaveItem(us);

            if(firstTime || LibManager.Instance.CheckIfHomeSettingsChanged(usold,us))
            {
                // Runs on a first save or when LibManager reports that the home settings changed;
                // unchanged settings skip the rebuild.
                StartCacheService();
            }

            // Leaves settings by starting the splash activity, which runs with the newly saved
            // values.
            StartActivity(new Intent(Application.Context, typeof(SplashActivity)));
        }
        /// <summary>
        /// Method to Start the cache service
        /// </summary>
        private void StartCacheService()
        {
            // Clears everything in the database returned by GetDB before starting the two
            // services, so they run against an empty store.
            LibManager.Instance.GetDB().DeleteAll();
            ctx.StartService(new Intent(Application.Context, typeof(CalService)));
            ctx.StartService(new Intent(Application.Context, typeof(FestivalServices)));
        }
        /// <summary>
        /// Method to check if user settings record is present
        /// </summary>
        /// <param name="usettings"></param>
        /// <returns></returns>
        private UserSettings CheckIfRecordPresnt(UserSettingDatabase usettings)
        {
            List<UserSettings> us = new List<UserSettings>();

            // Only the first stored record is used; when there is none, an empty UserSettings is
            // returned so callers can fill it and save it as the first record.
            us = usettings.GetItems().ToList();

            if (us.Count > 0)
                return us[0];
            
            else
            {
                return new UserSettings();
            }
        }
        /// <summary>
        /// Method to populate all user settings
        /// </summary>
        private void PopulateValues()
        {
            Log.Debug("Debug", "SettingsFragmentNew:PopulateValues");
            UserSettings setting = CheckIfRecordPresnt(LibManager.Instance.GetUSDB());

            PrefSettings preferences = new PrefSettings(Application.Context);
            // The saved location selection index (flagHome) decides which controls show the
            // restored location: the autocomplete box for 1, the disabled switch text for 2, the
            // preset spinner for 0. In every branch the home fields are loaded from the database
            // record so that saving again without changes keeps them.
            flagHome = preferences.GetLocSelectionIndex();
            if (flagHome == 1)
            {
                autocomplete.Text = setting.Location;
                latitudeHome = setting.Latitude;
                longitudeHome = setting.Longitude;
                timezoneHome = setting.TimeZone;
                timezonenameHome = setting.TzName;
                locationnameHome = setting.Location;
                lang_index = setting.LangIndex;
            }
            else if(flagHome == 2)
            {
                // flag_defaults must be set before Checked, because the switch handler runs at
                // once and checks the flag to avoid fetching a new device location.
                flag_defaults = true;
                isManLocation.Checked = true;
                switch_location_text.Visibility = ViewStates.Visible;
                switch_location_text.Text = setting.Location;
                switch_location_text.Enabled = false;
                latitudeHome = setting.Latitude;
                longitudeHome = setting.Longitude;
                timezoneHome = setting.TimeZone;
                timezonenameHome = setting.TzName;
                locationnameHome = setting.Location;
                lang_index = setting.LangIndex;
            }
            else if(flagHome == 0)
            {
                isManLocation.Checked = false;
                autocomplete.Text = "";
                switch_location_text.Text = "";
                // Selecting the saved preset raises Selectionlocspi_ItemSelected, which sets
                // loc_index and counts toward locSelectionCount.
                loc_index = preferences.GetCitySelectedIndex();
                selectionlocspi.SetSelection(loc_index);
                latitudeHome = setting.Latitude;
                longitudeHome = setting.Longitude;
                timezoneHome = setting.TimeZone;
                timezonenameHome = setting.TzName;
                locationnameHome = setting.Location;
                lang_index = setting.LangIndex;
            }

            // The language always comes from preferences, overriding the value read from the
            // database record in the branches above.
            lang_index = preferences.GetLanguage();
            spinner_lang.SetSelection(lang_index);

        }

        
        private void Spinner_lang_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            lang_index = e.Position;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Connecting the Places client also raises OnConnected; GetLatLng ignores it because
            // it checks only the location client.
            mGoogleApiClient.Connect();
        }

        public override void OnStop()
        {
            mGoogleApiClient.Disconnect();
            base.OnStop();
        }

        #region GooglePlacesSearch
        /// <summary>
        /// The Places client must already be connected, otherwise nothing happens. The place is
        /// fetched before the network check, and the buffer is released whichever branch runs.
        /// </summary>
        async Task GetDetails(string placeid)
        {
            if (mGoogleApiClient.IsConnected)
            {
                PlaceBuffer response = await PlacesClass.GeoDataApi.GetPlaceByIdAsync(mGoogleApiClient, placeid);


                ConnectivityManager cm = (ConnectivityManager)ctx.GetSystemService(Context.ConnectivityService);
                NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
                bool isOnline = false;
                if (activeNetwork != null)
                {
                    isOnline = activeNetwork.IsConnected;
                }
                if (isOnline)
                {
                    if (response.Status.IsSuccess)
                    {
                        PlaceBuffer placeBuffer = response;

                        // Only the first place in the buffer is used. Freeze makes a copy of the
                        // place that stays valid after the buffer is released.
                        var place = placeBuffer.FirstOrDefault().Freeze().JavaCast<IPlace>();

                        FetchTimezone(place);

                    }
                }
                else
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(ctx);
                    alert.SetTitle("Data Services Not Active");
                    alert.SetMessage("Please enable Data Services");
                    alert.Create().Show();
                }
                response.Release();
            }
        }
        #endregion

        /// <summary>
        /// Looks up the time zone for a chosen place through the URL and key held in string
        /// resources. On success it fills the home fields from the place and marks flagHome as 1.
        /// </summary>
        async void FetchTimezone(IPlace place)
        {
            try
            {
            PrefSettings preferences = new PrefSettings(Application.Context);
            // Clears the is-home preference before the lookup; Btn_save_Click sets it back to
            // true.
            preferences.SaveIsHome(false);
            string key = Resources.GetString(Resource.String.GoogleTimezoneAPIKey);
            TZInfo tzInfo = null;
            HttpClient httpClient = new HttpClient();
            DateTime epochStart = new DateTime(1970, 1, 1);
            TimeSpan currentEpochTime = DateTime.UtcNow - epochStart;
            // Coordinates and timestamp use the invariant culture so that decimals are written
            // with a point in every locale, e.g. 17.7385438 and never 17,7385438. The timestamp is
            // the current number of seconds since 1970-01-01 UTC.
            string url = Resources.GetString(Resource.String.GoogleTimezoneAPIUrl) + "?location=" + place.LatLng.Latitude.ToString(CultureInfo.InvariantCulture) + "," + place.LatLng.Longitude.ToString(CultureInfo.InvariantCulture) + "&timestamp=" + currentEpochTime.TotalSeconds.ToString(CultureInfo.InvariantCulture) + "&key=" + key;
            HttpResponseMessage response = await httpClient.GetAsync(url);

            if (response.IsSuccessStatusCode)
            {

                tzInfo = JsonConvert.DeserializeObject<TZInfo>(await response.Content.ReadAsStringAsync());

                latitudeHome = place.LatLng.Latitude;
                longitudeHome = place.LatLng.Longitude;
                // The total offset is the raw offset plus the daylight saving offset, in seconds,
                // converted to hours; e.g. 19800 + 0 gives 5.5.
                timezoneHome = (tzInfo.rawOffset + tzInfo.dstOffset) / 3600.0;
                timezonenameHome = tzInfo.timeZoneId;
                locationnameHome = place.AddressFormatted.ToString();
                flagHome = 1;
                // Unchecking the switch makes the autocomplete place the active choice and runs
                // the switch handler's off branch, which hides the progress bar.
                isManLocation.Checked = false;
                
            }
            }
            catch (Exception ex)
            {
                // Any failure, including a network error or a response that does not parse, is
                // shown in a snackbar, and the home fields keep their previous values.
                LibManager.Instance.ShowSnackBarMessage(view, "SettingsFragmentNew", "FetchTimezone", "Error in fetching timezone", ex);
            }
        }

        /// <summary>
        /// Fills the three parallel preset lists in spinner order. The third value of each locs
        /// entry is the UTC offset in seconds, which Btn_save_Click divides by 3600 to get hours.
        /// </summary>
        void InitilizeDefaultLocs()
        {
            locs.Add(new double[] { 17.7385438, 83.122434, 19800 });
            locs.Add(new double[] { 34.0201813, -118.6919232, -28800 });
            locs.Add(new double[] { 41.8333926, -88.0123418, -21600 });
            locs.Add(new double[] { 33.7676338, -84.5606895, -14400 });
            locs.Add(new double[] { -32.0388313, 115.401071, 28800 });
            locs.Add(new double[] { -33.8479743, 150.6517832, 36000 });


            tznames.Add("Asia/Calcutta");
            tznames.Add("America/Los_Angeles");
            tznames.Add("America/Chicago");
            tznames.Add("America/New_York");
            tznames.Add("Australia/Perth");
            tznames.Add("Australia/Sydney");

            locnames.Add("Andhra Pradesh,India");
            locnames.Add("Los Angels, USA");
            locnames.Add("Chicago, USA");
            locnames.Add("Atlanta, USA");
            locnames.Add("Perth, Australia");
            locnames.Add("Sydney, Australia");
        }

        /// <summary>
        /// With coarse location permission granted, the lookup starts at once. Without it,
        /// permission is requested, and OnRequestPermissionsResult calls back here once all three
        /// permissions are granted.
        /// </summary>
        void InitiateLocatonFetch()
        {

            if (ContextCompat.CheckSelfPermission(ctx, Android.Manifest.Permission.AccessCoarseLocation) != Android.Content.PM.Permission.Granted)
            {

                Log.Debug("LocationClient", "Last location printed");
                RequestLocationPermission();
            }
            else
            {
                GetLastKnownLocation();
            }

        }

        /// <summary>
        /// A new location client is built for each fetch and connected. Its OnConnected callback
        /// runs GetLatLng, which disconnects it after reading one location. Without Play Services
        /// nothing happens, and the progress bar stays visible.
        /// </summary>
        void GetLastKnownLocation()
        {
            _isGooglePlayServicesInstalled = IsGooglePlayServicesInstalled();

            if (_isGooglePlayServicesInstalled)
            {
                apiClient = new GoogleApiClient.Builder(ctx, this, this)
                    .AddApi(LocationServices.API)
                    .Build();

                locRequest = new LocationRequest();
                apiClient.Connect();
            }
        }

        bool IsGooglePlayServicesInstalled()
        {
            // Only a result of Success counts as installed. Other results are logged, with a
            // readable message when the user can resolve them, and all of them return false.
            int queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(ctx);
            if (queryResult == ConnectionResult.Success)
            {
                Log.Info("MainActivity", "Google Play Services is installed on this device.");
                return true;
            }

            if (GoogleApiAvailability.Instance.IsUserResolvableError(queryResult))
            {
                string errorString = GoogleApiAvailability.Instance.GetErrorString(queryResult);
                Log.Error("ManActivity", "There is a problem with Google Play Services on this device: {0} - {1}", queryResult, errorString);
            }

            return false;
        }

        void RequestLocationPermission()
        {
            // When the platform says a rationale is due, the request waits until the user taps OK
            // on an indefinite snackbar; otherwise permission is requested at once.
            if (ActivityCompat.ShouldShowRequestPermissionRationale(Activity, Manifest.Permission.AccessCoarseLocation))
            {
                Snackbar.Make(layout, Resource.String.location_permission_rationale, Snackbar.LengthIndefinite)
                        .SetAction(Resource.String.ok, new Action<View>(obj =>
                        {
                            ActivityCompat.RequestPermissions(Activity, PERMISSIONS_LOCATION, REQUEST_LOCATION);
                        }))
                        .Show();
            }
            else
            {
                ActivityCompat.RequestPermissions(Activity, PERMISSIONS_LOCATION, REQUEST_LOCATION);
            }
        }

        void ChangeSpinnerLocation(bool bstate)
        {
        }
        /// <summary>
        /// Method called with the result of the permission request
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="permissions"></param>
        /// <param name="grantResults"></param>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            try
            {
                // A location request counts as granted only if all three permissions are; any
                // denial shows a message, hides the progress bar and location text, and unchecks
                // the switch.
                if (requestCode == REQUEST_LOCATION)
                {
                    if ((grantResults[0] == Permission.Granted) && (grantResults[1] == Permission.Granted) && (grantResults[2] == Permission.Granted))
                    {
                        InitiateLocatonFetch();
                    }
                    else
                    {
                        LibManager.Instance.ShowSnackBarMessage(view, "SettingsFragmentNew", "OnRequestPermissionsResult", GetString(Resource.String.location_permission_denied), null);
                        switch_progress_bar.Visibility = ViewStates.Gone;
                        switch_location_text.Visibility = ViewStates.Gone;
                        isManLocation.Checked = false;

                    }
                }
                else
                {
                    // Request codes this fragment did not send are passed to the base class.
                    base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
                }
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "SettingsFragmentNew", "OnRequestPermissionsResult", "Error in request permissions", ex);

            }
        }
        #region GoogleServices

        /// <summary>
        /// Getting longitude and Latitude
        /// </summary>
        void GetLatLng()
        {
            try
            {
                // Runs for both clients' OnConnected calls. It proceeds only once the location
                // client exists and is connected, and only when no saved device location is being
                // restored.
                if (apiClient == null)
                    return;

                if (apiClient.IsConnected == false)
                    return;

                if (flag_defaults)
                    return;

                // Uses the fused provider's last cached position; a null result means no position
                // is known, which is reported as location services being off.
                Android.Locations.Location location = LocationServices.FusedLocationApi.GetLastLocation(apiClient);


                if (location != null)
                {
                    System.Diagnostics.Debug.WriteLine("Latitude: " + location.Latitude.ToString());
                    System.Diagnostics.Debug.WriteLine("Longitude: " + location.Longitude.ToString());
                    System.Diagnostics.Debug.WriteLine("Provider: " + location.Provider);

                    ConnectivityManager cm = (ConnectivityManager)ctx.GetSystemService(Context.ConnectivityService);
                    NetworkInfo activeNetwork = cm.ActiveNetworkInfo;
                    bool isOnline = false;
                    if (activeNetwork != null)
                    {
                        isOnline = activeNetwork.IsConnected;
                    }
                    // When online, the place name and time zone lookups both start without waiting
                    // for each other. GetLocationName writes the name into the switch text when it
                    // finishes, and FetchTimezone copies whatever locationnameHome holds at that
                    // moment.
                    if (isOnline)
                    {
                        GetLocationName(location.Latitude, location.Longitude);
                        FetchTimezone(location.Latitude, location.Longitude);
                    }
                    else
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(ctx);
                        alert.SetTitle("Data Services Not Active");
                        alert.SetMessage("Please enable Data Services");
                        alert.Create().Show();
                        switch_progress_bar.Visibility = ViewStates.Gone;
                        switch_location_text.Visibility = ViewStates.Gone;
                        // Unchecking the switch resets the location option when there is no data
                        // connection, so the previous home values stay in place.
                        isManLocation.Checked = false;
                    }
                    // The location client is disconnected after one reading on either branch,
                    // because GetLastKnownLocation builds a new one for each fetch.
                    apiClient.Disconnect();
                }
                else
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(ctx);
                    alert.SetTitle("Location Services Not Active");
                    alert.SetMessage("Please enable Location Services and GPS");
                    alert.Create().Show();
                    switch_progress_bar.Visibility = ViewStates.Gone;
                    switch_location_text.Visibility = ViewStates.Gone;
                    isManLocation.Checked = false;
                    apiClient.Disconnect();
                }
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "SettingsFragmentNew", "GetLatLng", "Error in longitude and latitude", ex);

            }

        }
        /// <summary>
        /// Fetching Timezone with lat and lng
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        async void FetchTimezone(double lat, double lng)
        {
            try
            {
                string key = Resources.GetString(Resource.String.GoogleTimezoneAPIKey);
                TZInfo tzInfo = null;
                HttpClient httpClient = new HttpClient();
                DateTime epochStart = new DateTime(1970, 1, 1);
                TimeSpan currentEpochTime = DateTime.UtcNow - epochStart;
                string url = Resources.GetString(Resource.String.GoogleTimezoneAPIUrl) + "?location=" + lat.ToString(CultureInfo.InvariantCulture) + "," + lng.ToString(CultureInfo.InvariantCulture) + "&timestamp=" + currentEpochTime.TotalSeconds.ToString(CultureInfo.InvariantCulture) + "&key=" + key;
                HttpResponseMessage response = await httpClient.GetAsync(url);

                if (response.IsSuccessStatusCode)
                {

                    tzInfo = JsonConvert.DeserializeObject<TZInfo>(await response.Content.ReadAsStringAsync());

                    latitude = lat;
                    longitude = lng;
                    // Kept in seconds here and converted to hours for timezoneHome below, e.g.
                    // -28800 + 3600 gives -7.
                    timezone = tzInfo.rawOffset + tzInfo.dstOffset;
                    timezonename = tzInfo.timeZoneId;

                    latitudeHome = lat;
                    longitudeHome = lng;
                    timezonenameHome = timezonename;
                    timezoneHome = timezone / 3600;
                    flagHome = 2;
                    switch_location_text.Visibility = ViewStates.Visible;
                    switch_progress_bar.Visibility = ViewStates.Gone;
                    switch_location_text.Enabled = false;
                    switch_location_text.Text = locationnameHome;
                    // Clearing the autocomplete box makes Btn_save_Click keep the device values
                    // instead of falling back to the preset city.
                    autocomplete.Text = "";
                }

            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "SettingsFragmentNew", "FetchTimezone", "Error in fetching timezone", ex);

            }
        }

        /// <summary>
        /// Method to get the name of the location based on latitude and longitude
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lng"></param>
        async void GetLocationName(double lat, double lng)
        {
            try
            {
                // At most one address is requested for the coordinates.
                IList<Address> addresses = await new Geocoder(ctx).GetFromLocationAsync(lat, lng, 1);

                Log.Debug("LocationClient", "Last location printed");
                if (addresses.Any())
                {
                    // The name is built as "Locality,AdminArea" from the first address and kept in
                    // locationnameHome, which Btn_save_Click saves.
                    locationnameHome = addresses.ToList()[0].Locality + "," + addresses.ToList()[0].AdminArea;

                    switch_location_text.Text = locationnameHome;
                }
            }
            catch (Exception ex)
            {
                LibManager.Instance.ShowSnackBarMessage(view, "SettingsFragmentNew", "GetLocationName", "Error in fetching timezone", ex);
            }
        }
        #endregion
    }
}
