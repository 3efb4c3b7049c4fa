using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace InstrumentationControls
{
	/// <summary>
	/// Colour and painting helpers shared by the widgets.
	/// </summary>
	public static class GraphicsUtils
	{
		// One-pixel rings per style, outside in: two letters each, the top-left then the
		// bottom-right colour. H light-light, L light, D dark, K dark-dark shade of the base colour.
		private static readonly string[] bevelRings = new string[]
		{
			"", "DD", "KK", "KKDD", "LKHD", "DHKL", "DH", "DHHD", "HDDH", "LKHDLD", "DHKLDL", "DHDHHDHD", "LKHDDHKL"
		};

		/// <summary>
		/// Multiplies R, G and B by k, clamped to 0..255; alpha is kept. 0.5 gives half the
		/// brightness, 1 the colour itself.
		/// </summary>
		public static Color ScaleColor(this Color c, float k)
		{
			return Color.FromArgb(c.A, Clamp(c.R * k), Clamp(c.G * k), Clamp(c.B * k));
		}

		/// <summary>
		/// Blends from a (k = 0) to b (k = 1), alpha included.
		/// </summary>
		public static Color MixColors(Color a, Color b, float k)
		{
			return Color.FromArgb(Clamp(a.A + (b.A - a.A) * k), Clamp(a.R + (b.R - a.R) * k),
				Clamp(a.G + (b.G - a.G) * k), Clamp(a.B + (b.B - a.B) * k));
		}

		private static int Clamp(float v)
		{
			return (int)Math.Max(0f, Math.Min(255f, v));
		}

		public static void FillShape(Graphics g, Rectangle r, ShapeKinds shape, Color color)
		{
			using (GraphicsPath gp = ShapeGenerator.GenerateShape(shape, r))
			using (Brush b = new SolidBrush(color))
				g.FillPath(b, gp);
		}

		/// <summary>
		/// Fills the shape with a diagonal light-to-dark shade of color: lit from the top left when
		/// raised, from the bottom right when sunken.
		/// </summary>
		public static void FillShape3D(Graphics g, Rectangle r, ShapeKinds shape, Color color, bool sunken)
		{
			Color light = MixColors(color, Color.White, 0.6f);
			Color dark = MixColors(color, Color.Black, 0.4f);
			using (GraphicsPath gp = ShapeGenerator.GenerateShape(shape, r))
			using (Brush b = new LinearGradientBrush(r, sunken ? dark : light, sunken ? light : dark, 45f))
				g.FillPath(b, gp);
		}

		/// <summary>
		/// Frame width of a bevel style in pixels on each side.
		/// </summary>
		public static int BevelWidth(BevelStyle style)
		{
			return bevelRings[(int)style].Length / 2;
		}

		/// <summary>
		/// Paints a bevel of the given style just inside r, in shades of color.
		/// </summary>
		public static void DrawBevel(Graphics g, Rectangle r, BevelStyle style, Color color)
		{
			string rings = bevelRings[(int)style];
			for (int i = 0; i < rings.Length / 2; i++)
			{
				int right = r.Right - 1 - i, bottom = r.Bottom - 1 - i;
				using (Pen tl = new Pen(Shade(color, rings[i * 2])))
				using (Pen br = new Pen(Shade(color, rings[i * 2 + 1])))
				{
					g.DrawLine(tl, r.X + i, r.Y + i, right, r.Y + i);
					g.DrawLine(tl, r.X + i, r.Y + i, r.X + i, bottom);
					g.DrawLine(br, r.X + i, bottom, right, bottom);
					g.DrawLine(br, right, r.Y + i, right, bottom);
				}
			}
		}

		private static Color Shade(Color c, char code)
		{
			switch (code)
			{
				case 'H': return ControlPaint.LightLight(c);
				case 'L': return ControlPaint.Light(c);
				case 'D': return ControlPaint.Dark(c);
				default: return ControlPaint.DarkDark(c);
			}
		}
	}
}
