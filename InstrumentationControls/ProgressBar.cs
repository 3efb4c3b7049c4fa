using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A horizontal bar filled from the left to Value's share of the range, shaded from a dark
	/// tone of EndColor at the left to EndColor at the end of the fill. Smooth fills it in one
	/// piece; otherwise it is cut into blocks, as many whole blocks as the fill holds.
	/// </summary>
	[ToolboxBitmap(typeof(ProgressBar))]
	public class ProgressBar : ValuePresenter
	{
		private Color endColor = Color.RoyalBlue;
		private bool smooth = false;

		[DefaultValue(typeof(Color), "RoyalBlue")]
		[Category("Appearance")]
		[Description("Color at the end of the fill")]
		public Color EndColor
		{
			get { return endColor; }
			set
			{
				if (endColor != value)
				{
					endColor = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(false)]
		[Category("Appearance")]
		[Description("Fill in one piece rather than in blocks")]
		public bool Smooth
		{
			get { return smooth; }
			set
			{
				if (smooth != value)
				{
					smooth = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			w.Inflate(-1, -1);
			int width = Maximum > Minimum ? (int)((long)w.Width * (Value - Minimum) / (Maximum - Minimum)) : 0;
			if (width <= 0 || w.Height <= 0)
				return;
			Rectangle fill = new Rectangle(w.X, w.Y, width, w.Height);
			using (Brush b = new LinearGradientBrush(fill, endColor.ScaleColor(0.5f), endColor, 0f))
			{
				if (smooth)
					g.FillRectangle(b, fill);
				else
				{
					// Blocks two thirds as wide as the bar is high, with a 2 px gap.
					int block = Math.Max(2, w.Height * 2 / 3);
					for (int x = fill.X; x + block <= fill.Right; x += block + 2)
						g.FillRectangle(b, x, fill.Y, block, fill.Height);
				}
			}
		}
	}
}
