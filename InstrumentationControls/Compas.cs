using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace InstrumentationControls
{
	/// <summary>
	/// A compass showing the heading Value in degrees (0..360, north at the top, clockwise): a
	/// round card with ticks every 10 degrees, numbers every 30 and N, E, S, W inside, and a needle
	/// with a red end pointing to the heading.
	/// </summary>
	[ToolboxBitmap(typeof(Compas))]
	public class Compas : ValuePresenter
	{
		public Compas()
		{
			Maximum = 360;
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			float radius = Math.Min(w.Width, w.Height) / 2f - 2;
			if (radius < 8)
				return;
			PointF c = RoundScale.Center(w);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			GraphicsUtils.FillShape3D(g, Rectangle.Round(new RectangleF(c.X - radius, c.Y - radius, 2 * radius, 2 * radius)), ShapeKinds.Ellipse, Color.Silver, false);
			float card = radius * 0.92f;
			using (Brush b = new SolidBrush(Color.White))
				g.FillEllipse(b, c.X - card, c.Y - card, 2 * card, 2 * card);
			// 0 at the top: the 360-degree scale is centred on 180.
			using (Pen pen = new Pen(ForeColor))
			{
				RoundScale.DrawTicks(g, pen, c, card, card / 12, 0, 360, 10, 180, 360);
				pen.Width = 2;
				RoundScale.DrawTicks(g, pen, c, card, card / 6, 0, 360, 30, 180, 360);
			}
			RoundScale.DrawNumbers(g, Font, ForeColor, c, card * 0.75f, 0, 360, 30, 180, 360);
			using (Font bold = new Font(Font, FontStyle.Bold))
				for (int i = 0; i < 4; i++)
					RoundScale.DrawText(g, "NESW".Substring(i, 1), bold, i == 0 ? Color.Red : ForeColor, RoundScale.PointAt(c, card * 0.55f, i * 90));
			RoundScale.DrawNeedle(g, Color.Silver, c, card * 0.45f, card / 8, Value + 180);
			RoundScale.DrawNeedle(g, Color.Red, c, card * 0.45f, card / 8, Value);
			g.FillEllipse(Brushes.DimGray, c.X - 3, c.Y - 3, 6, 6);
		}
	}
}
