using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A horizontal slider: a groove with a thumb at Value, Minimum at the left. Below it go ticks
	/// at every tenth of the range and the Minimum, middle and Maximum numbers, in ForeColor. A
	/// press or drag moves the thumb to the mouse.
	/// </summary>
	[ToolboxBitmap(typeof(Slider))]
	public class Slider : ValuePresenter
	{
		private const int thumbWidth = 10;
		private bool showNumbers = true;
		private bool showTicks = true;

		[DefaultValue(true)]
		[Category("Appearance")]
		[Description("Show the Minimum, middle and Maximum numbers")]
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

		[DefaultValue(true)]
		[Category("Appearance")]
		[Description("Show the ticks")]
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

		/// <summary>
		/// The thumb's band: X..Right is the travel of the thumb's centre, half a thumb in from each
		/// side. The thumb sits at the top when ticks or numbers go below it, else in the middle.
		/// </summary>
		private Rectangle Track
		{
			get
			{
				Rectangle w = WorkRectangle;
				int h = Math.Min(w.Height, 20);
				int y = showTicks || showNumbers ? w.Y + 2 : w.Y + (w.Height - h) / 2;
				return new Rectangle(w.X + thumbWidth / 2 + 1, y, w.Width - thumbWidth - 2, h);
			}
		}

		private float ValueToX(int v, Rectangle t)
		{
			return t.X + (Maximum > Minimum ? (float)(v - Minimum) * t.Width / (Maximum - Minimum) : 0);
		}

		protected override int PointToValue(Point p)
		{
			Rectangle t = Track;
			if (t.Width <= 0)
				return Minimum;
			return Minimum + (int)Math.Round((double)(p.X - t.X) * (Maximum - Minimum) / t.Width);
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle t = Track, w = WorkRectangle;
			if (t.Width <= 0 || t.Height <= 0)
				return;
			GraphicsUtils.DrawBevel(g, new Rectangle(t.X, t.Y + t.Height / 2 - 2, t.Width, 4), BevelStyle.Sunken, BackColor);
			int y = t.Bottom + 2;
			using (Pen pen = new Pen(ForeColor))
			using (Brush brush = new SolidBrush(ForeColor))
			{
				for (int i = 0; showTicks && i <= 10; i++)
				{
					float x = t.X + t.Width * i / 10f;
					g.DrawLine(pen, x, y, x, y + (i % 5 == 0 ? 6 : 3));
				}
				if (showTicks)
					y += 8;
				// The outer numbers are kept inside the work area.
				for (int i = 0; showNumbers && i <= 2; i++)
				{
					int v = i == 0 ? Minimum : i == 1 ? (Minimum + Maximum) / 2 : Maximum;
					string s = FormatValue(v);
					SizeF size = g.MeasureString(s, Font);
					float x = Math.Max(w.X, Math.Min(w.Right - size.Width, ValueToX(v, t) - size.Width / 2));
					g.DrawString(s, Font, brush, x, y);
				}
			}
			Rectangle thumb = new Rectangle((int)ValueToX(Value, t) - thumbWidth / 2, t.Y, thumbWidth, t.Height);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			GraphicsUtils.FillShape3D(g, thumb, ShapeKinds.Keyboard, Color.Silver, false);
			g.DrawLine(Pens.DimGray, thumb.X + thumbWidth / 2, thumb.Y + 3, thumb.X + thumbWidth / 2, thumb.Bottom - 4);
		}
	}
}
