using System;
using System.IO;
using System.Data;
using System.Data.SQLite;

namespace PitDB
{
    /// <summary>
    /// Wraps one SQLite connection; every failure is swallowed and turned into false or null.
    /// </summary>
    public class SqlHelper : IDisposable
    {
        private SQLiteConnection conn = null;

        private string db_file = string.Empty;

        /// <summary>
        /// With is_file_path false, path is a folder and the file name BazaPit.db is appended;
        /// otherwise it is the full file path.
        /// </summary>
        public SqlHelper(string path, bool is_file_path)
        {
            conn = new SQLiteConnection();
            if (is_file_path == false)
                db_file = Path.Combine(path, "BazaPit.db");
            else
                db_file = path;
        }

        /// <summary>
        /// Connect
        /// </summary>
        public bool Connect()
        {
            try
            {
                var connStr = new SQLiteConnectionStringBuilder { DataSource = db_file };
                conn.ConnectionString = connStr.ConnectionString;
                // Any open error, such as a locked or unreadable file, leads to false, so callers
                // must check the result.
                conn.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// close
        /// </summary>
        public void Close()
        {
            // Setting conn to null makes a second Close or Dispose call do nothing.
            if (conn != null)
            {
                conn.Close();
                conn.Dispose();
                conn = null;
            }
        }

        /// <summary>
        /// dispose
        /// </summary>
        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// select query
        /// </summary>
        public DataTable Select(string query)
        {
            try
            {
                var dt = new DataTable();
                // After Close, conn is null and the query fails, so the caller gets null.
                using (var cmd = new SQLiteCommand(query, conn))
                using (var sda = new SQLiteDataAdapter(cmd))
                    sda.Fill(dt);
                return dt;
            }
            catch
            {
                // A failed query gives null, so it is told apart from the empty table of a query
                // that found no rows.
                return null;
            }
        }

        /// <summary>
        /// ExecNonQuery
        /// </summary>
        public bool ExecNonQuery(string query)
        {
            try
            {
                using (var cmd = new SQLiteCommand(query, conn))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
