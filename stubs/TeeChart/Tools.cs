// Small stand-in for the third-party chart library (Steema.TeeChart.Tools), written from the
// project's callers: a cursor line drawn at a value of an axis.
using System.Drawing;
using Steema.TeeChart.Drawing;

namespace Steema.TeeChart.Tools
{
    public abstract class Tool
    {
        internal TChart chart;

        internal abstract bool Behind { get; }

        internal abstract void Draw(Graphics g, Rectangle plot);
    }

    public class ColorLine : Tool
    {
        double value;

        public Axis Axis { get; set; }
        public bool DragRepaint { get; set; }
        public bool Draw3D { get; set; }
        /// <summary>Drawn before the series instead of over them.</summary>
        public bool DrawBehind { get; set; }
        public ChartPen Pen { get; } = new ChartPen(Color.Red);
        public double Value
        {
            get { return value; }
            set { this.value = value; if (chart != null) chart.Invalidate(); }
        }

        internal override bool Behind { get { return DrawBehind; } }

        internal override void Draw(Graphics g, Rectangle plot)
        {
            if (Axis == null || !Pen.Visible) return;
            float p = Axis.CalcPosValue(Value);
            using (System.Drawing.Pen pen = Pen.Create())
                if (Axis.Horizontal)
                    g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
                else
                    g.DrawLine(pen, plot.Left, p, plot.Right, p);
        }
    }
}
