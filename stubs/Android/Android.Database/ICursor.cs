// Stand-in for android.database.Cursor.
using System;

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        bool MoveToFirst();

        string GetString(int columnIndex);

        int GetColumnIndexOrThrow(string columnName);

        bool MoveToNext();

        int GetInt(int columnIndex);
    }
}
