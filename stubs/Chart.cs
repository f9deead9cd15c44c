// Stand-in for the Windows Forms chart control (System.Windows.Forms.DataVisualization.Charting),
// compiled only off Windows: Mono's own assembly throws NotImplementedException from
// ChartAreas.Add, and no package serves the chart for net48. It holds only the types and members
// that Form1 and its designer use, and draws each series' points plainly inside its chart area,
// scaled to the axis Minimum/Maximum (taken from the data where they are unset): a line for Line,
// dots for Point and bars for Column, in the series' colour. It repaints when its series change.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Column }

    public enum MarkerStyle { Circle }

    public enum Docking { Bottom }

    public enum LegendItemOrder { ReversedSeriesOrder }

    public enum LegendStyle { Column }

    public enum TextOrientation { Rotated270 }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            this.ChartAreas = new ChartAreaCollection();
            this.Legends = new Collection<Legend>();
            this.Series = new SeriesCollection(this);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw, true);
        }

        public ChartAreaCollection ChartAreas { get; private set; }

        public Collection<Legend> Legends { get; private set; }

        public SeriesCollection Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (ChartArea area in this.ChartAreas)
            {
                ElementPosition p = area.Position;
                RectangleF bounds = p.Auto ? new RectangleF(0, 0, this.Width, this.Height)
                    : new RectangleF(this.Width * p.X / 100F, this.Height * p.Y / 100F, this.Width * p.Width / 100F, this.Height * p.Height / 100F);
                using (SolidBrush back = new SolidBrush(area.BackColor))
                {
                    e.Graphics.FillRectangle(back, bounds);
                }

                if (!string.IsNullOrEmpty(area.AxisY.Title))
                {
                    e.Graphics.TranslateTransform(bounds.Left + 2, bounds.Top + bounds.Height / 2);
                    e.Graphics.RotateTransform(270);
                    e.Graphics.DrawString(area.AxisY.Title, area.AxisY.TitleFont ?? this.Font, Brushes.Black, 0, 0);
                    e.Graphics.ResetTransform();
                }

                Func<DataPoint, bool> drawable = d => !double.IsNaN(d.YValues[0]) && !double.IsInfinity(d.YValues[0]);
                Series[] shown = this.Series.Where(s => s.ChartArea == area.Name).ToArray();
                DataPoint[] all = shown.SelectMany(s => s.Points).Where(drawable).ToArray();
                if (all.Length == 0)
                {
                    continue;
                }

                double xMin = double.IsNaN(area.AxisX.Minimum) ? all.Min(d => d.XValue) : area.AxisX.Minimum;
                double xMax = double.IsNaN(area.AxisX.Maximum) ? all.Max(d => d.XValue) : area.AxisX.Maximum;
                double yMin = double.IsNaN(area.AxisY.Minimum) ? Math.Min(0, all.Min(d => d.YValues[0])) : area.AxisY.Minimum;
                double yMax = double.IsNaN(area.AxisY.Maximum) ? all.Max(d => d.YValues[0]) : area.AxisY.Maximum;
                if (xMax <= xMin)
                {
                    xMax = xMin + 1;
                }

                if (yMax <= yMin)
                {
                    yMax = yMin + 1;
                }

                Func<double, float> toX = x => bounds.Left + (float)((x - xMin) / (xMax - xMin) * bounds.Width);
                Func<double, float> toY = y => bounds.Bottom - (float)((Math.Max(yMin, Math.Min(yMax, y)) - yMin) / (yMax - yMin) * bounds.Height);
                foreach (Series s in shown)
                {
                    PointF[] points = s.Points.Where(drawable).Select(d => new PointF(toX(d.XValue), toY(d.YValues[0]))).ToArray();
                    using (Pen pen = new Pen(s.Color))
                    using (SolidBrush brush = new SolidBrush(s.Color))
                    {
                        if (s.ChartType == SeriesChartType.Line && points.Length > 1)
                        {
                            e.Graphics.DrawLines(pen, points);
                        }
                        else if (s.ChartType == SeriesChartType.Point)
                        {
                            float size = Math.Max(2, s.MarkerSize);
                            foreach (PointF point in points)
                            {
                                e.Graphics.FillEllipse(brush, point.X - size / 2, point.Y - size / 2, size, size);
                            }
                        }
                        else if (s.ChartType == SeriesChartType.Column)
                        {
                            float width = bounds.Width / Math.Max(1, points.Length) * 0.8F;
                            float zero = toY(0);
                            foreach (PointF point in points)
                            {
                                e.Graphics.FillRectangle(brush, point.X - width / 2, Math.Min(point.Y, zero), width, Math.Abs(zero - point.Y));
                            }
                        }
                    }
                }
            }
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        public ChartArea this[string name]
        {
            get { return this.First(area => area.Name == name); }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart owner;

        public SeriesCollection(Chart owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            this.owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            this.owner.Invalidate();
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            this.AxisX = new Axis();
            this.AxisY = new Axis();
            this.Position = new ElementPosition();
        }

        public string Name { get; set; }

        public Color BackColor { get; set; }

        public int BorderWidth { get; set; }

        public Axis AxisX { get; private set; }

        public Axis AxisY { get; private set; }

        public ElementPosition Position { get; private set; }
    }

    public class Axis
    {
        public double Interval { get; set; }

        public double Minimum { get; set; } = double.NaN;

        public double Maximum { get; set; } = double.NaN;

        public string Title { get; set; }

        public Font TitleFont { get; set; }

        public TextOrientation TextOrientation { get; set; }
    }

    public class ElementPosition
    {
        public bool Auto { get; set; } = true;

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }
    }

    public class Legend
    {
        public Legend()
        {
            this.Position = new ElementPosition();
        }

        public string Name { get; set; }

        public int AutoFitMinFontSize { get; set; }

        public string DockedToChartArea { get; set; }

        public Docking Docking { get; set; }

        public Font Font { get; set; }

        public bool IsTextAutoFit { get; set; }

        public LegendItemOrder LegendItemOrder { get; set; }

        public LegendStyle LegendStyle { get; set; }

        public StringAlignment TitleAlignment { get; set; }

        public ElementPosition Position { get; private set; }
    }

    public class Series
    {
        public Series()
        {
            this.Points = new DataPointCollection();
            this.ChartArea = "ChartArea1";
        }

        public Series(string name)
            : this()
        {
            this.Name = name;
        }

        public string Name { get; set; }

        public string ChartArea { get; set; }

        public SeriesChartType ChartType { get; set; }

        public Color Color { get; set; }

        public string Legend { get; set; }

        public string LegendText { get; set; }

        public int MarkerSize { get; set; }

        public MarkerStyle MarkerStyle { get; set; }

        public DataPointCollection Points { get; private set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            this.Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }
}
