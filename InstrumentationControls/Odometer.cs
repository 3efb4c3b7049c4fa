using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A six-drum counter. The drums show the whole part of Value (modulo 1000000, as a counter
	/// rolls over), the last drum - in FirstDigitBackColor / FirstDigitForeColor - holding the
	/// lowest digit. In the Original style the fraction rolls that drum part way to its next digit,
	/// carrying into every higher drum that stands at 9, as mechanical drums do; ShowGradient
	/// shades the drums as cylinders. The LCD style shows the whole part in seven-segment digits.
	/// </summary>
	[DefaultProperty("Value")]
	public class Odometer : WidgetBase
	{
		private const int drums = 6;
		private readonly DigitsDisplay lcd = new DigitsDisplay();
		private float value = 0f;
		private Color firstDigitBackColor = Color.White;
		private Color firstDigitForeColor = Color.Black;
		private OdometerStyle style = OdometerStyle.Original;

		protected override Size DefaultSize
		{
			get { return new Size(90, 23); }
		}

		[Category("Behavior")]
		[DefaultValue(0f)]
		public float Value
		{
			get { return value; }
			set
			{
				if (this.value != value)
				{
					this.value = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "White")]
		[Description("Back colour of the lowest drum")]
		public Color FirstDigitBackColor
		{
			get { return firstDigitBackColor; }
			set { firstDigitBackColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Black")]
		[Description("Digit colour of the lowest drum")]
		public Color FirstDigitForeColor
		{
			get { return firstDigitForeColor; }
			set { firstDigitForeColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(OdometerStyle.Original)]
		public OdometerStyle Style
		{
			get { return style; }
			set { style = value; Invalidate(); }
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			if (w.Width < drums || w.Height < 3)
				return;
			double whole = Math.Floor(value);
			float roll = style == OdometerStyle.Original ? (float)(value - whole) : 0f;
			long number = (long)whole;
			using (StringFormat sf = new StringFormat())
			{
				sf.Alignment = sf.LineAlignment = StringAlignment.Center;
				for (int i = 0; i < drums; i++)
				{
					// Drum i from the right; cells split the width evenly with a one-pixel gap.
					int left = w.X + w.Width * (drums - 1 - i) / drums, right = w.X + w.Width * (drums - i) / drums;
					Rectangle cell = new Rectangle(left, w.Y, right - left - (i > 0 ? 1 : 0), w.Height);
					int digit = (int)(((number % 10) + 10) % 10);
					number /= 10;
					Color back = i == 0 ? firstDigitBackColor : BackColor, fore = i == 0 ? firstDigitForeColor : ForeColor;
					DrawDrum(g, cell, back);
					if (style == OdometerStyle.LCD)
						DrawLcdDigit(g, cell, digit, back, fore);
					else
					{
						using (Brush b = new SolidBrush(fore))
						{
							g.SetClip(cell);
							RectangleF at = new RectangleF(cell.X, cell.Y - roll * cell.Height, cell.Width, cell.Height);
							g.DrawString(digit.ToString(), Font, b, at, sf);
							at.Y += cell.Height;
							g.DrawString(((digit + 1) % 10).ToString(), Font, b, at, sf);
							g.ResetClip();
						}
					}
					if (digit != 9)
						roll = 0f;
				}
			}
		}

		private void DrawDrum(Graphics g, Rectangle cell, Color back)
		{
			if (ShowGradient && style == OdometerStyle.Original)
			{
				using (LinearGradientBrush b = new LinearGradientBrush(cell, back.ScaleColor(0.55f), back.ScaleColor(0.55f), 90f))
				{
					ColorBlend blend = new ColorBlend(3);
					blend.Positions = new float[] { 0f, 0.5f, 1f };
					blend.Colors = new Color[] { back.ScaleColor(0.55f), back, back.ScaleColor(0.55f) };
					b.InterpolationColors = blend;
					g.FillRectangle(b, cell);
				}
			}
			else
			{
				using (Brush b = new SolidBrush(back))
					g.FillRectangle(b, cell);
			}
		}

		private void DrawLcdDigit(Graphics g, Rectangle cell, int digit, Color back, Color fore)
		{
			lcd.DigitHeight = Math.Max(3, cell.Height - 2);
			lcd.DigitWidth = Math.Max(3, Math.Min(cell.Width - 4, lcd.DigitHeight * 3 / 5));
			lcd.SegmentThickness = Math.Max(1, lcd.DigitHeight / 7);
			lcd.SegmentSpace = 0;
			lcd.ActiveColor = fore;
			lcd.InactiveColor = GraphicsUtils.MixColors(back, fore, 0.1f);
			lcd.Draw(g, cell, digit.ToString());
		}
	}
}
