/*
 * Polls this month's database file once a second and hands each of the four ChannelForm tabs its
 * channel's latest readings, while the History button opens HistoryForm as a modal dialog. The
 * timer is enabled inside InitializeComponent, so polling starts as soon as the form is
 * constructed. The file name comes from DateTime.Now on every tick, so polling moves to the new
 * month's file when the month changes. A file that is not there gives an empty table, and then no
 * tab is updated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using SOLMEVIA.Core;
using SOLMEVIA.Core.Models;

namespace BRAMELIO
{
    /// <summary>
    /// Main window: one ChannelForm per channel in tabs, fed each second from this month's file,
    /// and the button that opens the database list.
    /// </summary>
    public class MainForm : Form
    {
        private TabControl tabControl1;
        private TabPage tabPage1, tabPage2, tabPage3, tabPage4;
        private ChannelForm channelForm1, channelForm2, channelForm3, channelForm4;
        private Panel panelTop;
        private Button btnHistory;
        /// <summary>
        /// No SynchronizingObject is set, so Elapsed runs on a thread-pool thread rather than on
        /// the UI thread.
        /// </summary>
        private System.Timers.Timer timer1;

        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs off the UI thread: ChannelForm.UpdataUi queues itself onto the UI thread.
        /// </summary>
        private void timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            var dataPath = SqliteHelper.MonthFile(DateTime.Now);
            var channelForms = new[] { channelForm1, channelForm2, channelForm3, channelForm4 };
            for (var i = 0; i < channelForms.Length; i++)
            {
                // The inner query takes the newest 100 rows of channel i + 1 by Time, and the
                // outer query sorts them back to oldest first for the chart; with 105 readings
                // valued 400 to 504, it returns 405 to 504.
                var table = SqliteHelper.Query(dataPath,
                    "SELECT * FROM (SELECT Channel, Value, ElectrCurrent, Time FROM SysData WHERE Channel = @p0 " +
                    "ORDER BY Time DESC LIMIT 100) ORDER BY Time", i + 1);
                var electrDataList = new List<SysDataModel>();
                foreach (DataRow row in table.Rows)
                {
                    electrDataList.Add(new SysDataModel
                    {
                        Channel = Convert.ToInt32(row["Channel"]),
                        Value = Convert.ToInt32(row["Value"]),
                        ElectrCurrent = Convert.ToSingle(row["ElectrCurrent"]),
                        Time = Convert.ToDateTime(row["Time"])
                    });
                }
                // An empty result leaves the tab's previous data in place instead of clearing it.
                if (electrDataList.Count > 0)
                    channelForms[i].ElectrDataList = electrDataList;
            }
        }

        private void btnHistory_Click(object sender, EventArgs e)
        {
            using (var form = new HistoryForm())
                form.ShowDialog(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // timer1 is not added to components, so it is disposed on its own here, which
                // stops further ticks.
                timer1.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Each ChannelForm is made non-top-level and borderless so it can sit inside its tab page
        /// as a child control, and Show is needed for it to appear there.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            tabPage3 = new TabPage();
            tabPage4 = new TabPage();
            channelForm1 = new ChannelForm();
            channelForm2 = new ChannelForm();
            channelForm3 = new ChannelForm();
            channelForm4 = new ChannelForm();
            panelTop = new Panel();
            btnHistory = new Button();
            timer1 = new System.Timers.Timer();
            tabControl1.SuspendLayout();
            panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)timer1).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 36);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(800, 240);
            tabControl1.TabIndex = 1;
            // 
            // tabPage1 … tabPage4, each holding the ChannelForm of its channel
            // 
            var tabPages = new[] { tabPage1, tabPage2, tabPage3, tabPage4 };
            var channelForms = new[] { channelForm1, channelForm2, channelForm3, channelForm4 };
            for (var i = 0; i < tabPages.Length; i++)
            {
                channelForms[i].TopLevel = false;
                channelForms[i].FormBorderStyle = FormBorderStyle.None;
                channelForms[i].Dock = DockStyle.Fill;
                tabPages[i].Controls.Add(channelForms[i]);
                tabPages[i].Name = "tabPage" + (i + 1);
                tabPages[i].Text = "通道" + (i + 1);
                tabPages[i].TabIndex = i;
                channelForms[i].Show();
            }
            // 
            // panelTop
            // 
            panelTop.Controls.Add(btnHistory);
            panelTop.Dock = DockStyle.Top;
            panelTop.Location = new Point(0, 0);
            panelTop.Name = "panelTop";
            panelTop.Size = new Size(800, 36);
            panelTop.TabIndex = 0;
            // 
            // btnHistory
            // 
            btnHistory.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            btnHistory.Location = new Point(6, 5);
            btnHistory.Name = "btnHistory";
            btnHistory.Size = new Size(96, 26);
            btnHistory.TabIndex = 0;
            btnHistory.Text = "历史数据";
            btnHistory.UseVisualStyleBackColor = true;
            btnHistory.Click += btnHistory_Click;
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000D;
            timer1.Elapsed += timer1_Elapsed;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 276);
            Controls.Add(tabControl1);
            Controls.Add(panelTop);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "通道监测";
            tabControl1.ResumeLayout(false);
            panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)timer1).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
