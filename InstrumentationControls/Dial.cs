using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Base of Dial and Knob: a raised face of DialColor with a mark at Value, ticks and numbers
	/// around it. The scales of Dial, Knob and MultiPositionSwitch span Span degrees centred at
	/// 12 o'clock, the gap at the bottom; a click or drag turns them to the mouse's angle.
	/// </summary>
	public abstract class DialBase : ValuePresenter
	{
		internal const float Span = 270f;

		private Color dialColor = Color.Gainsboro;
		private bool showNumbers = true;
		private bool showTicks = true;

		protected override Size DefaultSize
		{
			get { return new Size(128, 128); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Gainsboro")]
		[Description("Color of the dial face")]
		public Color DialColor
		{
			get { return dialColor; }
			set
			{
				if (dialColor != value)
				{
					dialColor = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(true)]
		[Description("Numbers around the dial")]
		public bool ShowNumbers
		{
			get { return showNumbers; }
			set
			{
				if (showNumbers != value)
				{
					showNumbers = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(true)]
		[Description("Ticks around the dial")]
		public bool ShowTicks
		{
			get { return showTicks; }
			set
			{
				if (showTicks != value)
				{
					showTicks = value;
					Invalidate();
				}
			}
		}

		protected override bool Editable
		{
			get { return true; }
		}

		protected override int PointToValue(Point p)
		{
			return AngleToValue(p, WorkRectangle, Minimum, Maximum);
		}

		/// <summary>
		/// The value at the angle of p around the centre of r, rounded to the nearest; a point in
		/// the gap at the bottom gives the nearer end.
		/// </summary>
		internal static int AngleToValue(Point p, Rectangle r, int minimum, int maximum)
		{
			PointF c = RoundScale.Center(r);
			double a = Math.Atan2(p.X - c.X, c.Y - p.Y) * 180 / Math.PI;
			double k = Math.Max(0, Math.Min(1, (a + Span / 2) / Span));
			return minimum + (int)Math.Round(k * (maximum - minimum));
		}

		/// <summary>
		/// A raised knob of the given colour with a mark pointing at angle.
		/// </summary>
		internal static void DrawFace(Graphics g, PointF c, float radius, Color color, float angle)
		{
			if (radius < 2)
				return;
			Rectangle face = Rectangle.Round(new RectangleF(c.X - radius, c.Y - radius, radius * 2, radius * 2));
			GraphicsUtils.FillShape3D(g, face, ShapeKinds.Round, color, false);
			face.Inflate(-(int)(radius / 6), -(int)(radius / 6));
			GraphicsUtils.FillShape(g, face, ShapeKinds.Round, color);
			using (Pen mark = new Pen(ControlPaint.DarkDark(color), Math.Max(2f, radius / 8)))
			{
				mark.StartCap = mark.EndCap = LineCap.Round;
				g.DrawLine(mark, RoundScale.PointAt(c, radius * 0.4f, angle), RoundScale.PointAt(c, radius * 0.75f, angle));
			}
		}
	}

	/// <summary>
	/// A turning dial: the face with ticks every LargeTickFrequency and numbers around it, and Text
	/// as a caption at the bottom.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(Dial))]
	public class Dial : DialBase
	{
		private int largeTickFrequency = 10;

		[Category("Appearance")]
		[DefaultValue(10)]
		[Description("Value step between ticks")]
		public int LargeTickFrequency
		{
			get { return largeTickFrequency; }
			set
			{
				if (largeTickFrequency != value)
				{
					largeTickFrequency = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle wr = WorkRectangle;
			PointF c = RoundScale.Center(wr);
			float radius = Math.Min(wr.Width, wr.Height) / 2f - 1, outer = radius;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			if (ShowNumbers)
			{
				// Numbers on every large tick, or on every n-th one so that about ten are shown.
				float half = Math.Max(g.MeasureString(Minimum.ToString(), Font).Width, g.MeasureString(Maximum.ToString(), Font).Width) / 2;
				int ticks = largeTickFrequency > 0 ? (Maximum - Minimum) / largeTickFrequency : 0;
				RoundScale.DrawNumbers(g, Font, ForeColor, c, radius - half, Minimum, Maximum, largeTickFrequency * Math.Max(1, (ticks + 9) / 10), 0, Span);
				radius -= half * 2 + 1;
			}
			if (ShowTicks)
			{
				using (Pen pen = new Pen(ForeColor))
					RoundScale.DrawTicks(g, pen, c, radius, 5, Minimum, Maximum, largeTickFrequency, 0, Span);
				radius -= 8;
			}
			DrawFace(g, c, radius, DialColor, RoundScale.ValueToAngle(Value, Minimum, Maximum, 0, Span));
			g.SmoothingMode = SmoothingMode.Default;
			RoundScale.DrawText(g, Text, Font, ForeColor, new PointF(c.X, c.Y + outer * 0.8f));
		}
	}

	/// <summary>
	/// A knob of DialRadius with a ring of eleven LEDs lit up to Value, ticks and numbers at every
	/// tenth and fifth of the range outside them, and Value itself on the knob when ShowValue is
	/// set.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(Knob))]
	public class Knob : DialBase
	{
		private Color activeLedColor = Color.LightGreen;
		private Color inactiveLedColor = Color.Green;
		private int dialRadius = 28;
		private bool showValue = false;

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "LightGreen")]
		[Description("Active led color")]
		public Color ActiveLedColor
		{
			get { return activeLedColor; }
			set
			{
				if (activeLedColor != value)
				{
					activeLedColor = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Green")]
		[Description("Inactive led color")]
		public Color InactiveLedColor
		{
			get { return inactiveLedColor; }
			set
			{
				if (inactiveLedColor != value)
				{
					inactiveLedColor = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(28)]
		[Description("Radius of the knob")]
		public int DialRadius
		{
			get { return dialRadius; }
			set
			{
				if (dialRadius != value)
				{
					dialRadius = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(false)]
		[Description("Value written on the knob")]
		public bool ShowValue
		{
			get { return showValue; }
			set
			{
				if (showValue != value)
				{
					showValue = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			PointF c = RoundScale.Center(WorkRectangle);
			int range = Maximum - Minimum;
			float led = Math.Max(3f, dialRadius / 5f), ring = dialRadius + led / 2 + 2;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Brush on = new SolidBrush(activeLedColor))
			using (Brush off = new SolidBrush(inactiveLedColor))
			{
				for (int i = 0; i <= 10; i++)
				{
					PointF p = RoundScale.PointAt(c, ring, -Span / 2 + Span * i / 10);
					g.FillEllipse((Value - Minimum) * 10 >= range * i ? on : off, p.X - led / 2, p.Y - led / 2, led, led);
				}
			}
			float outer = ring + led / 2 + 2;
			if (ShowTicks)
			{
				using (Pen pen = new Pen(ForeColor))
					RoundScale.DrawTicks(g, pen, c, outer + 4, 4, Minimum, Maximum, Math.Max(1, range / 10), 0, Span);
				outer += 5;
			}
			if (ShowNumbers)
				RoundScale.DrawNumbers(g, Font, ForeColor, c, outer + Font.Height * 0.8f, Minimum, Maximum, Math.Max(1, range / 5), 0, Span);
			DrawFace(g, c, dialRadius, DialColor, RoundScale.ValueToAngle(Value, Minimum, Maximum, 0, Span));
			g.SmoothingMode = SmoothingMode.Default;
			if (showValue)
				RoundScale.DrawText(g, FormatValue(Value), Font, ForeColor, c);
		}
	}

	/// <summary>
	/// A rotary selector with the positions Minimum..Maximum spread over the dial's scale, each
	/// labelled by its entry in Cases (or by its number where Cases has none). Clicking on or near
	/// a label, or turning the knob, selects the nearest position; Text is the caption at the
	/// bottom.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(MultiPositionSwitch))]
	public class MultiPositionSwitch : ValuePresenter
	{
		private string[] cases = new string[0];

		public MultiPositionSwitch()
		{
			// Six positions, stepped one at a time by the keys and the wheel.
			Maximum = 5;
			Increment = 1;
		}

		protected override Size DefaultSize
		{
			get { return new Size(160, 160); }
		}

		[Category("Appearance")]
		[Description("Labels of the positions from Minimum on")]
		public string[] Cases
		{
			get { return cases; }
			set
			{
				cases = value;
				Invalidate();
			}
		}

		protected override bool Editable
		{
			get { return true; }
		}

		protected override int PointToValue(Point p)
		{
			return DialBase.AngleToValue(p, WorkRectangle, Minimum, Maximum);
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle wr = WorkRectangle;
			PointF c = RoundScale.Center(wr);
			float knob = Math.Min(wr.Width, wr.Height) * 0.22f, dots = knob + 5;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			for (int v = Minimum; v <= Maximum; v++)
			{
				float a = RoundScale.ValueToAngle(v, Minimum, Maximum, 0, DialBase.Span);
				PointF p = RoundScale.PointAt(c, dots, a);
				g.FillEllipse(v == Value ? Brushes.Red : Brushes.DimGray, p.X - 2, p.Y - 2, 4, 4);
				int i = v - Minimum;
				string s = cases != null && i < cases.Length ? cases[i] : v.ToString();
				// The label's centre is moved out until its box clears the ring of dots.
				SizeF size = g.MeasureString(s, Font);
				double rad = a * Math.PI / 180;
				float dist = dots + 4 + Math.Abs((float)Math.Sin(rad)) * size.Width / 2 + Math.Abs((float)Math.Cos(rad)) * size.Height / 2;
				RoundScale.DrawText(g, s, Font, ForeColor, RoundScale.PointAt(c, dist, a));
			}
			DialBase.DrawFace(g, c, knob, Color.Gainsboro, RoundScale.ValueToAngle(Value, Minimum, Maximum, 0, DialBase.Span));
			g.SmoothingMode = SmoothingMode.Default;
			RoundScale.DrawText(g, Text, Font, ForeColor, new PointF(c.X, c.Y + dots + 4 + Font.Height / 2f));
		}
	}
}
