// Stand-in for System.Windows.Forms.DataVisualization.Charting, compiled only off Windows: Mono's
// assembly throws NotImplementedException on the first ChartAreas.Add. It keeps the points and axis
// values the program sets and reads back, and paints each enabled series as a line across the axis
// range, or across the points' range where no range was set. Only the members the program calls.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum DateTimeIntervalType
    {
        Auto,
        Milliseconds
    }

    public enum ScrollBarButtonStyles
    {
        None,
        SmallScroll,
        All
    }

    public class Chart : Control
    {
        private static readonly Color[] SeriesColors = { Color.Red, Color.Green, Color.Blue };

        public NamedCollection<ChartArea> ChartAreas { get; } = new NamedCollection<ChartArea>();

        public NamedCollection<Series> Series { get; } = new NamedCollection<Series>();

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>
        /// Axis ranges the program did not set are worked out from the points at each paint.
        /// </summary>
        public void ResetAutoValues()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
            {
                return;
            }
            ChartArea area = ChartAreas[0];
            Rectangle plot = new Rectangle(50, 8, Width - 60, Height - 36);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            e.Graphics.DrawRectangle(Pens.Gray, plot);

            List<DataPoint> all = Series.Where(s => s.Enabled).SelectMany(s => s.Points).ToList();
            double xMin = Pick(area.AxisX.Minimum, all.Select(p => p.XValue), Enumerable.Min);
            double xMax = Pick(area.AxisX.Maximum, all.Select(p => p.XValue), Enumerable.Max);
            double yMin = Pick(area.AxisY.Minimum, all.Select(p => p.YValues[0]), Enumerable.Min);
            double yMax = Pick(area.AxisY.Maximum, all.Select(p => p.YValues[0]), Enumerable.Max);
            if (area.AxisX.IsMarginVisible)
            {
                double margin = (xMax - xMin) * 0.05;
                xMin -= margin;
                xMax += margin;
            }
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;

            e.Graphics.DrawString(yMax.ToString("G4", CultureInfo.InvariantCulture), Font, Brushes.Black, 0, plot.Top);
            e.Graphics.DrawString(yMin.ToString("G4", CultureInfo.InvariantCulture), Font, Brushes.Black, 0, plot.Bottom - Font.Height);
            e.Graphics.DrawString(area.AxisY.Title ?? "", Font, Brushes.Black, plot.Left, plot.Bottom + 4);

            for (int index = 0; index < Series.Count; index++)
            {
                Series series = Series[index];
                if (!series.Enabled || series.Points.Count < 2)
                {
                    continue;
                }
                PointF[] line = series.Points.Select(p => new PointF(
                    plot.Left + (float)((p.XValue - xMin) / (xMax - xMin) * plot.Width),
                    plot.Bottom - (float)((Clamp(p.YValues[0], yMin, yMax) - yMin) / (yMax - yMin) * plot.Height))).ToArray();
                using (Pen pen = new Pen(SeriesColors[index % SeriesColors.Length]))
                {
                    e.Graphics.DrawLines(pen, line);
                }
            }
        }

        private static double Pick(double set, IEnumerable<double> values, Func<IEnumerable<double>, double> auto)
        {
            if (!double.IsNaN(set))
            {
                return set;
            }
            List<double> list = values.Where(v => !double.IsNaN(v) && !double.IsInfinity(v)).ToList();
            return list.Count == 0 ? 0 : auto(list);
        }

        private static double Clamp(double value, double min, double max)
        {
            return double.IsNaN(value) ? min : Math.Max(min, Math.Min(max, value));
        }
    }

    public class NamedCollection<T> : List<T> where T : INamed
    {
        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new KeyNotFoundException(name);
            }
        }
    }

    public interface INamed
    {
        string Name { get; }
    }

    public class ChartArea : INamed
    {
        public string Name { get; set; }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public Cursor CursorX { get; } = new Cursor();

        public Cursor CursorY { get; } = new Cursor();
    }

    public class Axis
    {
        /// <summary>
        /// NaN until the program sets a value: the range then comes from the points.
        /// </summary>
        public double Minimum { get; set; } = double.NaN;

        public double Maximum { get; set; } = double.NaN;

        public string Title { get; set; }

        public bool IsMarginVisible { get; set; } = true;

        public LabelStyle LabelStyle { get; } = new LabelStyle();

        public AxisScaleView ScaleView { get; } = new AxisScaleView();

        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class AxisScaleView
    {
        public bool Zoomable { get; set; }

        public double SmallScrollMinSize { get; set; }

        public DateTimeIntervalType SmallScrollMinSizeType { get; set; }

        /// <summary>
        /// The stand-in always shows the whole range, so there is no zoom to undo.
        /// </summary>
        public void ZoomReset(int numberOfViews)
        {
        }
    }

    /// <summary>
    /// The stand-in draws no scroll bars; it keeps what the program sets.
    /// </summary>
    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }

        public ScrollBarButtonStyles ButtonStyle { get; set; } = ScrollBarButtonStyles.All;
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }

        public bool IsUserSelectionEnabled { get; set; }

        public bool AutoScroll { get; set; }

        public double Interval { get; set; }

        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class Series : INamed
    {
        public string Name { get; set; }

        public string ChartArea { get; set; }

        public bool Enabled { get; set; } = true;

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPoint
    {
        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : List<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
        }

        /// <summary>
        /// Playback passes text: a Y that is not a number plots as 0, and an X that is not a
        /// number (a time stamp) takes the point's index, as a chart does with category labels.
        /// </summary>
        public void AddXY(object xValue, params object[] yValue)
        {
            double x;
            if (!double.TryParse(Convert.ToString(xValue, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out x))
            {
                x = Count;
            }
            double y;
            double.TryParse(Convert.ToString(yValue[0], CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out y);
            AddXY(x, y);
        }

        public DataPoint FindMaxByValue(string valueName = "Y")
        {
            return Count == 0 ? null : this.OrderByDescending(p => p.YValues[0]).First();
        }

        public DataPoint FindMinByValue(string valueName = "Y")
        {
            return Count == 0 ? null : this.OrderBy(p => p.YValues[0]).First();
        }
    }
}
