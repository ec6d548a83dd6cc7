// Stand-in for android.content.ContentResolver: the media store's pictures and documents, files shared by a FileProvider, and the device calendar (CalendarContract's calendars and events).
using System.IO;
using Android.Database;
using Android.Provider;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        // The calendar's calendars or events (all rows, with the projection's columns, all when null); a picture's document
        // (document_id "image:<_id>"), or the media store's pictures (_id, _data), selected by "_id =?".
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            if (uri.ToString().StartsWith("content://com.android.calendar/"))
                return CalendarProvider.Query(CalendarProvider.Table(uri), projection);
            var pictures = MediaStore.Images.Media.Pictures;
            if (uri.Path.StartsWith("/document/"))
            {
                var document = new MatrixCursor(new[] { "document_id" });
                document.AddRow(new object[] { uri.Path.Substring("/document/".Length) });
                return document;
            }
            if (uri.ToString() != MediaStore.Images.Media.ExternalContentUri.ToString())
                return null;
            var cursor = new MatrixCursor(new[] { "_id", MediaStore.Images.Media.InterfaceConsts.Data });
            for (int id = 1; id <= pictures.Count; id++)
                if (selectionArgs == null || selectionArgs[0] == id.ToString())
                    cursor.AddRow(new object[] { id, pictures[id - 1] });
            return cursor;
        }

        // A FileProvider's content://<authority>/root/<path> is the file /<path>.
        public Stream OpenOutputStream(Android.Net.Uri uri) => File.Create(uri.Path.Substring(uri.Path.IndexOf('/', 1)));

        public Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values) =>
            Android.Net.Uri.Parse(uri + "/" + CalendarProvider.Insert(CalendarProvider.Table(uri), values.Values));
    }
}
