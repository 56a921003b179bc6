// System.Windows.Forms.DataVisualization の Chart の代用品です。
// Mono の同アセンブリは BeginInit で NotImplementedException を投げるため、Windows 以外ではこれを使います。
// Form1 が使うメンバーだけを持ち、各系列を線または点で素朴に描きます。
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        /// <summary>
        /// Legends are kept but never drawn, while the real Chart draws a legend listing its
        /// series.
        /// </summary>
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0) return;
            Graphics g = e.Graphics;
            ChartArea area = ChartAreas[0];
            // Every series is drawn into the first chart area, whatever its ChartArea name says,
            // whereas the real Chart places each series in the area it names.
            DataPoint[] points = Series.SelectMany(s => s.Points).ToArray();
            double[] x = Range(area.AxisX, points.Select(p => p.XValue));
            double[] y = Range(area.AxisY, points.Select(p => p.YValues[0]));
            // 左に縦軸の目盛、上に縦軸の題、下に横軸の目盛と題の余白をとる
            Rectangle plot = new Rectangle(45, Font.Height + 10, Math.Max(1, Width - 60), Math.Max(1, Height - 3 * Font.Height - 25));
            Func<double, double, PointF> toScreen = (px, py) => new PointF(
                (float)(plot.Left + (px - x[0]) / (x[1] - x[0]) * plot.Width),
                (float)(plot.Bottom - (py - y[0]) / (y[1] - y[0]) * plot.Height));

            g.DrawRectangle(Pens.Black, plot);
            foreach (double t in Ticks(area.AxisX, x))
            {
                PointF p = toScreen(t, y[0]);
                g.DrawString(t.ToString("G4"), Font, Brushes.Black, p.X - 8, plot.Bottom + 3);
            }
            foreach (double t in Ticks(area.AxisY, y))
            {
                PointF p = toScreen(x[0], t);
                g.DrawLine(Pens.LightGray, plot.Left, p.Y, plot.Right, p.Y);
                g.DrawString(t.ToString("G4"), Font, Brushes.Black, 2, p.Y - Font.Height / 2);
            }
            g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2 - 40, plot.Bottom + Font.Height + 6);
            g.DrawString(area.AxisY.Title, Font, Brushes.Black, 2, 3);

            foreach (Series s in Series)
            {
                PointF[] pts = s.Points.Select(p => toScreen(p.XValue, p.YValues[0])).ToArray();
                if (s.ChartType == SeriesChartType.Line && pts.Length > 1)
                {
                    using (Pen pen = new Pen(s.Color, s.BorderWidth))
                    {
                        if (s.BorderDashStyle == ChartDashStyle.Dash) pen.DashStyle = DashStyle.Dash;
                        g.DrawLines(pen, pts);
                    }
                }
                else if (s.ChartType == SeriesChartType.Point)
                {
                    using (Brush brush = new SolidBrush(s.Color))
                    {
                        foreach (PointF p in pts) DrawMarker(g, brush, p, s.MarkerSize, s.MarkerStyle);
                    }
                }
            }
        }

        // 軸の Minimum/Maximum が設定されていればそれを、なければデータの範囲をとる
        private static double[] Range(Axis axis, IEnumerable<double> values)
        {
            double[] v = values.DefaultIfEmpty(0).ToArray();
            double min = double.IsNaN(axis.Minimum) ? v.Min() : axis.Minimum;
            double max = double.IsNaN(axis.Maximum) ? v.Max() : axis.Maximum;
            // Unlike the real Chart, unset bounds are the raw data extremes, with no rounding to
            // round numbers and no margin even when IsMarginVisible is true.
            return new[] { min, max > min ? max : min + 1 };
        }

        // Interval があればその刻みで、なければ両端だけに目盛を打つ
        private static double[] Ticks(Axis axis, double[] range)
        {
            // The real Chart treats an Interval of 0 as automatic and picks its own tick spacing.
            if (axis.Interval <= 0) return range;
            int n = (int)Math.Floor((range[1] - range[0]) / axis.Interval + 1e-9);
            return Enumerable.Range(0, n + 1).Select(i => range[0] + i * axis.Interval).ToArray();
        }

        private static void DrawMarker(Graphics g, Brush brush, PointF c, int size, MarkerStyle style)
        {
            float r = size / 2f;
            if (style != MarkerStyle.Star4)
            {
                g.FillEllipse(brush, c.X - r, c.Y - r, size, size);
                return;
            }
            float q = r / 3;
            g.FillPolygon(brush, new[]
            {
                new PointF(c.X, c.Y - r), new PointF(c.X + q, c.Y - q), new PointF(c.X + r, c.Y), new PointF(c.X + q, c.Y + q),
                new PointF(c.X, c.Y + r), new PointF(c.X - q, c.Y + q), new PointF(c.X - r, c.Y), new PointF(c.X - q, c.Y - q)
            });
        }
    }

    // 系列の追加・全消去で描き直す
    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        public string Title { get; set; } = "";
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsMarginVisible { get; set; } = true;
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        /// <summary>
        /// The real Series defaults to an empty colour and takes one from the chart's palette; here
        /// every series without a colour is blue.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public ChartDashStyle BorderDashStyle { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public enum SeriesChartType { Point, Line }

    public enum ChartDashStyle { Solid, Dash }

    public enum MarkerStyle { None, Star4 }
}
