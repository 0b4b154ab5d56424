/*
 * Lists the SQLite data files as tiles. On load it removes the four designer sample tiles and adds
 * one FlowSubPanel for each .db file in SqliteHelper.DataFolder. Each new tile copies the first
 * sample's colour and size, so the generated tiles match the designer layout.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRAMELIO.Controls;
using SOLMEVIA.Core;

namespace BRAMELIO
{
    public class HistoryForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public HistoryForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's tiles with one tile for each monthly file in the data folder.
        /// </summary>
        private void HistoryForm_Load(object sender, EventArgs e)
        {
            // Clear takes the sample tiles off the panel without disposing them, so flowSubPanel1
            // can still supply the colour and size below. If the data folder is missing, the list
            // stays empty.
            flowLayoutPanel1.Controls.Clear();
            if (!Directory.Exists(SqliteHelper.DataFolder)) return;
            // Files are sorted by their full path string. Each tile is labelled with the file name
            // minus its .db extension, so data.db becomes data.
            foreach (var file in Directory.GetFiles(SqliteHelper.DataFolder, "*.db").OrderBy(f => f))
            {
                flowLayoutPanel1.Controls.Add(new FlowSubPanel
                {
                    BackColor = flowSubPanel1.BackColor,
                    Size = flowSubPanel1.Size,
                    DbFileName = Path.GetFileNameWithoutExtension(file)
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        ///     答复设计器支持所需的方法 - 不要修改
        ///     使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            flowSubPanel1 = new FlowSubPanel();
            flowSubPanel2 = new FlowSubPanel();
            flowSubPanel3 = new FlowSubPanel();
            flowSubPanel4 = new FlowSubPanel();
            flowLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.Controls.Add(flowSubPanel1);
            flowLayoutPanel1.Controls.Add(flowSubPanel2);
            flowLayoutPanel1.Controls.Add(flowSubPanel3);
            flowLayoutPanel1.Controls.Add(flowSubPanel4);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(610, 503);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // flowSubPanel1
            // 
            flowSubPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            flowSubPanel1.DbFileName = "2018年01月";
            flowSubPanel1.Location = new System.Drawing.Point(3, 3);
            flowSubPanel1.Name = "flowSubPanel1";
            flowSubPanel1.Size = new System.Drawing.Size(196, 171);
            flowSubPanel1.TabIndex = 4;
            // 
            // flowSubPanel2
            // 
            flowSubPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            flowSubPanel2.DbFileName = "2018年02月";
            flowSubPanel2.Location = new System.Drawing.Point(205, 3);
            flowSubPanel2.Name = "flowSubPanel2";
            flowSubPanel2.Size = new System.Drawing.Size(196, 171);
            flowSubPanel2.TabIndex = 5;
            // 
            // flowSubPanel3
            // 
            flowSubPanel3.BackColor = System.Drawing.Color.WhiteSmoke;
            flowSubPanel3.DbFileName = "2018年03月";
            flowSubPanel3.Location = new System.Drawing.Point(407, 3);
            flowSubPanel3.Name = "flowSubPanel3";
            flowSubPanel3.Size = new System.Drawing.Size(196, 171);
            flowSubPanel3.TabIndex = 6;
            // 
            // flowSubPanel4
            // 
            flowSubPanel4.BackColor = System.Drawing.Color.WhiteSmoke;
            flowSubPanel4.DbFileName = "2018年04月";
            flowSubPanel4.Location = new System.Drawing.Point(3, 180);
            flowSubPanel4.Name = "flowSubPanel4";
            flowSubPanel4.Size = new System.Drawing.Size(196, 171);
            flowSubPanel4.TabIndex = 7;
            // 
            // HistoryForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.GhostWhite;
            ClientSize = new System.Drawing.Size(610, 503);
            Controls.Add(flowLayoutPanel1);
            Name = "HistoryForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据库列表";
            Load += HistoryForm_Load;
            flowLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowSubPanel flowSubPanel1;
        private FlowSubPanel flowSubPanel2;
        private FlowSubPanel flowSubPanel3;
        private FlowSubPanel flowSubPanel4;
    }
}
