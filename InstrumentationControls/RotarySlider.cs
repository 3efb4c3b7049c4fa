using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace InstrumentationControls
{
	/// <summary>
	/// A thumbwheel seen edge-on: a vertical drum with ridges that turns half a revolution from
	/// Minimum to Maximum. A red index ridge marks the value, at the bottom edge for Minimum and at
	/// the top edge for Maximum. A press or drag turns the index to the mouse.
	/// </summary>
	[ToolboxBitmap(typeof(RotarySlider))]
	public class RotarySlider : ValuePresenter
	{
		// Ridges on the visible half of the drum.
		private const int ridges = 12;

		protected override bool Editable
		{
			get { return true; }
		}

		private Rectangle Drum
		{
			get
			{
				Rectangle w = WorkRectangle;
				w.Inflate(-Math.Max(2, w.Width / 8), -2);
				return w;
			}
		}

		/// <summary>
		/// Angle of the index from the bottom edge, 0 at Minimum to pi at Maximum.
		/// </summary>
		private double Turn
		{
			get { return Maximum > Minimum ? Math.PI * (Value - Minimum) / (Maximum - Minimum) : 0; }
		}

		/// <summary>
		/// Inverse of the drum projection: a point at height y stands for the angle whose cosine
		/// is its offset from the drum's middle, so the middle gives half the range.
		/// </summary>
		protected override int PointToValue(Point p)
		{
			Rectangle d = Drum;
			double rad = d.Height / 2.0;
			if (rad <= 0)
				return Value;
			double c = Math.Max(-1, Math.Min(1, (p.Y - d.Y - rad) / rad));
			return Minimum + (int)Math.Round(Math.Acos(c) / Math.PI * (Maximum - Minimum));
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle d = Drum;
			if (d.Width <= 0 || d.Height <= 0)
				return;
			float rad = d.Height / 2f, cy = d.Y + rad;
			// Shaded dark at the edges and light in the middle, as a lit cylinder.
			using (LinearGradientBrush b = new LinearGradientBrush(new Rectangle(d.X, d.Y - 1, d.Width, d.Height + 2), Color.DimGray, Color.DimGray, 90f))
			{
				ColorBlend cb = new ColorBlend(3);
				cb.Colors = new Color[] { Color.DimGray, Color.WhiteSmoke, Color.DimGray };
				cb.Positions = new float[] { 0f, 0.5f, 1f };
				b.InterpolationColors = cb;
				g.FillRectangle(b, d);
			}
			// The ridges turn with the index; those on the back half (angles past pi) are hidden.
			for (int i = 0; i < 2 * ridges; i++)
			{
				double a = (Turn + i * Math.PI / ridges) % (2 * Math.PI);
				if (a <= Math.PI)
				{
					float y = cy + rad * (float)Math.Cos(a);
					g.DrawLine(Pens.Gray, d.X, y, d.Right - 1, y);
				}
			}
			using (Pen index = new Pen(Color.Red, 2))
			{
				float y = cy + rad * (float)Math.Cos(Turn);
				g.DrawLine(index, d.X, y, d.Right - 1, y);
			}
			g.DrawRectangle(Pens.DimGray, d.X, d.Y, d.Width - 1, d.Height - 1);
		}
	}
}
