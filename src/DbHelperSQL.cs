/*
 * Runs SQL against a SQLite database through a connection opened and closed on each call, loading
 * the results into a DataTable.
 */
using System.Data;
using Microsoft.Data.Sqlite;
namespace DBUtility
{
    public class DbHelperSQL
    {
        public static bool Exists(string strSql, string connectionString)
        {
            // Needs a one-cell integer result such as a count, which SQLite returns as long; an
            // empty result throws.
            return (long)SqlToTable(strSql, new DataTable(), connectionString).Rows[0][0] != 0;
        }

        public static DataTable SqlToTable(string strSql, DataTable dt, string connectionString)
        {
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                dt.Load(new SqliteCommand(strSql, connection).ExecuteReader());
            }
            return dt;
        }
    }
}
