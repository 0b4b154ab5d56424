using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SOLMEVIA.Core;

namespace BRAMELIO
{
    public class HistoryStatistic : Form
    {
        public HistoryStatistic(string dataPath)
        {
            _dataPath = dataPath;
            InitializeComponent();
            Text = System.IO.Path.GetFileNameWithoutExtension(_dataPath) + " 月统计分析表";
        }

        private void HistoryStatistic_Load(object sender, System.EventArgs e)
        {

        }

        private void HistoryStatistic_Shown(object sender, System.EventArgs e)
        {
            InitChart();
            InitListView();
            UpdataUi();
            if (listView_Time.Items.Count>0)
            {
                listView_Time.Select();
                listView_Time.Items[listView_Time.Items.Count-1].Selected = true;
            }
        }

        /// <summary>
        /// 初始化列表信息
        /// </summary>
        private void InitListView()
        {
            var days = SqliteHelper.Query(_dataPath, "SELECT DISTINCT date(Time) AS Day FROM SysData ORDER BY Day");
            foreach (DataRow row in days.Rows)
                listView_Time.Items.Add(row["Day"].ToString());
        }

        /// <summary>
        /// 初始化图表
        /// </summary>
        private void InitChart()
        {
            chart1.ChartAreas[0].AxisX.LabelStyle.Format = "HH:mm";
        }

        /// <summary>
        /// 各通道本月最大值、最小值及其首次出现时间
        /// </summary>
        private void UpdataUi()
        {
            var labels = new[,]
            {
                { lbAmax, lbAmaxTime, lbAmin, lbAminTime },
                { lbBmax, lbBmaxTime, lbBmin, lbBminTime },
                { lbCmax, lbCmaxTime, lbCmin, lbCminTime },
                { lbDmax, lbDmaxTime, lbDmin, lbDminTime }
            };
            for (var i = 0; i < 4; i++)
            {
                ShowExtreme(i + 1, "DESC", labels[i, 0], labels[i, 1]);
                ShowExtreme(i + 1, "ASC", labels[i, 2], labels[i, 3]);
            }
        }

        private void ShowExtreme(int channel, string order, Label lbValue, Label lbTime)
        {
            var table = SqliteHelper.Query(_dataPath,
                "SELECT Value, Time FROM SysData WHERE Channel = @p0 ORDER BY Value " + order + ", Time LIMIT 1", channel);
            if (table.Rows.Count == 0) return;
            lbValue.Text = table.Rows[0]["Value"].ToString();
            lbTime.Text = Convert.ToDateTime(table.Rows[0]["Time"]).ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void UpdataChart(System.Data.DataTable electrDataList)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => UpdataChart(electrDataList)));
                return;
            }
            foreach (var series in chart1.Series)
                series.Points.Clear();
            // Series1 … Series4 are 通道1 … 通道4.
            foreach (DataRow row in electrDataList.Rows)
                chart1.Series[Convert.ToInt32(row["Channel"]) - 1].Points.AddXY(row["Time"], row["Value"]);
        }

        private void listView_Time_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var lv = sender as ListView;
            if (lv.SelectedIndices != null && lv.SelectedIndices.Count > 0)
            {
                var indecs = lv.SelectedIndices;
                lv.EnsureVisible(indecs[0]);
                UpdataChart(SqliteHelper.Query(_dataPath,
                    "SELECT Channel, Value, Time FROM SysData WHERE date(Time) = @p0 ORDER BY Time",
                    lv.Items[indecs[0]].Text));
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            panel_top = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            panel8 = new Panel();
            lbDminTime = new Label();
            lbDmaxTime = new Label();
            label24 = new Label();
            lbDmin = new Label();
            label26 = new Label();
            label27 = new Label();
            lbDmax = new Label();
            label29 = new Label();
            lbDTitle = new Label();
            panel7 = new Panel();
            lbCminTime = new Label();
            lbCmaxTime = new Label();
            label16 = new Label();
            lbCmin = new Label();
            label18 = new Label();
            label19 = new Label();
            lbCmax = new Label();
            label21 = new Label();
            lbCTitle = new Label();
            panel4 = new Panel();
            lbAminTime = new Label();
            lbAmaxTime = new Label();
            label1 = new Label();
            lbAmin = new Label();
            label3 = new Label();
            label9 = new Label();
            lbAmax = new Label();
            label7 = new Label();
            lbATitle = new Label();
            panel6 = new Panel();
            lbBminTime = new Label();
            lbBmaxTime = new Label();
            label6 = new Label();
            lbBmin = new Label();
            label10 = new Label();
            label11 = new Label();
            lbBmax = new Label();
            label13 = new Label();
            lbBTitle = new Label();
            panel9 = new Panel();
            label4 = new Label();
            panel5 = new Panel();
            panel3 = new Panel();
            panel1 = new Panel();
            lbTitle = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            panel_left = new Panel();
            listView_Time = new ListView();
            日期 = new ColumnHeader();
            panel_bottom_2 = new Panel();
            panel_chart = new Panel();
            chart1 = new Chart();
            panel_bottom_1 = new Panel();
            panel_top.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            panel8.SuspendLayout();
            panel7.SuspendLayout();
            panel4.SuspendLayout();
            panel6.SuspendLayout();
            panel9.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            panel_left.SuspendLayout();
            panel_chart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            SuspendLayout();
            // 
            // panel_top
            // 
            panel_top.Controls.Add(tableLayoutPanel2);
            panel_top.Dock = DockStyle.Top;
            panel_top.Location = new System.Drawing.Point(0, 0);
            panel_top.Name = "panel_top";
            panel_top.Size = new System.Drawing.Size(784, 218);
            panel_top.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel2.Controls.Add(panel8, 3, 1);
            tableLayoutPanel2.Controls.Add(panel7, 2, 1);
            tableLayoutPanel2.Controls.Add(panel4, 0, 1);
            tableLayoutPanel2.Controls.Add(panel6, 1, 1);
            tableLayoutPanel2.Controls.Add(panel9, 0, 2);
            tableLayoutPanel2.Controls.Add(panel5, 3, 0);
            tableLayoutPanel2.Controls.Add(panel3, 2, 0);
            tableLayoutPanel2.Controls.Add(panel1, 0, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel2.Size = new System.Drawing.Size(784, 218);
            tableLayoutPanel2.TabIndex = 3;
            // 
            // panel8
            // 
            panel8.BorderStyle = BorderStyle.FixedSingle;
            panel8.Controls.Add(lbDminTime);
            panel8.Controls.Add(lbDmaxTime);
            panel8.Controls.Add(label24);
            panel8.Controls.Add(lbDmin);
            panel8.Controls.Add(label26);
            panel8.Controls.Add(label27);
            panel8.Controls.Add(lbDmax);
            panel8.Controls.Add(label29);
            panel8.Controls.Add(lbDTitle);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new System.Drawing.Point(596, 36);
            panel8.Margin = new Padding(8);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(180, 146);
            panel8.TabIndex = 14;
            // 
            // lbDminTime
            // 
            lbDminTime.AutoSize = true;
            lbDminTime.Location = new System.Drawing.Point(22, 121);
            lbDminTime.Name = "lbDminTime";
            lbDminTime.Size = new System.Drawing.Size(53, 12);
            lbDminTime.TabIndex = 35;
            lbDminTime.Text = "出现时间";
            // 
            // lbDmaxTime
            // 
            lbDmaxTime.AutoSize = true;
            lbDmaxTime.Location = new System.Drawing.Point(22, 66);
            lbDmaxTime.Name = "lbDmaxTime";
            lbDmaxTime.Size = new System.Drawing.Size(53, 12);
            lbDmaxTime.TabIndex = 34;
            lbDmaxTime.Text = "出现时间";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label24.ForeColor = System.Drawing.Color.Gray;
            label24.Location = new System.Drawing.Point(131, 93);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(29, 12);
            label24.TabIndex = 33;
            label24.Text = "毫米";
            // 
            // lbDmin
            // 
            lbDmin.AutoSize = true;
            lbDmin.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbDmin.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbDmin.Location = new System.Drawing.Point(69, 81);
            lbDmin.Name = "lbDmin";
            lbDmin.Size = new System.Drawing.Size(54, 31);
            lbDmin.TabIndex = 32;
            lbDmin.Text = "----";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.ForeColor = System.Drawing.Color.Gray;
            label26.Location = new System.Drawing.Point(22, 93);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(41, 12);
            label26.TabIndex = 31;
            label26.Text = "最小值";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label27.ForeColor = System.Drawing.Color.Gray;
            label27.Location = new System.Drawing.Point(131, 40);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(29, 12);
            label27.TabIndex = 30;
            label27.Text = "毫米";
            // 
            // lbDmax
            // 
            lbDmax.AutoSize = true;
            lbDmax.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbDmax.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbDmax.Location = new System.Drawing.Point(69, 28);
            lbDmax.Name = "lbDmax";
            lbDmax.Size = new System.Drawing.Size(54, 31);
            lbDmax.TabIndex = 29;
            lbDmax.Text = "----";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ForeColor = System.Drawing.Color.Gray;
            label29.Location = new System.Drawing.Point(22, 40);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(41, 12);
            label29.TabIndex = 28;
            label29.Text = "最大值";
            // 
            // lbDTitle
            // 
            lbDTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            lbDTitle.Dock = DockStyle.Top;
            lbDTitle.ForeColor = System.Drawing.Color.Gray;
            lbDTitle.Location = new System.Drawing.Point(0, 0);
            lbDTitle.Name = "lbDTitle";
            lbDTitle.Padding = new Padding(5);
            lbDTitle.Size = new System.Drawing.Size(178, 27);
            lbDTitle.TabIndex = 19;
            lbDTitle.Text = "通道4";
            // 
            // panel7
            // 
            panel7.BorderStyle = BorderStyle.FixedSingle;
            panel7.Controls.Add(lbCminTime);
            panel7.Controls.Add(lbCmaxTime);
            panel7.Controls.Add(label16);
            panel7.Controls.Add(lbCmin);
            panel7.Controls.Add(label18);
            panel7.Controls.Add(label19);
            panel7.Controls.Add(lbCmax);
            panel7.Controls.Add(label21);
            panel7.Controls.Add(lbCTitle);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(400, 36);
            panel7.Margin = new Padding(8);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(180, 146);
            panel7.TabIndex = 13;
            // 
            // lbCminTime
            // 
            lbCminTime.AutoSize = true;
            lbCminTime.Location = new System.Drawing.Point(12, 121);
            lbCminTime.Name = "lbCminTime";
            lbCminTime.Size = new System.Drawing.Size(53, 12);
            lbCminTime.TabIndex = 35;
            lbCminTime.Text = "出现时间";
            // 
            // lbCmaxTime
            // 
            lbCmaxTime.AutoSize = true;
            lbCmaxTime.Location = new System.Drawing.Point(12, 66);
            lbCmaxTime.Name = "lbCmaxTime";
            lbCmaxTime.Size = new System.Drawing.Size(53, 12);
            lbCmaxTime.TabIndex = 34;
            lbCmaxTime.Text = "出现时间";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label16.ForeColor = System.Drawing.Color.Gray;
            label16.Location = new System.Drawing.Point(121, 93);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(29, 12);
            label16.TabIndex = 33;
            label16.Text = "毫米";
            // 
            // lbCmin
            // 
            lbCmin.AutoSize = true;
            lbCmin.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbCmin.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbCmin.Location = new System.Drawing.Point(59, 81);
            lbCmin.Name = "lbCmin";
            lbCmin.Size = new System.Drawing.Size(54, 31);
            lbCmin.TabIndex = 32;
            lbCmin.Text = "----";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = System.Drawing.Color.Gray;
            label18.Location = new System.Drawing.Point(12, 93);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(41, 12);
            label18.TabIndex = 31;
            label18.Text = "最小值";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label19.ForeColor = System.Drawing.Color.Gray;
            label19.Location = new System.Drawing.Point(121, 40);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(29, 12);
            label19.TabIndex = 30;
            label19.Text = "毫米";
            // 
            // lbCmax
            // 
            lbCmax.AutoSize = true;
            lbCmax.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbCmax.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbCmax.Location = new System.Drawing.Point(59, 28);
            lbCmax.Name = "lbCmax";
            lbCmax.Size = new System.Drawing.Size(54, 31);
            lbCmax.TabIndex = 29;
            lbCmax.Text = "----";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.Gray;
            label21.Location = new System.Drawing.Point(12, 40);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(41, 12);
            label21.TabIndex = 28;
            label21.Text = "最大值";
            // 
            // lbCTitle
            // 
            lbCTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            lbCTitle.Dock = DockStyle.Top;
            lbCTitle.ForeColor = System.Drawing.Color.Gray;
            lbCTitle.Location = new System.Drawing.Point(0, 0);
            lbCTitle.Name = "lbCTitle";
            lbCTitle.Padding = new Padding(5);
            lbCTitle.Size = new System.Drawing.Size(178, 27);
            lbCTitle.TabIndex = 19;
            lbCTitle.Text = "通道3";
            // 
            // panel4
            // 
            panel4.BorderStyle = BorderStyle.FixedSingle;
            panel4.Controls.Add(lbAminTime);
            panel4.Controls.Add(lbAmaxTime);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(lbAmin);
            panel4.Controls.Add(label3);
            panel4.Controls.Add(label9);
            panel4.Controls.Add(lbAmax);
            panel4.Controls.Add(label7);
            panel4.Controls.Add(lbATitle);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(8, 36);
            panel4.Margin = new Padding(8);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(180, 146);
            panel4.TabIndex = 12;
            // 
            // lbAminTime
            // 
            lbAminTime.AutoSize = true;
            lbAminTime.Location = new System.Drawing.Point(15, 121);
            lbAminTime.Name = "lbAminTime";
            lbAminTime.Size = new System.Drawing.Size(53, 12);
            lbAminTime.TabIndex = 27;
            lbAminTime.Text = "出现时间";
            // 
            // lbAmaxTime
            // 
            lbAmaxTime.AutoSize = true;
            lbAmaxTime.Location = new System.Drawing.Point(15, 66);
            lbAmaxTime.Name = "lbAmaxTime";
            lbAmaxTime.Size = new System.Drawing.Size(53, 12);
            lbAmaxTime.TabIndex = 26;
            lbAmaxTime.Text = "出现时间";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label1.ForeColor = System.Drawing.Color.Gray;
            label1.Location = new System.Drawing.Point(124, 93);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 12);
            label1.TabIndex = 25;
            label1.Text = "毫米";
            // 
            // lbAmin
            // 
            lbAmin.AutoSize = true;
            lbAmin.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbAmin.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbAmin.Location = new System.Drawing.Point(62, 81);
            lbAmin.Name = "lbAmin";
            lbAmin.Size = new System.Drawing.Size(54, 31);
            lbAmin.TabIndex = 24;
            lbAmin.Text = "----";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Gray;
            label3.Location = new System.Drawing.Point(15, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 12);
            label3.TabIndex = 23;
            label3.Text = "最小值";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label9.ForeColor = System.Drawing.Color.Gray;
            label9.Location = new System.Drawing.Point(124, 40);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 12);
            label9.TabIndex = 22;
            label9.Text = "毫米";
            // 
            // lbAmax
            // 
            lbAmax.AutoSize = true;
            lbAmax.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbAmax.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbAmax.Location = new System.Drawing.Point(62, 28);
            lbAmax.Name = "lbAmax";
            lbAmax.Size = new System.Drawing.Size(54, 31);
            lbAmax.TabIndex = 21;
            lbAmax.Text = "----";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.Gray;
            label7.Location = new System.Drawing.Point(15, 40);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(41, 12);
            label7.TabIndex = 20;
            label7.Text = "最大值";
            // 
            // lbATitle
            // 
            lbATitle.BackColor = System.Drawing.Color.WhiteSmoke;
            lbATitle.Dock = DockStyle.Top;
            lbATitle.ForeColor = System.Drawing.Color.Gray;
            lbATitle.Location = new System.Drawing.Point(0, 0);
            lbATitle.Name = "lbATitle";
            lbATitle.Padding = new Padding(5);
            lbATitle.Size = new System.Drawing.Size(178, 27);
            lbATitle.TabIndex = 19;
            lbATitle.Text = "通道1";
            // 
            // panel6
            // 
            panel6.BorderStyle = BorderStyle.FixedSingle;
            panel6.Controls.Add(lbBminTime);
            panel6.Controls.Add(lbBmaxTime);
            panel6.Controls.Add(label6);
            panel6.Controls.Add(lbBmin);
            panel6.Controls.Add(label10);
            panel6.Controls.Add(label11);
            panel6.Controls.Add(lbBmax);
            panel6.Controls.Add(label13);
            panel6.Controls.Add(lbBTitle);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(204, 36);
            panel6.Margin = new Padding(8);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(180, 146);
            panel6.TabIndex = 11;
            // 
            // lbBminTime
            // 
            lbBminTime.AutoSize = true;
            lbBminTime.Location = new System.Drawing.Point(20, 121);
            lbBminTime.Name = "lbBminTime";
            lbBminTime.Size = new System.Drawing.Size(53, 12);
            lbBminTime.TabIndex = 35;
            lbBminTime.Text = "出现时间";
            // 
            // lbBmaxTime
            // 
            lbBmaxTime.AutoSize = true;
            lbBmaxTime.Location = new System.Drawing.Point(20, 66);
            lbBmaxTime.Name = "lbBmaxTime";
            lbBmaxTime.Size = new System.Drawing.Size(53, 12);
            lbBmaxTime.TabIndex = 34;
            lbBmaxTime.Text = "出现时间";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label6.ForeColor = System.Drawing.Color.Gray;
            label6.Location = new System.Drawing.Point(129, 93);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(29, 12);
            label6.TabIndex = 33;
            label6.Text = "毫米";
            // 
            // lbBmin
            // 
            lbBmin.AutoSize = true;
            lbBmin.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbBmin.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbBmin.Location = new System.Drawing.Point(67, 81);
            lbBmin.Name = "lbBmin";
            lbBmin.Size = new System.Drawing.Size(54, 31);
            lbBmin.TabIndex = 32;
            lbBmin.Text = "----";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.ForeColor = System.Drawing.Color.Gray;
            label10.Location = new System.Drawing.Point(20, 93);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(41, 12);
            label10.TabIndex = 31;
            label10.Text = "最小值";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label11.ForeColor = System.Drawing.Color.Gray;
            label11.Location = new System.Drawing.Point(129, 40);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(29, 12);
            label11.TabIndex = 30;
            label11.Text = "毫米";
            // 
            // lbBmax
            // 
            lbBmax.AutoSize = true;
            lbBmax.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbBmax.ForeColor = System.Drawing.Color.FromArgb(242, 93, 89);
            lbBmax.Location = new System.Drawing.Point(67, 28);
            lbBmax.Name = "lbBmax";
            lbBmax.Size = new System.Drawing.Size(54, 31);
            lbBmax.TabIndex = 29;
            lbBmax.Text = "----";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.ForeColor = System.Drawing.Color.Gray;
            label13.Location = new System.Drawing.Point(20, 40);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(41, 12);
            label13.TabIndex = 28;
            label13.Text = "最大值";
            // 
            // lbBTitle
            // 
            lbBTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            lbBTitle.Dock = DockStyle.Top;
            lbBTitle.ForeColor = System.Drawing.Color.Gray;
            lbBTitle.Location = new System.Drawing.Point(0, 0);
            lbBTitle.Name = "lbBTitle";
            lbBTitle.Padding = new Padding(5);
            lbBTitle.Size = new System.Drawing.Size(178, 27);
            lbBTitle.TabIndex = 19;
            lbBTitle.Text = "通道2";
            // 
            // panel9
            // 
            panel9.Controls.Add(label4);
            panel9.Location = new System.Drawing.Point(3, 193);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(190, 22);
            panel9.TabIndex = 8;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            label4.ForeColor = System.Drawing.Color.DodgerBlue;
            label4.Location = new System.Drawing.Point(3, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(104, 16);
            label4.TabIndex = 3;
            label4.Text = "每日数据统计";
            // 
            // panel5
            // 
            panel5.Location = new System.Drawing.Point(591, 3);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(190, 22);
            panel5.TabIndex = 4;
            // 
            // panel3
            // 
            panel3.Location = new System.Drawing.Point(395, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(190, 22);
            panel3.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.Controls.Add(lbTitle);
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(190, 22);
            panel1.TabIndex = 0;
            // 
            // lbTitle
            // 
            lbTitle.AutoSize = true;
            lbTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lbTitle.ForeColor = System.Drawing.Color.DodgerBlue;
            lbTitle.Location = new System.Drawing.Point(3, 3);
            lbTitle.Name = "lbTitle";
            lbTitle.Size = new System.Drawing.Size(104, 16);
            lbTitle.TabIndex = 3;
            lbTitle.Text = "每月数据统计";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 101F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(panel_left, 0, 0);
            tableLayoutPanel1.Controls.Add(panel_bottom_2, 1, 1);
            tableLayoutPanel1.Controls.Add(panel_chart, 1, 0);
            tableLayoutPanel1.Controls.Add(panel_bottom_1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 218);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 97.18567F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 2.814332F));
            tableLayoutPanel1.Size = new System.Drawing.Size(784, 303);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // panel_left
            // 
            panel_left.Controls.Add(listView_Time);
            panel_left.Dock = DockStyle.Fill;
            panel_left.Location = new System.Drawing.Point(3, 3);
            panel_left.Name = "panel_left";
            tableLayoutPanel1.SetRowSpan(panel_left, 2);
            panel_left.Size = new System.Drawing.Size(95, 297);
            panel_left.TabIndex = 5;
            // 
            // listView_Time
            // 
            listView_Time.AllowDrop = true;
            listView_Time.BorderStyle = BorderStyle.None;
            listView_Time.Columns.AddRange(new ColumnHeader[] { 日期 });
            listView_Time.Dock = DockStyle.Fill;
            listView_Time.FullRowSelect = true;
            listView_Time.GridLines = true;
            listView_Time.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView_Time.HideSelection = false;
            listView_Time.Location = new System.Drawing.Point(0, 0);
            listView_Time.MultiSelect = false;
            listView_Time.Name = "listView_Time";
            listView_Time.Size = new System.Drawing.Size(95, 297);
            listView_Time.Sorting = SortOrder.Ascending;
            listView_Time.TabIndex = 6;
            listView_Time.UseCompatibleStateImageBehavior = false;
            listView_Time.View = View.Details;
            listView_Time.SelectedIndexChanged += listView_Time_SelectedIndexChanged;
            // 
            // 日期
            // 
            日期.Text = "日期选择";
            日期.Width = 94;
            // 
            // panel_bottom_2
            // 
            panel_bottom_2.BackColor = System.Drawing.Color.White;
            panel_bottom_2.Dock = DockStyle.Fill;
            panel_bottom_2.Location = new System.Drawing.Point(445, 297);
            panel_bottom_2.Name = "panel_bottom_2";
            panel_bottom_2.Size = new System.Drawing.Size(336, 3);
            panel_bottom_2.TabIndex = 3;
            // 
            // panel_chart
            // 
            tableLayoutPanel1.SetColumnSpan(panel_chart, 2);
            panel_chart.Controls.Add(chart1);
            panel_chart.Dock = DockStyle.Fill;
            panel_chart.Location = new System.Drawing.Point(104, 3);
            panel_chart.Name = "panel_chart";
            panel_chart.Size = new System.Drawing.Size(677, 288);
            panel_chart.TabIndex = 1;
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            chart1.ChartAreas.Add(chartArea1);
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Name = "Legend1";
            chart1.Legends.Add(legend1);
            chart1.Dock = DockStyle.Fill;
            chart1.Location = new System.Drawing.Point(0, 0);
            chart1.Name = "chart1";
            series1.BackGradientStyle = GradientStyle.TopBottom;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Spline;
            series1.Color = System.Drawing.Color.FromArgb(235, 60, 55);
            series1.Legend = "Legend1";
            series1.LegendText = "通道1";
            series1.Name = "Series1";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Spline;
            series2.Legend = "Legend1";
            series2.LegendText = "通道2";
            series2.Name = "Series2";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Spline;
            series3.Legend = "Legend1";
            series3.LegendText = "通道3";
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Spline;
            series4.Color = System.Drawing.Color.LimeGreen;
            series4.Legend = "Legend1";
            series4.LegendText = "通道4";
            series4.Name = "Series4";
            chart1.Series.Add(series1);
            chart1.Series.Add(series2);
            chart1.Series.Add(series3);
            chart1.Series.Add(series4);
            chart1.Size = new System.Drawing.Size(677, 288);
            chart1.TabIndex = 0;
            chart1.Text = "chart1";
            // 
            // panel_bottom_1
            // 
            panel_bottom_1.BackColor = System.Drawing.Color.White;
            panel_bottom_1.Dock = DockStyle.Fill;
            panel_bottom_1.Location = new System.Drawing.Point(104, 297);
            panel_bottom_1.Name = "panel_bottom_1";
            panel_bottom_1.Size = new System.Drawing.Size(335, 3);
            panel_bottom_1.TabIndex = 2;
            // 
            // HistoryStatistic
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 521);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(panel_top);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HistoryStatistic";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "数据统计";
            Load += HistoryStatistic_Load;
            Shown += HistoryStatistic_Shown;
            panel_top.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            panel_left.ResumeLayout(false);
            panel_chart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chart1).EndInit();
            ResumeLayout(false);
        }

        #endregion
        private readonly string _dataPath;
        private Panel panel_top;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel_bottom_2;
        private Panel panel_chart;
        private Panel panel_bottom_1;
        private Chart chart1;
        private Panel panel_left;
        private ListView listView_Time;
        private ColumnHeader 日期;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel8;
        private Label lbDTitle;
        private Panel panel7;
        private Label lbCTitle;
        private Panel panel4;
        private Label lbAminTime;
        private Label lbAmaxTime;
        private Label label1;
        private Label lbAmin;
        private Label label3;
        private Label label9;
        private Label lbAmax;
        private Label label7;
        private Label lbATitle;
        private Panel panel6;
        private Label lbBTitle;
        private Panel panel9;
        private Label label4;
        private Panel panel5;
        private Panel panel3;
        private Panel panel1;
        private Label lbTitle;
        private Label lbDminTime;
        private Label lbDmaxTime;
        private Label label24;
        private Label lbDmin;
        private Label label26;
        private Label label27;
        private Label lbDmax;
        private Label label29;
        private Label lbCminTime;
        private Label lbCmaxTime;
        private Label label16;
        private Label lbCmin;
        private Label label18;
        private Label label19;
        private Label lbCmax;
        private Label label21;
        private Label lbBminTime;
        private Label lbBmaxTime;
        private Label label6;
        private Label lbBmin;
        private Label label10;
        private Label label11;
        private Label lbBmax;
        private Label label13;
    }
}
