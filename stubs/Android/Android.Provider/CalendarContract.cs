// Stand-in for android.provider.CalendarContract: the names of the device calendar's tables and columns.
namespace Android.Provider
{
    /// <summary>
    /// Names and URIs match Android's, but only these few columns are present.
    /// </summary>
    public static class CalendarContract
    {
        public static class Calendars
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://com.android.calendar/calendars");

            public static class InterfaceConsts
            {
                public const string Id = "_id";
                public const string CalendarDisplayName = "calendar_displayName";
                public const string AccountName = "account_name";
            }
        }

        public static class Events
        {
            public static Android.Net.Uri ContentUri => Android.Net.Uri.Parse("content://com.android.calendar/events");

            public static class InterfaceConsts
            {
                public const string CalendarId = "calendar_id";
                public const string Title = "title";
                public const string Dtstart = "dtstart";
                public const string Dtend = "dtend";
                public const string EventTimezone = "eventTimezone";
            }
        }
    }
}
