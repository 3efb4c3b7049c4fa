/*
 * Draws a shaded round lamp in ForeColor: a circle sized to the smaller side of the work area and
 * centred in it, filled with a path gradient whose highlight sits toward the upper left, then
 * outlined with a darker rim.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A lamp in ForeColor, lit from the upper left, centred in the work area.
	/// </summary>
	[ToolboxBitmap(typeof(Light))]
	public class Light : WidgetBase
	{
		private LightStyle style = LightStyle.Circle;

		[DefaultValue(LightStyle.Circle)]
		[Category("Appearance")]
		[Description("Shape of the lamp")]
		public LightStyle Style
		{
			get { return style; }
			set
			{
				if (style != value)
				{
					style = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			// Two pixels less than the smaller side leaves room for the rim; for a 30x20 work
			// area, d is 18 and the lamp sits at offset (6, 1).
			int d = Math.Min(w.Width, w.Height) - 2;
			if (d <= 0)
				return;
			Rectangle lamp = new Rectangle(w.X + (w.Width - d) / 2, w.Y + (w.Height - d) / 2, d, d);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath gp = new GraphicsPath())
			{
				gp.AddEllipse(lamp);
				using (PathGradientBrush b = new PathGradientBrush(gp))
				{
					// The highlight centre lies a third of the diameter in from the left and top.
					b.CenterPoint = new PointF(lamp.X + d / 3f, lamp.Y + d / 3f);
					b.CenterColor = GraphicsUtils.MixColors(ForeColor, Color.White, 0.7f);
					b.SurroundColors = new Color[] { ForeColor };
					g.FillPath(b, gp);
				}
			}
			using (Pen rim = new Pen(ForeColor.ScaleColor(0.5f)))
				g.DrawEllipse(rim, lamp);
		}
	}
}
