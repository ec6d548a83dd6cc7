// Stand-in for android.database.MatrixCursor: rows of values under column names.
using System;
using System.Collections.Generic;

namespace Android.Database
{
    public class MatrixCursor : Java.Lang.Object, ICursor
    {
        readonly string[] columns;
        readonly List<object[]> rows = new List<object[]>();
        int position = -1;

        public MatrixCursor(string[] columnNames) { columns = columnNames; }

        /// <summary>
        /// The stub takes rows of any length; Android's MatrixCursor throws when the value count
        /// differs from the column count.
        /// </summary>
        public void AddRow(object[] columnValues) => rows.Add(columnValues);

        public bool MoveToFirst()
        {
            position = 0;
            return rows.Count > 0;
        }

        public string GetString(int columnIndex) => rows[position][columnIndex]?.ToString();

        public int GetColumnIndexOrThrow(string columnName) =>
            Array.IndexOf(columns, columnName) is int i && i >= 0 ? i : throw new ArgumentException("column '" + columnName + "' does not exist");

        public bool MoveToNext() => ++position < rows.Count;

        public int GetInt(int columnIndex) => Convert.ToInt32(rows[position][columnIndex]);
    }
}
