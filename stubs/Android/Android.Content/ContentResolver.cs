// Stand-in for android.content.ContentResolver: the media store's pictures and documents, and files shared by a FileProvider.
using System.IO;
using Android.Database;
using Android.Provider;

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        // A picture's document (document_id "image:<_id>"), or the media store's pictures (_id, _data), selected by "_id =?".
        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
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
    }
}
