using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace InstrumentationControls
{
	/// <summary>
	/// Round-scale drawing shared by the round widgets. Angles are in degrees, clockwise from
	/// 12 o'clock. A scale spans total degrees centred on center, Minimum at the start; a negative
	/// total runs the scale counter-clockwise.
	/// </summary>
	internal static class RoundScale
	{
		/// <summary>
		/// Angle of value on the scale; an empty range puts every value at the start.
		/// </summary>
		internal static float ValueToAngle(int value, int minimum, int maximum, float center, float total)
		{
			float k = maximum > minimum ? (float)(value - minimum) / (maximum - minimum) : 0f;
			return center - total / 2 + total * k;
		}

		/// <summary>
		/// The centre of r.
		/// </summary>
		internal static PointF Center(Rectangle r)
		{
			return new PointF(r.X + r.Width / 2f, r.Y + r.Height / 2f);
		}

		/// <summary>
		/// The point radius away from c at angle.
		/// </summary>
		internal static PointF PointAt(PointF c, float radius, float angle)
		{
			double a = angle * Math.PI / 180;
			return new PointF(c.X + radius * (float)Math.Sin(a), c.Y - radius * (float)Math.Cos(a));
		}

		/// <summary>
		/// Arc of radius around c from angle from to angle to.
		/// </summary>
		internal static void DrawArc(Graphics g, Pen pen, PointF c, float radius, float from, float to)
		{
			if (radius > 0 && from != to)
				g.DrawArc(pen, c.X - radius, c.Y - radius, 2 * radius, 2 * radius, Math.Min(from, to) - 90, Math.Abs(to - from));
		}

		/// <summary>
		/// Radial ticks every step from minimum to maximum, from radius - length out to radius.
		/// </summary>
		internal static void DrawTicks(Graphics g, Pen pen, PointF c, float radius, float length,
			int minimum, int maximum, int step, float center, float total)
		{
			for (int v = minimum; step > 0 && v <= maximum; v += step)
			{
				float a = ValueToAngle(v, minimum, maximum, center, total);
				g.DrawLine(pen, PointAt(c, radius - length, a), PointAt(c, radius, a));
			}
		}

		/// <summary>
		/// Numbers every step from minimum to maximum, centred on radius. On a full circle the
		/// maximum falls on the minimum and is left out.
		/// </summary>
		internal static void DrawNumbers(Graphics g, Font font, Color color, PointF c, float radius,
			int minimum, int maximum, int step, float center, float total)
		{
			for (int v = minimum; step > 0 && v <= maximum; v += step)
			{
				if (v == maximum && v != minimum && Math.Abs(total) >= 360)
					break;
				DrawText(g, v.ToString(), font, color, PointAt(c, radius, ValueToAngle(v, minimum, maximum, center, total)));
			}
		}

		/// <summary>
		/// s centred on p.
		/// </summary>
		internal static void DrawText(Graphics g, string s, Font font, Color color, PointF p)
		{
			using (Brush b = new SolidBrush(color))
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = sf.LineAlignment = StringAlignment.Center;
				g.DrawString(s, font, b, p, sf);
			}
		}

		/// <summary>
		/// A needle from c at angle: tapered from width at the pivot to a point at length, with a
		/// short tail behind the pivot.
		/// </summary>
		internal static void DrawNeedle(Graphics g, Color color, PointF c, float length, float width, float angle)
		{
			PointF[] pts = new PointF[]
			{
				PointAt(c, length, angle), PointAt(c, width / 2, angle + 90),
				PointAt(c, length / 6, angle + 180), PointAt(c, width / 2, angle - 90)
			};
			SmoothingMode mode = g.SmoothingMode;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Brush b = new SolidBrush(color))
				g.FillPolygon(b, pts);
			g.SmoothingMode = mode;
		}
	}
}
