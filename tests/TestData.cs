using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using SOLMEVIA.Core;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRAMELIO.Tests
{
    /// <summary>
    /// Monthly files made from the shipped schema in the program's own data folder, and access to
    /// the forms' private controls.
    /// </summary>
    internal static class TestData
    {
        public static void ClearDataFolder()
        {
            if (Directory.Exists(SqliteHelper.DataFolder))
                Directory.Delete(SqliteHelper.DataFolder, true);
        }

        /// <summary>
        /// Each reading: channel, value in mm, current in mA, time as stored.
        /// </summary>
        public static string MakeMonthFile(string name, params (int Channel, int Value, double Current, string Time)[] readings)
        {
            Directory.CreateDirectory(SqliteHelper.DataFolder);
            var path = Path.Combine(SqliteHelper.DataFolder, name + ".db");
            using (var conn = new SqliteConnection("Data Source=" + path))
            {
                conn.Open();
                var schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SysData.sql"));
                new SqliteCommand(schema, conn).ExecuteNonQuery();
                using (var tx = conn.BeginTransaction())
                {
                    foreach (var r in readings)
                    {
                        var cmd = new SqliteCommand("INSERT INTO SysData VALUES(@c, @v, @a, @t)", conn, tx);
                        cmd.Parameters.AddWithValue("@c", r.Channel);
                        cmd.Parameters.AddWithValue("@v", r.Value);
                        cmd.Parameters.AddWithValue("@a", r.Current);
                        cmd.Parameters.AddWithValue("@t", r.Time);
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
            }
            return path;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs the message loop until <paramref name="done"/> holds or five seconds pass.
        /// </summary>
        public static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }
    }
}
