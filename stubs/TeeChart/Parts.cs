// Small stand-in for the third-party chart library (Steema.TeeChart), written from the project's
// callers: the setting groups of the chart control and its series and tool lists.
using System.Collections.ObjectModel;
using System.Drawing;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    public enum LegendAlignments { Right, Left }

    public enum LegendTextStyles { Plain }

    public enum ScrollModes { None, Vertical }

    public enum ZoomDirections { Horizontal }

    public class LegendSymbol
    {
        public bool DefaultPen { get; set; }
        public ChartPen Pen { get; } = new ChartPen(Color.Black);
        public bool Visible { get; set; } = true;
    }

    public class Legend
    {
        public bool Visible { get; set; } = true;
        public LegendAlignments Alignment { get; set; }
        public ChartBevel Bevel { get; } = new ChartBevel();
        public int BorderRound { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.White);
        public Gradient Gradient { get; } = new Gradient();
        /// <summary>Each item gets a check box that shows and hides its series.</summary>
        public bool CheckBoxes { get; set; }
        public ChartPen DividingLines { get; } = new ChartPen(Color.Black);
        public ChartFont Font { get; } = new ChartFont();
        /// <summary>Item text in the colour of its series.</summary>
        public bool FontSeriesColor { get; set; }
        public int HorizMargin { get; set; }
        public ChartPen Pen { get; } = new ChartPen(Color.Black);
        /// <summary>The plot area leaves room for the legend; false lays the legend over it.</summary>
        public bool ResizeChart { get; set; } = true;
        public Shadow Shadow { get; } = new Shadow();
        public TextShapeStyle ShapeStyle { get; set; }
        public LegendSymbol Symbol { get; } = new LegendSymbol();
        public LegendTextStyles TextStyle { get; set; }
        public Title Title { get; } = new Title();
        /// <summary>Top of the legend, percent of the plot height.</summary>
        public int TopLeftPos { get; set; }
        public bool Transparent { get; set; }
    }

    public class TeePanel
    {
        public ChartBevel Bevel { get; } = new ChartBevel();
        public int BorderRound { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.FromArgb(224, 224, 224));
        public Color Color { get { return Brush.Color; } set { Brush.Color = value; } }
        public Gradient Gradient { get; } = new Gradient();
        /// <summary>Margins around the chart, percent of its size.</summary>
        public double MarginBottom { get; set; } = 3;
        public double MarginLeft { get; set; } = 3;
        public double MarginTop { get; set; } = 3;
        public ChartPen Pen { get; } = new ChartPen(Color.Black);
        public Shadow Shadow { get; } = new Shadow();
    }

    public class Aspect
    {
        public double ElevationFloat { get; set; }
        public double RotationFloat { get; set; }
        public bool View3D { get; set; }
        public int Zoom { get; set; }
    }

    public class Wall
    {
        public bool AutoHide { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.White);
        public bool Visible { get; set; }
    }

    public class Walls
    {
        public Wall Back { get; } = new Wall();
        public Wall Bottom { get; } = new Wall();
        public Wall Left { get; } = new Wall();
        public Wall Right { get; } = new Wall();
        public bool View3D { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>Mouse zoom: dragging right selects the time span to show, dragging left undoes it.</summary>
    public class Zoom
    {
        public bool Animated { get; set; }
        public ChartBrush Brush { get; } = new ChartBrush(Color.LightBlue);
        public ZoomDirections Direction { get; set; }
        /// <summary>Shortest drag, in pixels, that zooms or undoes.</summary>
        public int MinPixels { get; set; } = 16;
        public ChartPen Pen { get; } = new ChartPen(Color.Blue);
    }

    public class Panning
    {
        public ScrollModes Allow { get; set; }
    }

    /// <summary>The chart a series is created on (the pocket chart's Chart).</summary>
    public class Chart
    {
        internal Chart(TChart owner) { Owner = owner; }

        internal TChart Owner { get; private set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly TChart chart;

        internal SeriesCollection(TChart chart) { this.chart = chart; }

        /// <summary>A series already on the chart is not added twice.</summary>
        protected override void InsertItem(int index, Series item)
        {
            if (Contains(item)) return;
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class ToolsCollection : Collection<Tool>
    {
        readonly TChart chart;

        internal ToolsCollection(TChart chart) { this.chart = chart; }

        protected override void InsertItem(int index, Tool item)
        {
            item.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }
}
