/*
 * Static helpers that each open their own connection from the shared connectionString, build the
 * command through CreateCommand, run it and dispose the connection when the using block ends. No
 * connection outlives a call, and a change to connectionString affects every later call.
 */
using System.Data;
using System.Data.OleDb;

namespace SchoolScore.DbHelper
{
    /// <summary>
    /// 数据库操作类:OleDb
    /// </summary>
    public class OleHelper
    {
        /// <summary>
        /// 连接字符串，调用程序可以修改
        /// </summary>
        public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=SchoolScore.mdb";

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string SQL, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                // The count is taken before the using block disposes the connection, so returning
                // from inside it still closes the connection.
                return CreateCommand(conn, SQL, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行SQL，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string SQL, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                return CreateCommand(conn, SQL, parameters).ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行添加SQL，返回同一连接上新添加记录的ID
        /// </summary>
        public static object ExecuteInsert(string SQL, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                CreateCommand(conn, SQL, parameters).ExecuteNonQuery();
                // @@identity belongs to the connection, so it is read on the same open connection
                // right after the insert and before disposal.
                return new OleDbCommand("select @@identity", conn).ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行SQL，返回数据表
        /// </summary>
        public static DataTable ExecuteDataTable(string SQL, params OleDbParameter[] parameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                DataTable tab = new DataTable();
                // The connection is already open from CreateCommand, and the filled table keeps
                // its rows after the connection is disposed.
                new OleDbDataAdapter(CreateCommand(conn, SQL, parameters)).Fill(tab);
                return tab;
            }
        }

        private static OleDbCommand CreateCommand(OleDbConnection conn, string SQL, OleDbParameter[] parameters)
        {
            // Opening here means each caller must hold conn in a using block; when no parameters
            // are passed, the params array is empty and AddRange adds nothing.
            conn.Open();
            OleDbCommand cmd = new OleDbCommand(SQL, conn);
            cmd.Parameters.AddRange(parameters);
            return cmd;
        }
    }
}
