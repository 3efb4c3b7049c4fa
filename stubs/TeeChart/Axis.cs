// Small stand-in for the third-party chart library (Steema.TeeChart axes), written from the
// project's callers: the time axis at the bottom and the vertical axes the forms bind series to.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;

namespace Steema.TeeChart
{
    public enum AxisLabelStyle { Auto, Value, Text }

    /// <summary>Grid and tick lines of an axis.</summary>
    public class AxisLinePen : ChartPen
    {
        public AxisLinePen(Color color) : base(color) { }

        public bool Centered { get; set; }
        public double ZPosition { get; set; }
        public int Length { get; set; } = 4;
    }

    public class AxisLabels
    {
        public string DateTimeFormat { get; set; }
        public bool ExactDateTime { get; set; }
        public ChartFont Font { get; } = new ChartFont();
        public bool OnAxis { get; set; }
        public AxisLabelStyle Style { get; set; }
        public string ValueFormat { get; set; } = "#,##0.###";
    }

    /// <summary>Text block: the chart header, the legend title and the axis titles.</summary>
    public class Title
    {
        public string[] Lines { get; set; } = new string[0];
        public string Text { get { return string.Join(" ", Lines); } set { Lines = new string[] { value }; } }
        public string Caption { get { return Text; } set { Text = value; } }
        public bool Visible { get; set; } = true;
        public int Angle { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.White);
        public ChartFont Font { get; } = new ChartFont();
        public ChartPen Pen { get; } = new ChartPen(Color.Black);
        public TextShapeStyle ShapeStyle { get; set; }
    }

    public class Axis
    {
        internal TChart chart;
        /// <summary>Pixel range along the axis and its place across it, set at each paint.</summary>
        internal float IStartPos, IEndPos, IPos;
        /// <summary>The range drawn at the last paint (never empty).</summary>
        internal double Lo, Hi = 1;
        double minimum, maximum;
        bool visible = true;

        public Axis(IContainer container) { }

        internal Axis(TChart chart, bool horizontal, bool otherSide)
        {
            this.chart = chart;
            Horizontal = horizontal;
            OtherSide = otherSide;
        }

        public bool AutomaticMinimum { get; set; } = true;
        public bool AutomaticMaximum { get; set; } = true;
        public bool Automatic
        {
            get { return AutomaticMinimum && AutomaticMaximum; }
            set { AutomaticMinimum = AutomaticMaximum = value; }
        }
        public bool Horizontal { get; set; }
        public bool OtherSide { get; set; }
        public ChartPen AxisPen { get; } = new ChartPen(Color.Black);
        /// <summary>Percent of the chart height (width for a horizontal axis) where the axis begins and ends.</summary>
        public double StartPosition { get; set; }
        public double EndPosition { get; set; } = 100;
        /// <summary>Percent of the chart width (height) the axis is moved inwards from its side.</summary>
        public double RelativePosition { get; set; }
        public double ZPosition { get; set; }
        public double Increment { get; set; }
        public double Minimum { get { return minimum; } set { minimum = value; Changed(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public AxisLinePen Grid { get; } = new AxisLinePen(Color.Gray) { Style = System.Drawing.Drawing2D.DashStyle.Dot };
        public AxisLabels Labels { get; } = new AxisLabels();
        public AxisLinePen MinorTicks { get; } = new AxisLinePen(Color.Black);
        public AxisLinePen Ticks { get; } = new AxisLinePen(Color.Black);
        public AxisLinePen TicksInner { get; } = new AxisLinePen(Color.Black);
        public Title Title { get; } = new Title();

        /// <summary>Smallest X value of the shown series on this axis.</summary>
        public double MinXValue { get { double min, max; Range(true, out min, out max); return min; } }

        public double MaxXValue { get { double min, max; Range(true, out min, out max); return max; } }

        /// <summary>The axis value at a pixel position of the chart control.</summary>
        public double CalcPosPoint(int pixel)
        {
            double f = (pixel - IStartPos) / (IEndPos - IStartPos);
            return Horizontal ? Lo + f * (Hi - Lo) : Hi - f * (Hi - Lo);
        }

        internal float CalcPosValue(double value)
        {
            double f = (value - Lo) / (Hi - Lo);
            double p = Horizontal ? IStartPos + f * (IEndPos - IStartPos) : IEndPos - f * (IEndPos - IStartPos);
            return (float)Math.Max(-100000, Math.Min(100000, p));
        }

        internal bool Owns(Series s)
        {
            return Horizontal || s.VertAxisObject == this;
        }

        /// <summary>Range of the X (or Y) values of the shown series on this axis; 0..0 without data.</summary>
        internal void Range(bool x, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;
            if (chart != null)
                foreach (Series s in chart.Series)
                    if (s.Visible && Owns(s))
                        for (int i = 0; i < s.Count; i++)
                        {
                            double v = x ? s.XValues[i] : s.YValues[i];
                            if (v < min) min = v;
                            if (v > max) max = v;
                        }
            if (min > max) min = max = 0;
        }

        /// <summary>Takes the automatic ends from the data and fixes the range to draw.</summary>
        internal void AdjustRange()
        {
            double min, max;
            Range(Horizontal, out min, out max);
            if (AutomaticMinimum) minimum = min;
            if (AutomaticMaximum) maximum = max;
            Lo = minimum;
            Hi = maximum > minimum ? maximum : minimum + 1;
        }

        void Changed()
        {
            if (chart != null) chart.Invalidate();
        }
    }

    public class CustomAxes : Collection<Axis>
    {
        readonly TChart chart;

        internal CustomAxes(TChart chart) { this.chart = chart; }

        protected override void InsertItem(int index, Axis item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Axes
    {
        internal Axes(TChart chart)
        {
            Bottom = new Axis(chart, true, false);
            Top = new Axis(chart, true, true);
            Left = new Axis(chart, false, false);
            Right = new Axis(chart, false, true);
            Depth = new Axis(chart, false, false);
            DepthTop = new Axis(chart, false, false);
            Custom = new CustomAxes(chart);
        }

        public Axis Bottom { get; private set; }
        public Axis Top { get; private set; }
        public Axis Left { get; private set; }
        public Axis Right { get; private set; }
        public Axis Depth { get; private set; }
        public Axis DepthTop { get; private set; }
        public CustomAxes Custom { get; private set; }
        public bool DrawBehind { get; set; }
    }

    public class GetAxisLabelEventArgs : EventArgs
    {
        internal GetAxisLabelEventArgs(Series series, int valueIndex, string labelText)
        {
            Series = series;
            ValueIndex = valueIndex;
            LabelText = labelText;
        }

        /// <summary>The series whose point the label belongs to; null for a value label.</summary>
        public Series Series { get; private set; }
        /// <summary>Index of that point, -1 for a value label.</summary>
        public int ValueIndex { get; private set; }
        public string LabelText { get; set; }
    }

    public delegate void GetAxisLabelEventHandler(object sender, GetAxisLabelEventArgs e);
}
