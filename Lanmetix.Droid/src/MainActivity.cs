/*
 * Runs the app's main screen. On creation it inflates the InPieces layout, installs the toolbar as
 * the action bar with a fixed title, registers a notification channel on Android 8.0 and later,
 * and attaches a handler to the calendar view. The nested handler turns each press on a day or day
 * header into a launch of PagerDayDetails, passing the chosen date under the "seldate" extra.
 */
using System.Net.Http;
using System;
using Android;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Content.PM;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Graphics;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Android.Support.Design;
using Android.Gms.Common;
using Android.Gms.Location.Places.UI;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Location;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Views.InputMethods;
using Firebase.Auth;
using Java.Lang;
using Android.Support.V7.Widget;
using LanmetixDataLib;





namespace Lanmetix.Droid
{
    [Activity(Label = "Lanmetix.Droid", Icon = "@drawable/icon", Theme = "@style/MyTheme")]
    public class MainActivity : AppCompatActivity
    {
        DatePicker datePicker;
        Context context;


        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);


            SetContentView(Resource.Layout.InPieces);
            Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            // FindViewById returns null if the layout has no view with the snackbarLocation id, so
            // the layout field may be null afterwards.
            layout = FindViewById(Resource.Id.snackbarLocation);

            // SupportActionBar refers to this toolbar only after this call, which is why the title
            // is set on the following line and not before.
            SetSupportActionBar(toolbar);
            SupportActionBar.Title = "Lanmetixender";
            CreateNotificationChannel();
            // The handler keeps a reference to this activity so it can start new activities from
            // calendar callbacks.
            FindViewById<CalendarView>(Resource.Id.a).setEventHandler(new CalEventHandler(this));

        }






        /// <summary>
        /// Re-registering a channel with this same id on every OnCreate keeps the existing channel
        /// rather than adding a second one.
        /// </summary>
        internal static readonly string CHANNEL_ID = "my_notification_channel";
        internal static readonly int NOTIFICATION_ID = 100;

        void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                // Notification channels are new in API 26 (and not a part of the
                // support library). There is no need to create a notification
                // channel on older versions of Android.
                return;
            }

            var channel = new NotificationChannel(CHANNEL_ID,
                                                  "FCM Notifications",
                                                  NotificationImportance.Default)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(Android.Content.Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }



        private int count = 1;
        private static readonly int REQUEST_LOCATION = 1;
        private static string[] PERMISSIONS_LOCATION = { Manifest.Permission.AccessCoarseLocation,
                                                                    Manifest.Permission.AccessFineLocation };
        private bool _isGooglePlayServicesInstalled;

        private class CalEventHandler : CalendarView.EventHandler
        {
            MainActivity ctx;
            public CalEventHandler(MainActivity mainActivity)
            {
                ctx = mainActivity;
            }

            public void OnDayHeaderPress(Java.Util.Calendar calendar)
            {

                Intent intent = new Intent(ctx, typeof(PagerDayDetails));
                // The date travels as text in the device's locale format, not as a timestamp, so
                // the receiving activity must read it in that form.
                intent.PutExtra("seldate", calendar.Time.ToLocaleString());
                ctx.StartActivity(intent);

            }

            /// <summary>
            /// A long press and a normal press give the same result, since both delegate to
            /// DayEvent.
            /// </summary>
            public void onDayLongPress(Java.Util.Date date)
            {
                DayEvent(date);
            }

            public void OnDayPress(Java.Util.Date date)
            {
                DayEvent(date);
            }
            /// <summary>
            /// Does the same as OnDayHeaderPress, but starts from a Date rather than a Calendar.
            /// </summary>
            public void DayEvent(Java.Util.Date date)
            {
                Intent intent = new Intent(ctx, typeof(PagerDayDetails));
                intent.PutExtra("seldate", date.ToLocaleString());
                ctx.StartActivity(intent);
            }
        }

        View layout;

    }
}
