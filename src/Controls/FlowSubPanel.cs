using System.Drawing;
using System.Windows.Forms;

namespace BRAMELIO.Controls
{
    /// <summary>
    /// A tile of the database list: shows the name of one monthly file.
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
            Controls.Add(lbName);
        }

        /// <summary>
        /// The monthly file's name without ".db", e.g. 2018年01月.
        /// </summary>
        public string DbFileName
        {
            get { return lbName.Text; }
            set { lbName.Text = value; }
        }
    }
}
