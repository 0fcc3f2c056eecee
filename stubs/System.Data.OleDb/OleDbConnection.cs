// Stand-in for the Windows-only System.Data.OleDb provider: opens the SQLite file named by the
// connection string's Data Source in place of the Access database.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Connection { get; }

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = (string)builder["Data Source"] }.ToString());
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
