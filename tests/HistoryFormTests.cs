/*
 * Checks that HistoryForm shows one FlowSubPanel tile per .db file in the data folder, sorted by
 * name and skipping other files, and that clicking a tile's label opens HistoryStatistic for that
 * month.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRAMELIO.Controls;
using SOLMEVIA.Core;
using Xunit;

namespace BRAMELIO.Tests
{
    public class HistoryFormTests
    {
        private static string[] TileNames(HistoryForm form)
        {
            return TestData.Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls
                .Cast<FlowSubPanel>().Select(tile => tile.DbFileName).ToArray();
        }

        [Fact]
        public void ListsOneTileForEachMonthlyFileAndATileOpensItsMonth()
        {
            TestData.ClearDataFolder();
            using (var form = new HistoryForm())
            {
                form.Show();
                Assert.Empty(TileNames(form));
            }

            TestData.MakeMonthFile("2018年02月");
            TestData.MakeMonthFile("2018年01月");
            // A file that is not .db must not get a tile.
            File.WriteAllText(Path.Combine(SqliteHelper.DataFolder, "说明.txt"), "");
            using (var form = new HistoryForm())
            {
                form.Show();
                Assert.Equal(new[] { "2018年01月", "2018年02月" }, TileNames(form));

                // The click shows the statistics as a dialog: a timer in its loop reads and closes it.
                string title = null;
                // A Windows Forms timer ticks on this thread inside the modal loop of ShowDialog,
                // so it can close the dialog that would otherwise block the test.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    var statistic = Application.OpenForms.OfType<HistoryStatistic>().FirstOrDefault();
                    if (statistic == null) return;
                    title = statistic.Text;
                    statistic.Close();
                };
                timer.Start();
                // Controls[1] is the 2018年02月 tile, and Controls[0] is its label, which carries
                // the click handler.
                var name = TestData.Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls[1].Controls[0];
                // OnClick is protected, so it is invoked through reflection to raise Click as a
                // user's click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(name, new object[] { System.EventArgs.Empty });
                timer.Dispose();
                // The dialog's title shows that it opened the month of the tile that was clicked.
                Assert.Equal("2018年02月 月统计分析表", title);
            }
        }
    }
}
