// Small stand-in for the third-party chart library (Steema.TeeChart.Styles), written from the
// project's callers: line series of (x, y, colour) points drawn against their axes.
using System.Collections.Generic;
using System.Drawing;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Styles
{
    public enum ArrowHeadStyles { None }

    public enum PointerStyles { Rectangle }

    public enum VerticalAxis { Left, Custom }

    public enum ValueListOrder { None, Ascending }

    public class ValueList
    {
        internal readonly List<double> Values = new List<double>();

        public string DataMember { get; set; }
        public bool DateTime { get; set; }
        public ValueListOrder Order { get; set; }
        public int Count { get { return Values.Count; } }
        public double this[int index] { get { return Values[index]; } }
    }

    public class Callout
    {
        public ArrowHeadStyles ArrowHead { get; set; }
        public int ArrowHeadSize { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.Black);
        public int Distance { get; set; }
        public bool Draw3D { get; set; }
        public int Length { get; set; }
        public PointerStyles Style { get; set; }
    }

    public class MarksSymbol
    {
        public Shadow Shadow { get; } = new Shadow();
    }

    /// <summary>Point marks; the stand-in does not draw them.</summary>
    public class SeriesMarks
    {
        public Callout Callout { get; } = new Callout();
        public Shadow Shadow { get; } = new Shadow();
        public MarksSymbol Symbol { get; } = new MarksSymbol();
        public bool Visible { get; set; }
    }

    public class Series
    {
        internal TChart chart;
        internal readonly List<Color> Colors = new List<Color>();
        protected readonly ChartPen pen = new ChartPen(Color.Red);
        bool visible = true;
        int updating;

        /// <summary>Line colour; with ColorEach every segment takes the colour of its end point instead.
        /// A transparent point colour always leaves the segment into it out.</summary>
        public Color Color { get { return pen.Color; } set { pen.Color = value; Repaint(); } }
        public bool ColorEach { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Repaint(); } }
        public string Title { get; set; }
        public string ValueFormat { get; set; }
        public VerticalAxis VertAxis { get; set; }
        public Axis CustomVertAxis { get; set; }
        public SeriesMarks Marks { get; } = new SeriesMarks();
        public ValueList XValues { get; } = new ValueList();
        public ValueList YValues { get; } = new ValueList();
        public int Count { get { return XValues.Count; } }

        internal Axis VertAxisObject
        {
            get { return VertAxis == VerticalAxis.Custom && CustomVertAxis != null ? CustomVertAxis : chart.Axes.Left; }
        }

        public int Add(double x, double y, Color color)
        {
            XValues.Values.Add(x);
            YValues.Values.Add(y);
            Colors.Add(color);
            if (updating == 0) Repaint();
            return Count - 1;
        }

        /// <summary>Adds a point at the next index as X.</summary>
        public int Add(double y, Color color)
        {
            return Add(Count, y, color);
        }

        public void Clear()
        {
            XValues.Values.Clear();
            YValues.Values.Clear();
            Colors.Clear();
            Repaint();
        }

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            Repaint();
        }

        public void Repaint()
        {
            if (chart != null && updating == 0) chart.Invalidate();
        }
    }

    public class FastLine : Series
    {
        public ChartPen LinePen { get { return pen; } }
        /// <summary>False skips points that fall in the pixel column of the point before.</summary>
        public bool DrawAllPoints { get; set; } = true;
        public bool IgnoreNulls { get; set; }
    }

    public class Line : Series
    {
        public Line(Chart chart)
        {
            chart.Owner.Series.Add(this);
        }
    }
}
