/*
 * Builds monthly files with known readings, opens HistoryStatistic on them, and reads its private
 * labels, day list and chart through reflection. These checks cover each channel's extremes and
 * the time each occurred, the list of days, and the four series drawn for the selected day.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BRAMELIO.Tests
{
    public class HistoryStatisticTests
    {
        private static string Text(HistoryStatistic form, string label)
        {
            return TestData.Field<Label>(form, label).Text;
        }

        private static double[][] SeriesValues(HistoryStatistic form)
        {
            return TestData.Field<Chart>(form, "chart1").Series
                .Select(series => series.Points.Select(p => p.YValues[0]).ToArray()).ToArray();
        }

        [Fact]
        public void ShowsTheMonthsExtremesTheDaysAndTheSelectedDaysReadings()
        {
            TestData.ClearDataFolder();
            // Channel 1 reaches 520 twice, on the 5th at 08:00 and on the 6th at 10:00, so the
            // expected maximum time shows that the earlier occurrence is reported; channel 4 has
            // no readings.
            var path = TestData.MakeMonthFile("2018年01月",
                (1, 520, 4.5, "2018-01-05 08:00:00.000"),
                (1, 480, 4.4, "2018-01-05 09:00:00.000"),
                (2, 300, 12.0, "2018-01-05 09:30:00.000"),
                (1, 520, 4.5, "2018-01-06 10:00:00.000"),
                (1, 505, 4.6, "2018-01-06 11:00:00.000"),
                (3, 250, 8.0, "2018-01-06 12:00:00.000"),
                (3, 240, 8.0, "2018-01-06 12:30:00.000"));
            using (var form = new HistoryStatistic(path))
            {
                form.Show();
                var days = TestData.Field<ListView>(form, "listView_Time");
                // The day is selected after Show, so the loop is pumped until a selection exists.
                TestData.Pump(() => days.SelectedIndices.Count > 0);

                Assert.Equal("520", Text(form, "lbAmax"));
                Assert.Equal("2018-01-05 08:00:00", Text(form, "lbAmaxTime"));
                Assert.Equal("480", Text(form, "lbAmin"));
                Assert.Equal("2018-01-05 09:00:00", Text(form, "lbAminTime"));
                Assert.Equal("300", Text(form, "lbBmax"));
                Assert.Equal("240", Text(form, "lbCmin"));
                // Channel 4 has no readings, so its labels keep the dashes.
                Assert.Equal("----", Text(form, "lbDmax"));
                Assert.Equal(new[] { "2018-01-05", "2018-01-06" }, days.Items.Cast<ListViewItem>().Select(i => i.Text));
                // The last day, 2018-01-06 at index 1, is selected by default.
                Assert.Equal(new[] { 1 }, days.SelectedIndices.Cast<int>());
                // There is one series per channel in channel order; on the 6th channel 1 has 520
                // and 505 and channel 3 has 250 and 240, while channels 2 and 4 are empty.
                Assert.Equal(new[] { new[] { 520.0, 505.0 }, new double[0], new[] { 250.0, 240.0 }, new double[0] },
                    SeriesValues(form));

                // Selecting the first day replaces every series with the 5th's readings.
                days.Items[0].Selected = true;
                Assert.Equal(new[] { new[] { 520.0, 480.0 }, new[] { 300.0 }, new double[0], new double[0] },
                    SeriesValues(form));
            }
        }

        [Fact]
        public void AFileWithoutReadingsListsNoDayAndKeepsTheDashes()
        {
            TestData.ClearDataFolder();
            using (var form = new HistoryStatistic(TestData.MakeMonthFile("2018年02月")))
            {
                form.Show();
                // With nothing to wait for, the loop runs the full five seconds so that any queued
                // work finishes before the checks.
                TestData.Pump(() => false);
                Assert.Empty(TestData.Field<ListView>(form, "listView_Time").Items);
                Assert.Equal("----", Text(form, "lbAmax"));
                Assert.Equal("----", Text(form, "lbDmin"));
            }
        }
    }
}
