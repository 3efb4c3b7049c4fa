/*
 * Analog and digital clocks that repaint from the system clock. ClockBase owns a WinForms timer
 * that only invalidates the control, so each Draw reads DateTime.Now afresh and shows the time of
 * the paint. ShowSecond is kept in the base class and read by both subclasses when they draw.
 * AnalogClock draws its face and hands through DrawRay, and DigitalClock formats the time and
 * passes it to the DigitsDisplay it owns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Base of the clocks: they show the current time and repaint twice a second.
	/// </summary>
	public abstract class ClockBase : WidgetBase
	{
		private readonly Timer timer = new Timer();
		private bool showSecond = true;

		protected ClockBase()
		{
			// At 500 ms per tick, a new second appears on screen at most about half a second after
			// it starts.
			timer.Interval = 500;
			timer.Tick += delegate { Invalidate(); };
			timer.Enabled = true;
		}

		[DefaultValue(true)]
		[Category("Appearance")]
		[Description("Show the seconds")]
		public bool ShowSecond
		{
			get { return showSecond; }
			set
			{
				if (showSecond != value)
				{
					showSecond = value;
					Invalidate();
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The timer is disposed only on the managed path; the base class is called in both
			// cases.
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>
	/// A round dial with hour marks in ForeColor and the hands in PointerColor.
	/// </summary>
	[ToolboxBitmap(typeof(AnalogClock))]
	public class AnalogClock : ClockBase
	{
		private Color pointerColor = Color.Black;

		[DefaultValue(typeof(Color), "Black")]
		[Category("Appearance")]
		[Description("Color of the hands")]
		public Color PointerColor
		{
			get { return pointerColor; }
			set
			{
				if (pointerColor != value)
				{
					pointerColor = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle work = WorkRectangle;
			// The radius is half the shorter side less a 4-pixel margin, so a 100 by 80 work area
			// gives 36. Below 4 only the base drawing is shown.
			float radius = Math.Min(work.Width, work.Height) / 2f - 4;
			if (radius < 4)
				return;
			PointF c = RoundScale.Center(work);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Pen face = new Pen(ForeColor, Math.Max(1f, radius / 40)))
			{
				g.DrawEllipse(face, c.X - radius, c.Y - radius, radius * 2, radius * 2);
				for (int i = 0; i < 60; i++)
				{
					// Every fifth of the 60 marks, 6 degrees apart, is an hour mark: it is thicker
					// and starts further in, at 0.82 of the radius.
					face.Width = i % 5 == 0 ? Math.Max(2f, radius / 20) : 1f;
					DrawRay(g, face, c, i * 6, radius * (i % 5 == 0 ? 0.82f : 0.9f), radius * 0.96f);
				}
			}
			DateTime now = DateTime.Now;
			using (Pen hand = new Pen(pointerColor, Math.Max(2f, radius / 12)))
			{
				hand.StartCap = hand.EndCap = LineCap.Round;
				// Each hour is 30 degrees, and minutes add a fraction: 3:30 gives (3 + 0.5) * 30 =
				// 105 degrees. The negative start gives the hand a short tail past the centre.
				DrawRay(g, hand, c, (now.Hour % 12 + now.Minute / 60f) * 30, -radius * 0.1f, radius * 0.5f);
				hand.Width = Math.Max(2f, radius / 18);
				DrawRay(g, hand, c, (now.Minute + now.Second / 60f) * 6, -radius * 0.1f, radius * 0.75f);
				if (ShowSecond)
				{
					hand.Width = 1f;
					// The second hand moves in whole-second steps of 6 degrees, with no fraction
					// added.
					DrawRay(g, hand, c, now.Second * 6, -radius * 0.2f, radius * 0.85f);
				}
			}
			using (Brush hub = new SolidBrush(pointerColor))
				g.FillEllipse(hub, c.X - radius / 15, c.Y - radius / 15, radius * 2 / 15, radius * 2 / 15);
		}

		/// <summary>
		/// A line along the direction angle (degrees clockwise from 12 o'clock) from distance r1 to
		/// r2 off the centre.
		/// </summary>
		private static void DrawRay(Graphics g, Pen pen, PointF c, float angle, float r1, float r2)
		{
			g.DrawLine(pen, RoundScale.PointAt(c, r1, angle), RoundScale.PointAt(c, r2, angle));
		}
	}

	/// <summary>
	/// The time as seven-segment digits, HH:mm:ss or HH:mm.
	/// </summary>
	[ToolboxBitmap(typeof(DigitalClock))]
	public class DigitalClock : ClockBase
	{
		private DigitsDisplay digits;

		public DigitalClock()
		{
			Digits = new DigitsDisplay();
		}

		protected override Size DefaultSize { get { return new Size(120, 48); } }

		[Category("Appearance")]
		[Description("Look of the digits")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DigitsDisplay Digits
		{
			get { return digits; }
			set
			{
				digits = value;
				// This clock is set as the owner, so changes to the digit settings repaint it.
				digits.Owner = this;
				Invalidate();
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			// HH is the 24-hour format, and the string is centred in the work rectangle.
			digits.Draw(g, WorkRectangle, DateTime.Now.ToString(ShowSecond ? "HH:mm:ss" : "HH:mm"));
		}
	}
}
