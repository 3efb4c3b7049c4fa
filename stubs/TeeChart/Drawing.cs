// Small stand-in for the third-party chart library (Steema.TeeChart.Drawing), written from the
// project's callers: the pen, brush, font and frame settings the scanner forms give the chart.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Steema.TeeChart.Drawing
{
    public enum TextShapeStyle { Rectangle, RoundRectangle }

    /// <summary>
    /// This stub defines only None, while the library's BevelStyles also offers Lowered and Raised.
    /// </summary>
    public enum BevelStyles { None }

    public class ChartPen
    {
        public ChartPen(Color color) { Color = color; }

        public Color Color { get; set; }
        public int Width { get; set; } = 1;
        public bool Visible { get; set; } = true;
        public DashStyle Style { get; set; }
        public LineCap EndCap { get; set; }
        public DashCap DashCap { get; set; }
        /// <summary>Percent: 0 is opaque, 100 invisible.</summary>
        public int Transparency { get; set; }

        internal Pen Create()
        {
            Pen pen = new Pen(Color.FromArgb(Color.A * (100 - Transparency) / 100, Color), Width);
            pen.DashStyle = Style;
            pen.EndCap = EndCap;
            return pen;
        }
    }

    public class Gradient
    {
        public bool Sigma { get; set; }
        public float SigmaFocus { get; set; }
        public int Transparency { get; set; }
        public Color StartColor { get; set; }
        public Color MiddleColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class ChartBrush
    {
        public ChartBrush(Color color) { Color = color; }

        public Color Color { get; set; }
        public Color ForegroundColor { get; set; }
        public Gradient Gradient { get; } = new Gradient();
    }

    public class ChartFont
    {
        Font font;

        public ChartBrush Brush { get; } = new ChartBrush(Color.Black);
        public bool Bold { get; set; }
        public int Size { get; set; } = 8;

        internal Font Get()
        {
            if (font == null || font.Bold != Bold || (int)font.Size != Size)
                font = new Font(FontFamily.GenericSansSerif, Size, Bold ? FontStyle.Bold : FontStyle.Regular);
            return font;
        }
    }

    public class Shadow
    {
        public ChartBrush Brush { get; } = new ChartBrush(Color.DarkGray);
        public int Height { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartBevel
    {
        public Color ColorTwo { get; set; }
        public BevelStyles Outer { get; set; }
    }
}
