// Stand-in for the Windows-only System.Data.OleDb provider: runs the command's SQL on SQLite,
// turning Access's "select top N ..." into SQLite's "select ... limit N" and "@@identity" into "last_insert_rowid()".
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly string commandText;
        private readonly OleDbConnection connection;

        public List<OleDbParameter> Parameters { get; } = new List<OleDbParameter>();

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand command = connection.Connection.CreateCommand();
            command.CommandText = Top.Replace(commandText, "select $2 limit $1").Replace("@@identity", "last_insert_rowid()");
            foreach (OleDbParameter p in Parameters)
            {
                // Parameters are bound by name here, whereas the real OleDb provider ignores names
                // and binds by the order the parameters were added.
                command.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteScalar();
            }
        }
    }
}
