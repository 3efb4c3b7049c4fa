using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A level bar filled from the Minimum end up to Value with a StartColor - MiddleColor -
	/// EndColor gradient fixed along the bar; the rest shows the gradient dimmed. Smooth fills
	/// solid, otherwise the bar is made of blocks. Vertical fills bottom up, Horizontal left to
	/// right, RightToLeft is a horizontal bar filling from the right.
	/// </summary>
	public class LevelBar : ValuePresenter
	{
		private Orientation orientation = Orientation.Vertical;
		private Color startColor = Color.Lime;
		private Color middleColor = Color.Yellow;
		private Color endColor = Color.Red;
		private bool smooth = false;

		protected override Size DefaultSize
		{
			get { return new Size(24, 112); }
		}

		[Category("Appearance")]
		[DefaultValue(Orientation.Vertical)]
		public Orientation Orientation
		{
			get { return orientation; }
			set { orientation = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Lime")]
		public Color StartColor
		{
			get { return startColor; }
			set { startColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Yellow")]
		public Color MiddleColor
		{
			get { return middleColor; }
			set { middleColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Red")]
		public Color EndColor
		{
			get { return endColor; }
			set { endColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		[DefaultValue(false)]
		[Description("Fill solid instead of with blocks")]
		public bool Smooth
		{
			get { return smooth; }
			set { smooth = value; Invalidate(); }
		}

		private bool Vertical
		{
			get { return orientation == Orientation.Vertical; }
		}

		/// <summary>
		/// Length of the thumb along the bar; the scale ends half of it inside the bar ends.
		/// </summary>
		protected virtual int ThumbLength
		{
			get { return 0; }
		}

		/// <summary>
		/// Position of a value along the bar: x for a horizontal bar, y for a vertical one.
		/// </summary>
		protected float ValueToPosition(int v)
		{
			Rectangle w = WorkRectangle;
			float k = Maximum > Minimum ? (float)(v - Minimum) / (Maximum - Minimum) : 0f, t = ThumbLength / 2f;
			if (Vertical)
				return w.Bottom - t - k * (w.Height - 2 * t);
			if (orientation == Orientation.RightToLeft)
				return w.Right - t - k * (w.Width - 2 * t);
			return w.Left + t + k * (w.Width - 2 * t);
		}

		/// <summary>
		/// The three-colour gradient from the Minimum end to the Maximum end, colours scaled by k.
		/// </summary>
		private LinearGradientBrush CreateBrush(Rectangle w, float k)
		{
			float from = ValueToPosition(Minimum), to = ValueToPosition(Maximum);
			RectangleF r = Vertical ? RectangleF.FromLTRB(w.X, Math.Min(from, to), w.Right, Math.Max(from, to) + 1)
				: RectangleF.FromLTRB(Math.Min(from, to), w.Y, Math.Max(from, to) + 1, w.Bottom);
			LinearGradientBrush br = new LinearGradientBrush(r, startColor, endColor,
				Vertical ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal);
			// The brush runs left to right or top to bottom: only Horizontal has its Minimum end first.
			bool reversed = orientation != Orientation.Horizontal;
			ColorBlend blend = new ColorBlend(3);
			blend.Positions = new float[] { 0f, 0.5f, 1f };
			blend.Colors = new Color[] { (reversed ? endColor : startColor).ScaleColor(k), middleColor.ScaleColor(k),
				(reversed ? startColor : endColor).ScaleColor(k) };
			br.InterpolationColors = blend;
			// Past the Minimum and Maximum ends (the half thumb of a slider) the gradient is mirrored,
			// so each end strip keeps its own end's colour.
			br.WrapMode = WrapMode.TileFlipXY;
			return br;
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			if (w.Width <= 0 || w.Height <= 0)
				return;
			float level = ValueToPosition(Value), lit0 = ValueToPosition(Minimum);
			using (Brush lit = CreateBrush(w, 1f), dim = CreateBrush(w, 0.35f))
			{
				int length = Vertical ? w.Height : w.Width, across = Vertical ? w.Width : w.Height;
				int block = smooth ? length : Math.Max(3, across / 2), gap = smooth ? 0 : 1;
				for (int i = 0; i < length; i += block + gap)
				{
					// Blocks are laid from the Minimum end; a block is lit when its middle is within the level.
					int size = Math.Min(block, length - i);
					Rectangle b = Vertical ? new Rectangle(w.X, w.Bottom - i - size, w.Width, size)
						: orientation == Orientation.RightToLeft ? new Rectangle(w.Right - i - size, w.Y, size, w.Height)
						: new Rectangle(w.X + i, w.Y, size, w.Height);
					if (smooth)
					{
						g.FillRectangle(dim, b);
						RectangleF part = Vertical ? RectangleF.FromLTRB(b.Left, level, b.Right, b.Bottom)
							: orientation == Orientation.RightToLeft ? RectangleF.FromLTRB(level, b.Top, b.Right, b.Bottom)
							: RectangleF.FromLTRB(b.Left, b.Top, level, b.Bottom);
						if (Value > Minimum)
							g.FillRectangle(lit, part);
					}
					else
					{
						float middle = Vertical ? b.Top + size / 2f : b.Left + size / 2f;
						g.FillRectangle(Value > Minimum && Math.Abs(middle - lit0) <= Math.Abs(level - lit0) ? lit : dim, b);
					}
				}
			}
		}
	}

	/// <summary>
	/// A LevelBar the user drags: a raised thumb marks Value, and the mouse sets it.
	/// </summary>
	public class LevelSlider : LevelBar
	{
		public LevelSlider()
		{
			SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
		}

		protected override bool Editable
		{
			get { return true; }
		}

		protected override int ThumbLength
		{
			get { return 8; }
		}

		protected override int PointToValue(Point p)
		{
			float from = ValueToPosition(Minimum), to = ValueToPosition(Maximum);
			float pos = Orientation == Orientation.Vertical ? p.Y : p.X;
			return from == to ? Minimum : Minimum + (int)Math.Round((pos - from) / (to - from) * (Maximum - Minimum));
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle w = WorkRectangle;
			int pos = (int)Math.Round(ValueToPosition(Value)) - ThumbLength / 2;
			Rectangle thumb = Orientation == Orientation.Vertical ? new Rectangle(w.X, pos, w.Width, ThumbLength)
				: new Rectangle(pos, w.Y, ThumbLength, w.Height);
			using (Brush b = new SolidBrush(System.Drawing.SystemColors.Control))
				g.FillRectangle(b, thumb);
			GraphicsUtils.DrawBevel(g, thumb, BevelStyle.Raised, System.Drawing.SystemColors.Control);
		}
	}
}
