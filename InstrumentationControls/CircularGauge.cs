/*
 * Draws a round dial gauge in layers. RoundGaugeBase holds the two tick frequencies and repaints
 * when Text changes. CircularGauge.Draw sizes every part from one radius taken from WorkRectangle.
 * Every angle comes from RoundScale.ValueToAngle, given the orientation and a signed span, so
 * ReverseScale only flips the sign of TotalAngle. Every setter here invalidates, so a change shows
 * on the next paint. Later layers cover earlier ones, in this order: border, dial, danger arc,
 * ticks, numbers, texts, needle, hub.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Base of CircularGauge and Meter: a round scale with small and large ticks, and Text drawn
	/// on the face.
	/// </summary>
	public abstract class RoundGaugeBase : ValuePresenter
	{
		/// <summary>
		/// Both frequencies go unchanged, with Minimum and Maximum, to RoundScale.DrawTicks; no
		/// range check is made here.
		/// </summary>
		private int largeTickFrequency = 10;
		private int smallTickFrequency = 5;

		[Category("Appearance")]
		[DefaultValue(10)]
		public int LargeTickFrequency
		{
			get { return largeTickFrequency; }
			set { largeTickFrequency = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(5)]
		public int SmallTickFrequency
		{
			get { return smallTickFrequency; }
			set { smallTickFrequency = value; Invalidate(); }
		}

		/// <summary>
		/// The caption is painted from Text inside Draw, so a new text needs a repaint to show.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			Invalidate();
			base.OnTextChanged(e);
		}

		/// <summary>
		/// The small and then the large ticks, reaching in from radius by small and large.
		/// </summary>
		protected void DrawTicks(Graphics g, Pen pen, PointF c, float radius, float small, float large, float center, float total)
		{
			// Small ticks are drawn first, so a large tick at the same value is drawn over the
			// small one.
			RoundScale.DrawTicks(g, pen, c, radius, small, Minimum, Maximum, smallTickFrequency, center, total);
			RoundScale.DrawTicks(g, pen, c, radius, large, Minimum, Maximum, largeTickFrequency, center, total);
		}
	}

	/// <summary>
	/// A round gauge: a dial with a ring, ticks, numbers and a red danger arc from DangerValue to
	/// Maximum, a pointer at Value, Text as the caption above the centre and TextFooter as the
	/// readout below it. The scale spans TotalAngle degrees centred on CenterOrientation (degrees
	/// clockwise from 12 o'clock); ReverseScale runs it counter-clockwise.
	/// </summary>
	public class CircularGauge : RoundGaugeBase
	{
		private Color borderColor = Color.Black;
		private Color dialColor = Color.Gray;
		private Color pointerColor = Color.Red;
		private int centerOrientation = 0;
		private int totalAngle = 270;
		private bool reverseScale = false;
		private int ticksWidth = 1;
		private int numberFrequency = 10;
		private int dangerValue = 80;
		private string textFooter = "";
		/// <summary>
		/// Each gauge creates its own footer font.
		/// </summary>
		private Font textFooterFont = new Font("Microsoft Sans Serif", 8.25f);
		private Color textFooterForeColor = Color.Black;

		protected override Size DefaultSize
		{
			get { return new Size(180, 180); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Black")]
		public Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Gray")]
		public Color DialColor
		{
			get { return dialColor; }
			set { dialColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Red")]
		public Color PointerColor
		{
			get { return pointerColor; }
			set { pointerColor = value; Invalidate(); }
		}

		/// <summary>
		/// Direction of the middle of the scale, kept as 0..359: -60 is stored as 300.
		/// </summary>
		[Category("Appearance")]
		[DefaultValue(0)]
		[Description("Direction of the middle of the scale, degrees clockwise from 12 o'clock")]
		public int CenterOrientation
		{
			get { return centerOrientation; }
			// C# % keeps the sign of the dividend, so the value is folded twice. For example, 725
			// gives 5, then 365, then 5, and -60 gives -60, then 300, then 300.
			set { centerOrientation = (value % 360 + 360) % 360; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(270)]
		[Description("Angle spanned by the scale, in degrees")]
		public int TotalAngle
		{
			get { return totalAngle; }
			set { totalAngle = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(false)]
		[Description("Run the scale counter-clockwise")]
		public bool ReverseScale
		{
			get { return reverseScale; }
			set { reverseScale = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(1)]
		public int TicksWidth
		{
			get { return ticksWidth; }
			set { ticksWidth = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(10)]
		public int NumberFrequency
		{
			get { return numberFrequency; }
			set { numberFrequency = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(80)]
		[Description("Start value of the danger section")]
		public int DangerValue
		{
			get { return dangerValue; }
			set { dangerValue = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue("")]
		[Description("Readout drawn below the centre")]
		public string TextFooter
		{
			get { return textFooter; }
			set { textFooter = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Font TextFooterFont
		{
			get { return textFooterFont; }
			set { textFooterFont = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Black")]
		public Color TextFooterForeColor
		{
			get { return textFooterForeColor; }
			set { textFooterForeColor = value; Invalidate(); }
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			// The dial fits the shorter side of the work area; a 180 by 180 area gives radius 89.
			float radius = Math.Min(w.Width, w.Height) / 2f - 1;
			// A radius under 8 pixels skips the whole dial, leaving only what base.Draw painted.
			if (radius < 8)
				return;
			PointF c = RoundScale.Center(w);
			float ring = Math.Max(2f, radius / 25), total = reverseScale ? -totalAngle : totalAngle;
			// With radius 89, the ring is 3.56 pixels wide (never under 2), the scale radius is
			// 82.44, large ticks are 11.125 long and small ones 5.5625.
			float scale = radius - ring - 3, large = radius / 8, small = radius / 16;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Brush b = new SolidBrush(borderColor))
				g.FillEllipse(b, c.X - radius, c.Y - radius, 2 * radius, 2 * radius);
			// The dial is filled inset by ring on top of the border disc, so the border shows only
			// as a band of that width.
			using (Brush b = new SolidBrush(dialColor))
				g.FillEllipse(b, c.X - radius + ring, c.Y - radius + ring, 2 * (radius - ring), 2 * (radius - ring));
			// No arc is drawn when DangerValue is at or above Maximum, and a DangerValue below
			// Minimum starts the arc at Minimum.
			if (dangerValue < Maximum)
			{
				// A pen small wide on radius scale - small/2 covers the band from scale - small to
				// scale, the same band the small ticks reach into.
				using (Pen p = new Pen(Color.Red, small))
					RoundScale.DrawArc(g, p, c, scale - small / 2, RoundScale.ValueToAngle(Math.Max(dangerValue, Minimum), Minimum, Maximum, centerOrientation, total),
						RoundScale.ValueToAngle(Maximum, Minimum, Maximum, centerOrientation, total));
			}
			// The ticks come after the danger arc, so they stay visible on top of it.
			using (Pen p = new Pen(ForeColor, ticksWidth))
				DrawTicks(g, p, c, scale, small, large, centerOrientation, total);
			// The numbers sit inside the inner end of the large ticks, set back by a further 0.8
			// of the font height.
			RoundScale.DrawNumbers(g, Font, ForeColor, c, scale - large - Font.Height * 0.8f, Minimum, Maximum, numberFrequency, centerOrientation, total);
			RoundScale.DrawText(g, Text, Font, ForeColor, new PointF(c.X, c.Y - radius * 0.35f));
			RoundScale.DrawText(g, textFooter, textFooterFont, textFooterForeColor, new PointF(c.X, c.Y + radius * 0.8f));
			// The needle reaches out to the inner end of the small ticks, and its width never
			// falls below 4 pixels.
			RoundScale.DrawNeedle(g, pointerColor, c, scale - small, Math.Max(4f, radius / 12),
				RoundScale.ValueToAngle(Value, Minimum, Maximum, centerOrientation, total));
			float hub = Math.Max(3f, radius / 14);
			// The hub is filled last so that it covers the needle's base.
			using (Brush b = new SolidBrush(borderColor))
				g.FillEllipse(b, c.X - hub, c.Y - hub, 2 * hub, 2 * hub);
			// Smoothing is reset so that later drawing on the same Graphics is not antialiased.
			g.SmoothingMode = SmoothingMode.Default;
		}
	}
}
