using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A thermometer on the slider scale: a bulb at the Minimum end of the bar and a glass column
	/// BarWidth thick, filled up to Value. The bulb is IndicatorWidth across (at least BarWidth
	/// + 4), so it fits the strip the layout keeps; the scale starts past it.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(AdvancedThermometer))]
	public class AdvancedThermometer : AdvancedSliderBase
	{
		/// <summary>
		/// The base strip less the bulb at the Minimum end: left, or bottom when vertical.
		/// </summary>
		protected override Rectangle IndicatorRectangle
		{
			get
			{
				Rectangle r = base.IndicatorRectangle;
				if (Orientation == Orientation.Vertical)
					r.Height -= BulbSize;
				else
				{
					r.X += BulbSize;
					r.Width -= BulbSize;
				}
				return r;
			}
		}

		private int BulbSize
		{
			get { return Math.Max(IndicatorWidth, BarWidth + 4); }
		}

		protected override void DrawBar(Graphics g)
		{
			Rectangle bar = BarRectangle;
			Point bulb, end;
			if (Orientation == Orientation.Vertical)
			{
				bulb = new Point(CenterLine, bar.Bottom - BulbSize / 2);
				end = new Point(CenterLine, bar.Y);
			}
			else
			{
				bulb = new Point(bar.X + BulbSize / 2, CenterLine);
				end = new Point(bar.Right, CenterLine);
			}
			Thermometer.DrawGlass(g, bulb, BulbSize, end, ValueToPoint(Value), BarWidth);
		}
	}

	/// <summary>
	/// A plain upright thermometer showing Value over Minimum..Maximum, with ten scale steps
	/// numbered at every other one in ForeColor.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(Thermometer))]
	public class Thermometer : ValuePresenter
	{
		protected override Size DefaultSize
		{
			get { return new Size(64, 200); }
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle wr = WorkRectangle;
			int w = Math.Max(4, wr.Width / 6), x = wr.X + wr.Width / 3;
			// The scale runs from just above the bulb (twice the column width) to the column top.
			int bottom = wr.Bottom - w * 3, top = wr.Y + w;
			double k = Maximum == Minimum ? 0 : (double)(Value - Minimum) / (Maximum - Minimum);
			DrawGlass(g, new Point(x, wr.Bottom - w * 3 / 2), w * 2, new Point(x, top), new Point(x, bottom - (int)(k * (bottom - top))), w);
			using (Pen pen = new Pen(ForeColor))
			using (Brush brush = new SolidBrush(ForeColor))
			{
				for (int i = 0; i <= 10; i++)
				{
					int y = bottom - i * (bottom - top) / 10;
					g.DrawLine(pen, x + w, y, x + w + (i % 2 == 0 ? 6 : 3), y);
					if (i % 2 == 0)
						g.DrawString(FormatValue(Minimum + i * (Maximum - Minimum) / 10), Font, brush, x + w + 7, y - Font.Height / 2);
				}
			}
		}

		/// <summary>
		/// Paints a glass column of the given width from the bulb centre to end, the bulb of
		/// diameter d and the red liquid from the bulb up to level.
		/// </summary>
		internal static void DrawGlass(Graphics g, Point bulb, int d, Point end, Point level, int width)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Pen edge = new Pen(Color.Gray, width + 2))
			using (Pen glass = new Pen(Color.WhiteSmoke, width))
			using (Pen liquid = new Pen(Color.Red, Math.Max(2, width / 2)))
			{
				edge.StartCap = edge.EndCap = glass.StartCap = glass.EndCap = liquid.StartCap = liquid.EndCap = LineCap.Round;
				g.DrawLine(edge, bulb, end);
				g.DrawLine(glass, bulb, end);
				Rectangle b = new Rectangle(bulb.X - d / 2, bulb.Y - d / 2, d, d);
				g.FillEllipse(Brushes.Gray, Rectangle.Inflate(b, 1, 1));
				GraphicsUtils.FillShape3D(g, b, ShapeKinds.Round, Color.Red, false);
				g.DrawLine(liquid, bulb, level);
			}
			g.SmoothingMode = SmoothingMode.Default;
		}
	}
}
