// Stand-in for the Windows-only System.Data.OleDb provider: fills a DataTable from SQLite with the
// column types that Access's provider gives for the declared types (int, double, datetime, text).
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        /// <summary>
        /// This returns nothing, whereas the real Fill returns the number of rows added; it also
        /// always adds the columns anew, so a table that already has them throws instead of
        /// merging.
        /// </summary>
        public void Fill(DataTable dataTable)
        {
            using (SqliteCommand command = selectCommand.CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    dataTable.Columns.Add(reader.GetName(i), ColumnType(reader.GetDataTypeName(i)));
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader.IsDBNull(i) ? DBNull.Value
                            : Convert.ChangeType(reader.GetValue(i), dataTable.Columns[i].DataType, CultureInfo.InvariantCulture);
                    }
                    dataTable.Rows.Add(values);
                }
            }
        }

        private static Type ColumnType(string declaredType)
        {
            string name = declaredType.ToLowerInvariant();
            if (name.StartsWith("int")) return typeof(int);
            if (name == "double") return typeof(double);
            if (name == "datetime") return typeof(DateTime);
            if (name == "text") return typeof(string);
            return typeof(object);
        }
    }
}
