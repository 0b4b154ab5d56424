// Stand-in for the framework's System.Windows.Forms.DataVisualization.Charting, built where the OS
// is not Windows: Mono's own assembly of that name throws NotImplementedException as soon as a chart
// area is added. It holds only the members this program calls, keeps every point it is given, and
// paints each series as a line across the chart, with a legend. On Windows the real chart is used.

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum LightStyle { None, Simplistic, Realistic }

    public enum GradientStyle { None, TopBottom }

    public enum SeriesChartType { Line, Spline, SplineArea }

    public enum ChartValueType { Auto, Double, DateTime, Time }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.MediumPurple, Color.Teal };

        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            // Only the first area is drawn, and every series is plotted in it whatever its
            // ChartArea name, unlike the real chart, which places each series in the area it
            // names.
            var area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            var legend = Legends.FirstOrDefault();
            var inLegend = Series.Where(s => Legends.Any(l => l.Name == s.Legend)).ToList();
            var plot = new Rectangle(55, 10, Width - 65 - (inLegend.Count > 0 ? 90 : 0), Height - 35);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            if (!area.BackColor.IsEmpty)
                using (var brush = new SolidBrush(area.BackColor)) g.FillRectangle(brush, plot);
            using (var pen = new Pen(area.AxisX.MajorGrid.LineColor)) g.DrawRectangle(pen, plot);

            var points = Series.SelectMany(s => s.Points).ToList();
            if (points.Count > 0)
            {
                // The axes span exactly the data's minimum and maximum, and only those two values
                // are labelled, unlike the real chart, which picks rounded intervals and draws
                // grid lines and labels along each axis.
                double minX = points.Min(p => p.XValue), maxX = points.Max(p => p.XValue);
                double minY = points.Min(p => p.YValues[0]), maxY = points.Max(p => p.YValues[0]);
                if (maxX == minX) maxX = minX + 1;
                if (maxY == minY) maxY = minY + 1;
                Func<DataPoint, PointF> map = p => new PointF(
                    plot.Left + (float)((p.XValue - minX) / (maxX - minX) * plot.Width),
                    plot.Bottom - (float)((p.YValues[0] - minY) / (maxY - minY) * plot.Height));
                for (var i = 0; i < Series.Count; i++)
                {
                    // ChartType is ignored here and every series is drawn as straight segments,
                    // unlike the real chart, which draws Spline as a smooth curve and fills
                    // SplineArea.
                    var line = Series[i].Points.Select(map).ToArray();
                    using (var pen = new Pen(ColorOf(i), 2))
                    {
                        if (line.Length > 1) g.DrawLines(pen, line);
                        else if (line.Length == 1) g.DrawEllipse(pen, line[0].X - 2, line[0].Y - 2, 4, 4);
                    }
                }
                using (var brush = new SolidBrush(area.AxisY.LabelStyle.ForeColor))
                {
                    g.DrawString(maxY.ToString(), Font, brush, 2, plot.Top);
                    g.DrawString(minY.ToString(), Font, brush, 2, plot.Bottom - Font.Height);
                }
                var timed = Series.Any(s => s.XValueType == ChartValueType.Time || s.XValueType == ChartValueType.DateTime);
                var format = area.AxisX.LabelStyle.Format;
                Func<double, string> label = x => timed
                    ? DateTime.FromOADate(x).ToString(string.IsNullOrEmpty(format) ? "HH:mm:ss" : format)
                    : x.ToString(format);
                using (var brush = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
                {
                    g.DrawString(label(minX), Font, brush, plot.Left, plot.Bottom + 4);
                    var last = label(maxX);
                    g.DrawString(last, Font, brush, plot.Right - g.MeasureString(last, Font).Width, plot.Bottom + 4);
                }
            }

            for (var i = 0; i < inLegend.Count; i++)
            {
                var y = plot.Top + i * 18;
                using (var brush = new SolidBrush(ColorOf(Series.IndexOf(inLegend[i]))))
                    g.FillRectangle(brush, plot.Right + 10, y + 3, 12, 8);
                using (var brush = new SolidBrush(legend.ForeColor))
                    g.DrawString(inLegend[i].LegendText ?? inLegend[i].Name, Font, brush, plot.Right + 26, y);
            }
        }

        private Color ColorOf(int index)
        {
            return Series[index].Color.IsEmpty ? Palette[index % Palette.Length] : Series[index].Color;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart _chart;

        internal SeriesCollection(Chart chart)
        {
            _chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = _chart;
            base.InsertItem(index, item);
            _chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ShadowColor { get; set; }
        /// <summary>
        /// Enable3D and the other 3D settings are stored but never read here, unlike the real
        /// chart, which draws the area in 3D when Enable3D is set.
        /// </summary>
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public LightStyle LightStyle { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
        public int WallWidth { get; set; }
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Color LineColor { get; set; } = Color.Black;
        /// <summary>
        /// Strip lines are kept but never painted here, unlike the real chart, which draws them
        /// across the area.
        /// </summary>
        public Collection<StripLine> StripLines { get; } = new Collection<StripLine>();
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class TickMark : Grid
    {
    }

    public class LabelStyle
    {
        public Color ForeColor { get; set; } = Color.Black;
        public string Format { get; set; } = "";
    }

    public class StripLine
    {
        public Color BackColor { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        public string DockedToChartArea { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        internal Chart Chart { get; set; }
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public ChartValueType XValueType { get; set; }
        public DataPointCollection Points { get; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        /// <summary>
        /// A DateTime X is kept as an OLE Automation date, and marks an Auto series as DateTime.
        /// </summary>
        public int AddXY(object xValue, params object[] yValue)
        {
            if (xValue is DateTime && _series.XValueType == ChartValueType.Auto)
                _series.XValueType = ChartValueType.DateTime;
            var x = xValue is DateTime time ? time.ToOADate() : Convert.ToDouble(xValue);
            Add(new DataPoint { XValue = x, YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray() });
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            _series.Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _series.Chart?.Invalidate();
        }
    }
}
