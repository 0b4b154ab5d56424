/*
 * Fills this month's file with 105 readings for channel 1 and two for channel 2, lets MainForm's
 * timer load them, and checks each ChannelForm's labels and chart points through reflection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace BRAMELIO.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void TimerShowsEachChannelsLatestReadingsFromThisMonthsFile()
        {
            TestData.ClearDataFolder();
            // Starting at 01:00 today keeps all 105 seconds of readings inside today, and so
            // inside this month's file.
            var start = DateTime.Now.Date.AddHours(1);
            var readings = Enumerable.Range(0, 105)
                .Select(i => (1, 400 + i, 4.5, start.AddSeconds(i).ToString("yyyy-MM-dd HH:mm:ss.fff")))
                .Concat(new[]
                {
                    (2, 300, 12.25, start.ToString("yyyy-MM-dd HH:mm:ss.fff")),
                    (2, 290, 11.5, start.AddMilliseconds(1500).ToString("yyyy-MM-dd HH:mm:ss.fff"))
                }).ToArray();
            TestData.MakeMonthFile(DateTime.Now.ToString("yyyy年MM月"), readings);

            using (var form = new MainForm())
            {
                form.Show();
                var panels = new[] { "channelForm1", "channelForm2", "channelForm3" }
                    .Select(name => TestData.Field<ChannelForm>(form, name)).ToArray();
                Func<int, string, string> text = (i, label) => TestData.Field<Label>(panels[i], label).Text;
                TestData.Pump(() => text(0, "lbCurrentVal") != "----" && text(1, "lbCurrentVal") != "----");

                // 504 is 400 + 104, the newest reading of channel 1.
                Assert.Equal("504", text(0, "lbCurrentVal"));
                // The newest reading of channel 2 is the one 1.5 s after start.
                Assert.Equal("290", text(1, "lbCurrentVal"));
                Assert.Equal("电流:11.5mA", text(1, "lbElectrCurrent"));
                Assert.Equal(start.AddMilliseconds(1500).ToString("yyyy-MM-dd HH:mm:ss.fff"), text(1, "lbTime"));
                // Channel 3 has no rows, so its labels keep the dashes and its chart stays empty.
                Assert.Equal("----", text(2, "lbCurrentVal"));

                // The latest 100 readings, oldest first; all of a channel that has fewer.
                var points = panels.Select(p => TestData.Field<Chart>(p, "chart1").Series[0].Points).ToArray();
                // The 100-row limit drops the oldest five readings, 400 to 404, and leaves 405 to
                // 504 with the oldest first.
                Assert.Equal(Enumerable.Range(405, 100).Select(v => (double)v), points[0].Select(p => p.YValues[0]));
                Assert.Equal(new[] { 300.0, 290.0 }, points[1].Select(p => p.YValues[0]));
                // X is stored as an OLE Automation date, compared here to six decimal places.
                Assert.Equal(start.ToOADate(), points[1][0].XValue, 6);
                Assert.Empty(points[2]);
            }
        }
    }
}
