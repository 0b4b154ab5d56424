/*
 * Shows one channel's readings as a current-value panel on the left and a spline-area chart on the
 * right. The designer builds the controls and the single series, and the constructor then calls
 * InitChart, which adds the chart area and legend that the series refers to by name. Assigning
 * ElectrDataList hands the list to UpdataUi, which moves onto the UI thread, shows the newest
 * reading in the labels and replots the whole list.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SOLMEVIA.Core.Models;
using BRAMELIO.Controls;

#endregion

namespace BRAMELIO
{
    public class ChannelForm : Form
    {
        /// <summary>
        /// Created with the form but only configured and attached to chart1 in InitChart; SetTheme
        /// recolours it along with the other surfaces.
        /// </summary>
        private readonly ChartArea _chartArea1 = new ChartArea();
        /// <summary>
        /// Strip line on the Y axis with no offset or width set here, so it only carries its light
        /// green back colour.
        /// </summary>
        private readonly StripLine _stripLine2 = new StripLine();

        private MyPanel panelCurrentVal, myPanel5;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lbTime;
        private Panel panel7;
        private Label label8;
        private Label lbCurrentVal;
        private Panel panel11;
        private Label lbElectrCurrent;
        private Panel panel4;
        private Label lbCurrentTitle;

        /// <summary>
        /// Write-only: every assignment redraws the labels and chart from the given list, and the
        /// form keeps no reference to the list afterwards.
        /// </summary>
        public IList<SysDataModel> ElectrDataList
        {
            set { UpdataUi(value); }
        }

        private Chart chart1;

        private System.ComponentModel.IContainer components = null;

        public ChannelForm()
        {
            // InitChart has to come after this call, because chart1 is only created inside
            // InitializeComponent.
            InitializeComponent();


            InitChart();
        }


        /// <summary>
        /// Black selects the dark palette, with its own colour for the title strip; any other
        /// colour sets every surface to white.
        /// </summary>
        private void SetTheme(Color color)
        {
            if (color == Color.Black)
            {
                var bgcolor = Color.FromArgb(41, 44, 61);

                tableLayoutPanel3.BackColor = bgcolor;

                panel4.BackColor = ColorTranslator.FromHtml("#2E282A");

                _chartArea1.BackColor = bgcolor;
                chart1.BackColor = bgcolor;
                BackColor = bgcolor;
            }
            else
            {
                var bgcolor = Color.White;
                panel4.BackColor = bgcolor;
                _chartArea1.BackColor = bgcolor;
                tableLayoutPanel3.BackColor = bgcolor;
                chart1.BackColor = bgcolor;
                BackColor = bgcolor;
            }
        }

        #region chart设置

        private void InitChart()
        {
            _chartArea1.Area3DStyle.Enable3D = false;
            _chartArea1.Area3DStyle.LightStyle = LightStyle.Realistic;
            _chartArea1.Area3DStyle.PointDepth = 300;
            _chartArea1.Area3DStyle.PointGapDepth = 0;
            _chartArea1.Area3DStyle.WallWidth = 0;
            _chartArea1.AxisX.MajorGrid.LineColor = Color.Gainsboro;
            _chartArea1.AxisX2.LineColor = Color.Gainsboro;
            _chartArea1.AxisY.MajorGrid.LineColor = Color.Gainsboro;
            _chartArea1.AxisY.MajorTickMark.LineColor = Color.Gainsboro;
            _chartArea1.AxisY2.LineColor = Color.LightGray;
            _chartArea1.AxisX.LabelStyle.ForeColor = Color.Gray;
            _chartArea1.AxisY.LabelStyle.ForeColor = Color.Gray;
            // This name must match the ChartArea property of the series built in
            // InitializeComponent, or the series has no area to draw in.
            _chartArea1.Name = "ChartArea1";
            _chartArea1.ShadowColor = Color.Empty;
            _stripLine2.BackColor = Color.LightGreen;
            _chartArea1.AxisY.StripLines.Add(_stripLine2);
            chart1.ChartAreas.Add(_chartArea1);


            var legend1 = new Legend();
            legend1.Name = "Legend1";
            legend1.BackColor = Color.Transparent;
            legend1.ForeColor = Color.DarkGray;

            chart1.Legends.Add(legend1);
            // Docked by the area's name, so the legend is drawn inside the plot rather than beside
            // it.
            legend1.DockedToChartArea = "ChartArea1";
        }

        #endregion chart设置


        /// <summary>
        /// Expects at least one entry, because the last entry is read as the newest reading.
        /// </summary>
        private void UpdataUi(IList<SysDataModel> electrDataList)
        {
            // When called from a worker thread, the same call is queued to the UI thread with
            // BeginInvoke, so the setter returns before the labels change.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(() => { UpdataUi(electrDataList); }));
            else
            {
                var last = electrDataList[electrDataList.Count - 1];

                lbElectrCurrent.Text = "电流:" + last.ElectrCurrent + "mA";
                lbCurrentVal.Text = last.Value.ToString();

                // The time the last reading was taken, to the millisecond.
                lbTime.Text = last.Time.ToString("yyyy-MM-dd HH:mm:ss.fff");

                // Series 0 is the only series, added in InitializeComponent. Clearing first makes
                // each call show exactly the given list: two calls with 50 readings each leave 50
                // points, not 100.
                var points = chart1.Series[0].Points;
                points.Clear();
                foreach (var electrData in electrDataList)
                    points.AddXY(electrData.Time, electrData.Value);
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
            var series3 = new Series();
            myPanel5 = new MyPanel();
            chart1 = new Chart();
            panelCurrentVal = new MyPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            lbTime = new Label();
            panel7 = new Panel();
            label8 = new Label();
            lbCurrentVal = new Label();
            panel11 = new Panel();
            lbElectrCurrent = new Label();
            panel4 = new Panel();
            lbCurrentTitle = new Label();
            myPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chart1).BeginInit();
            panelCurrentVal.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            panel7.SuspendLayout();
            panel11.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // myPanel5
            // 
            myPanel5.BorderColor = Color.Gainsboro;
            myPanel5.BorderWidth = 1;
            myPanel5.Controls.Add(chart1);
            myPanel5.Dock = DockStyle.Fill;
            myPanel5.Location = new Point(200, 0);
            myPanel5.Name = "myPanel5";
            myPanel5.Padding = new Padding(1);
            myPanel5.Size = new Size(584, 206);
            myPanel5.TabIndex = 27;
            // 
            // chart1
            // 
            chart1.BackColor = Color.Empty;
            chart1.Dock = DockStyle.Fill;
            chart1.Location = new Point(1, 1);
            chart1.Margin = new Padding(0, 15, 0, 0);
            chart1.Name = "chart1";
            series3.BackGradientStyle = GradientStyle.TopBottom;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.SplineArea;
            series3.Color = Color.FromArgb(235, 60, 55);
            series3.Legend = "Legend1";
            series3.LegendText = "毫米";
            series3.Name = "通道1";
            series3.XValueType = ChartValueType.Time;
            chart1.Series.Add(series3);
            chart1.Size = new Size(582, 204);
            chart1.TabIndex = 1;
            chart1.Text = "chart1";
            // 
            // panelCurrentVal
            // 
            panelCurrentVal.BackColor = Color.White;
            panelCurrentVal.BorderColor = Color.Gainsboro;
            panelCurrentVal.BorderWidth = 1;
            panelCurrentVal.Controls.Add(tableLayoutPanel3);
            panelCurrentVal.Controls.Add(panel4);
            panelCurrentVal.Dock = DockStyle.Left;
            panelCurrentVal.Location = new Point(0, 0);
            panelCurrentVal.Name = "panelCurrentVal";
            panelCurrentVal.Size = new Size(200, 206);
            panelCurrentVal.TabIndex = 25;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 3;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(lbTime, 1, 3);
            tableLayoutPanel3.Controls.Add(panel7, 1, 2);
            tableLayoutPanel3.Controls.Add(panel11, 1, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 38);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new Size(200, 168);
            tableLayoutPanel3.TabIndex = 27;
            // 
            // lbTime
            // 
            lbTime.Dock = DockStyle.Top;
            lbTime.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lbTime.ForeColor = Color.DodgerBlue;
            lbTime.Location = new Point(13, 124);
            lbTime.Name = "lbTime";
            lbTime.Size = new Size(174, 14);
            lbTime.TabIndex = 1;
            lbTime.Text = "时间";
            lbTime.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel7
            // 
            panel7.Controls.Add(label8);
            panel7.Controls.Add(lbCurrentVal);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(10, 44);
            panel7.Margin = new Padding(0);
            panel7.Name = "panel7";
            panel7.Size = new Size(180, 80);
            panel7.TabIndex = 0;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            label8.ForeColor = Color.DimGray;
            label8.Location = new Point(133, 48);
            label8.Name = "label8";
            label8.Size = new Size(29, 12);
            label8.TabIndex = 3;
            label8.Text = "毫米";
            // 
            // lbCurrentVal
            // 
            lbCurrentVal.AutoSize = true;
            lbCurrentVal.Font = new Font("微软雅黑", 36F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lbCurrentVal.ForeColor = Color.FromArgb(242, 93, 89);
            lbCurrentVal.Location = new Point(13, 9);
            lbCurrentVal.Name = "lbCurrentVal";
            lbCurrentVal.Size = new Size(111, 62);
            lbCurrentVal.TabIndex = 2;
            lbCurrentVal.Text = "----";
            // 
            // panel11
            // 
            panel11.Controls.Add(lbElectrCurrent);
            panel11.Dock = DockStyle.Bottom;
            panel11.Location = new Point(13, 17);
            panel11.Name = "panel11";
            panel11.Size = new Size(174, 24);
            panel11.TabIndex = 2;
            // 
            // lbElectrCurrent
            // 
            lbElectrCurrent.Dock = DockStyle.Fill;
            lbElectrCurrent.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            lbElectrCurrent.ForeColor = Color.Silver;
            lbElectrCurrent.Location = new Point(0, 0);
            lbElectrCurrent.Name = "lbElectrCurrent";
            lbElectrCurrent.Size = new Size(174, 24);
            lbElectrCurrent.TabIndex = 0;
            lbElectrCurrent.Text = "电流";
            lbElectrCurrent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            panel4.Controls.Add(lbCurrentTitle);
            panel4.Dock = DockStyle.Top;
            panel4.Location = new Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new Size(200, 38);
            panel4.TabIndex = 23;
            // 
            // lbCurrentTitle
            // 
            lbCurrentTitle.AutoSize = true;
            lbCurrentTitle.Font = new Font("宋体", 18F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            lbCurrentTitle.ForeColor = Color.DodgerBlue;
            lbCurrentTitle.Location = new Point(58, 7);
            lbCurrentTitle.Name = "lbCurrentTitle";
            lbCurrentTitle.Size = new Size(85, 24);
            lbCurrentTitle.TabIndex = 0;
            lbCurrentTitle.Text = "当前值";
            // 
            // ChannelForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 206);
            Controls.Add(myPanel5);
            Controls.Add(panelCurrentVal);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChannelForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            myPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chart1).EndInit();
            panelCurrentVal.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel11.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
