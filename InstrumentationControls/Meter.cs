using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A panel needle meter: a 100-degree arc scale across the top with ticks and numbers in
	/// ForeColor, its last fifth marked in DangerColor, a needle pivoting below the centre and Text
	/// as the readout at the bottom.
	/// </summary>
	public class Meter : RoundGaugeBase
	{
		private const float halfAngle = 50;
		private Color dangerColor = Color.Red;
		private int numberFrequency = 50;

		protected override Size DefaultSize
		{
			get { return new Size(160, 100); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Red")]
		[Description("Colour of the last fifth of the scale")]
		public Color DangerColor
		{
			get { return dangerColor; }
			set { dangerColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(50)]
		public int NumberFrequency
		{
			get { return numberFrequency; }
			set { numberFrequency = value; Invalidate(); }
		}

		/// <summary>
		/// The arc is as wide as the numbers at its ends allow; the pivot sits that radius below
		/// the number row, usually beneath the control, so only the needle's tip part shows.
		/// </summary>
		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			int fh = Font.Height;
			float nw = Math.Max(g.MeasureString(Minimum.ToString(), Font).Width, g.MeasureString(Maximum.ToString(), Font).Width);
			float radius = (w.Width / 2f - 2 - nw / 2) / (float)Math.Sin(halfAngle * Math.PI / 180) - 0.7f * fh;
			if (radius < 8)
				return;
			PointF c = new PointF(w.X + w.Width / 2f, w.Y + 1.2f * fh + radius);
			float textTop = w.Bottom - fh - 1, large = Math.Max(4f, fh / 2f);
			int danger = Maximum - (Maximum - Minimum) / 5;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Pen p = new Pen(ForeColor))
			{
				RoundScale.DrawArc(g, p, c, radius, -halfAngle, halfAngle);
				DrawTicks(g, p, c, radius, large / 2, large, 0, 2 * halfAngle);
			}
			using (Pen p = new Pen(dangerColor, 3))
				RoundScale.DrawArc(g, p, c, radius - 1, RoundScale.ValueToAngle(danger, Minimum, Maximum, 0, 2 * halfAngle), halfAngle);
			RoundScale.DrawNumbers(g, Font, ForeColor, c, radius + 0.7f * fh, Minimum, Maximum, numberFrequency, 0, 2 * halfAngle);
			using (Brush b = new SolidBrush(ForeColor))
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = StringAlignment.Center;
				g.DrawString(Text, Font, b, c.X, textTop, sf);
			}
			float angle = RoundScale.ValueToAngle(Value, Minimum, Maximum, 0, 2 * halfAngle);
			using (Pen p = new Pen(ForeColor, 2))
				g.DrawLine(p, RoundScale.PointAt(c, Math.Max(0, c.Y - textTop + 1), angle), RoundScale.PointAt(c, radius - 1, angle));
			g.SmoothingMode = SmoothingMode.Default;
		}
	}
}
