// Stand-in for android.content.ContentResolver: the device's calendar provider (CalendarContract's calendars and events).
using Android.Database;
using Android.Provider;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        // All rows of the table, with the projection's columns (all when null).
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) =>
            CalendarProvider.Query(CalendarProvider.Table(uri), projection);

        public Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values) =>
            Android.Net.Uri.Parse(uri + "/" + CalendarProvider.Insert(CalendarProvider.Table(uri), values.Values));
    }
}
