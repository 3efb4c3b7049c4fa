using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace InstrumentationControls
{
	/// <summary>
	/// A vertical tape scale sliding behind a fixed pointer across the middle: the scale value
	/// under the pointer is Value, larger values above. The window shows half the range. Ticks go
	/// every twentieth of the range on both sides, numbered every tenth, in ForeColor; the tape
	/// ends at Minimum and Maximum.
	/// </summary>
	[ToolboxBitmap(typeof(SlidingGauge))]
	public class SlidingGauge : ValuePresenter
	{
		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			int range = Maximum - Minimum;
			if (range <= 0 || w.Width <= 0 || w.Height <= 0)
				return;
			float scale = w.Height * 2f / range, cy = w.Y + w.Height / 2f;
			GraphicsState state = g.Save();
			g.SetClip(w);
			using (Pen pen = new Pen(ForeColor))
			using (Brush brush = new SolidBrush(ForeColor))
			{
				for (int i = 0; i <= 20; i++)
				{
					int v = Minimum + range * i / 20;
					float y = cy - (v - Value) * scale, len = w.Width * (i % 2 == 0 ? 0.25f : 0.12f);
					g.DrawLine(pen, w.X, y, w.X + len, y);
					g.DrawLine(pen, w.Right - 1 - len, y, w.Right - 1, y);
					if (i % 2 == 0)
					{
						string s = FormatValue(v);
						SizeF size = g.MeasureString(s, Font);
						g.DrawString(s, Font, brush, w.X + (w.Width - size.Width) / 2, y - size.Height / 2);
					}
				}
			}
			// The pointer: a red triangle at each side pointing in at the middle.
			float t = Math.Min(8f, w.Width / 6f);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.FillPolygon(Brushes.Red, new PointF[] { new PointF(w.X, cy - t / 2), new PointF(w.X + t, cy), new PointF(w.X, cy + t / 2) });
			g.FillPolygon(Brushes.Red, new PointF[] { new PointF(w.Right, cy - t / 2), new PointF(w.Right - t, cy), new PointF(w.Right, cy + t / 2) });
			g.Restore(state);
		}
	}
}
