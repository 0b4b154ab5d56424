using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SOLMEVIA.Core
{
    /// <summary>
    /// Reads the monthly files that the acquisition unit writes into the folder Data.
    /// </summary>
    public static class SqliteHelper
    {
        public static string DataFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"); }
        }

        /// <summary>
        /// Data/yyyy年MM月.db of the month of <paramref name="time"/>.
        /// </summary>
        public static string MonthFile(DateTime time)
        {
            return Path.Combine(DataFolder, time.ToString("yyyy年MM月") + ".db");
        }

        /// <summary>
        /// Runs <paramref name="sql"/> with its values bound to @p0, @p1 …; a file that is not there
        /// gives an empty table, since opening it would create it.
        /// </summary>
        public static DataTable Query(string dbPath, string sql, params object[] values)
        {
            var table = new DataTable();
            if (!File.Exists(dbPath)) return table;
            using (var conn = new SqliteConnection("Data Source=" + dbPath))
            using (var cmd = new SqliteCommand(sql, conn))
            {
                for (var i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                using (var reader = cmd.ExecuteReader())
                    table.Load(reader);
            }
            return table;
        }
    }
}
