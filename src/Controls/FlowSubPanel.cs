using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SOLMEVIA.Core;

namespace BRAMELIO.Controls
{
    /// <summary>
    /// A tile of the database list: shows the name of one monthly file and opens its statistics.
    /// </summary>
    public class FlowSubPanel : Panel
    {
        private readonly Label lbName = new Label();

        public FlowSubPanel()
        {
            lbName.Dock = DockStyle.Fill;
            lbName.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lbName.ForeColor = Color.DodgerBlue;
            lbName.TextAlign = ContentAlignment.MiddleCenter;
            lbName.Cursor = Cursors.Hand;
            lbName.Click += FlowSubPanel_Click;
            Controls.Add(lbName);
            Click += FlowSubPanel_Click;
        }

        /// <summary>
        /// The monthly file's name without ".db", e.g. 2018年01月.
        /// </summary>
        public string DbFileName
        {
            get { return lbName.Text; }
            set { lbName.Text = value; }
        }

        private void FlowSubPanel_Click(object sender, EventArgs e)
        {
            using (var form = new HistoryStatistic(Path.Combine(SqliteHelper.DataFolder, DbFileName + ".db")))
                form.ShowDialog(this);
        }
    }
}
