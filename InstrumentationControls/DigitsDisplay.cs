using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Seven-segment digit settings of a widget, and their painter. Draw shows digits, '-', ' ',
	/// a few letters, and narrow '.' and ':' cells; segments that are off get InactiveColor. Other
	/// characters show as blank cells. The owning widget sets Owner so that changes repaint it.
	/// </summary>
	[TypeConverter(typeof(DigitsDisplayConverter))]
	public class DigitsDisplay
	{
		// Segment bits: 1 top, 2 upper right, 4 lower right, 8 bottom, 16 lower left, 32 upper
		// left, 64 middle.
		private const string symbols = "0123456789-ABCDEFGHIJLNOPRSTUY";
		private static readonly int[] masks = new int[]
		{
			0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F, 0x40,
			0x77, 0x7C, 0x39, 0x5E, 0x79, 0x71, 0x3D, 0x76, 0x06, 0x1E, 0x38, 0x54, 0x5C, 0x73, 0x50, 0x6D, 0x78, 0x3E, 0x6E
		};

		private Control owner;
		private int digitWidth = 10;
		private int digitHeight = 20;
		private int digitSpace = 4;
		private int segmentSpace = 1;
		private int segmentThickness = 2;
		private Color activeColor = Color.Lime;
		private Color inactiveColor = Color.DarkGreen;
		private bool antiAlias = true;

		/// <summary>
		/// The widget repainted on every change; the widget sets it when it takes the instance.
		/// </summary>
		internal Control Owner
		{
			get { return owner; }
			set { owner = value; }
		}

		[DefaultValue(10)]
		[Description("Width of a digit")]
		public int DigitWidth
		{
			get { return digitWidth; }
			set { digitWidth = value; Changed(); }
		}

		[DefaultValue(20)]
		[Description("Height of a digit")]
		public int DigitHeight
		{
			get { return digitHeight; }
			set { digitHeight = value; Changed(); }
		}

		[DefaultValue(4)]
		[Description("Space between digits")]
		public int DigitSpace
		{
			get { return digitSpace; }
			set { digitSpace = value; Changed(); }
		}

		[DefaultValue(1)]
		[Description("Gap between neighbouring segments")]
		public int SegmentSpace
		{
			get { return segmentSpace; }
			set { segmentSpace = value; Changed(); }
		}

		[DefaultValue(2)]
		[Description("Thickness of a segment")]
		public int SegmentThickness
		{
			get { return segmentThickness; }
			set { segmentThickness = value; Changed(); }
		}

		[DefaultValue(typeof(Color), "Lime")]
		[Description("Color of the lit segments")]
		public Color ActiveColor
		{
			get { return activeColor; }
			set { activeColor = value; Changed(); }
		}

		[DefaultValue(typeof(Color), "DarkGreen")]
		[Description("Color of the unlit segments")]
		public Color InactiveColor
		{
			get { return inactiveColor; }
			set { inactiveColor = value; Changed(); }
		}

		[DefaultValue(true)]
		[Description("Smooth segment edges")]
		public bool AntiAlias
		{
			get { return antiAlias; }
			set { antiAlias = value; Changed(); }
		}

		private void Changed()
		{
			if (owner != null)
				owner.Invalidate();
		}

		private int CellWidth(char ch)
		{
			return (ch == '.' || ch == ':' ? segmentThickness : digitWidth) + digitSpace;
		}

		/// <summary>
		/// Draws text centred in r.
		/// </summary>
		public void Draw(Graphics g, Rectangle r, string text)
		{
			int width = -digitSpace;
			foreach (char ch in text)
				width += CellWidth(ch);
			float x = r.X + (r.Width - width) / 2f, y = r.Y + (r.Height - digitHeight) / 2f;
			SmoothingMode mode = g.SmoothingMode;
			g.SmoothingMode = antiAlias ? SmoothingMode.AntiAlias : SmoothingMode.None;
			using (Brush on = new SolidBrush(activeColor), off = new SolidBrush(inactiveColor))
			{
				foreach (char ch in text)
				{
					float t = segmentThickness;
					if (ch == '.')
						g.FillRectangle(on, x, y + digitHeight - t, t, t);
					else if (ch == ':')
					{
						g.FillRectangle(on, x, y + digitHeight / 3f - t / 2, t, t);
						g.FillRectangle(on, x, y + digitHeight * 2 / 3f - t / 2, t, t);
					}
					else
					{
						int i = symbols.IndexOf(char.ToUpperInvariant(ch));
						DrawDigit(g, x, y, i < 0 ? 0 : masks[i], on, off);
					}
					x += CellWidth(ch);
				}
			}
			g.SmoothingMode = mode;
		}

		private void DrawDigit(Graphics g, float x, float y, int mask, Brush on, Brush off)
		{
			float t = segmentThickness, s = segmentSpace, w = digitWidth, h = digitHeight;
			float left = x + t / 2, right = x + w - t / 2, top = y + t / 2, mid = y + h / 2, bottom = y + h - t / 2;
			// Segment ends: (x1, y1) to (x2, y2), in bit order.
			float[,] ends = new float[,]
			{
				{ left + s, top, right - s, top }, { right, top + s, right, mid - s }, { right, mid + s, right, bottom - s },
				{ left + s, bottom, right - s, bottom }, { left, mid + s, left, bottom - s }, { left, top + s, left, mid - s },
				{ left + s, mid, right - s, mid }
			};
			for (int i = 0; i < 7; i++)
			{
				float x1 = ends[i, 0], y1 = ends[i, 1], x2 = ends[i, 2], y2 = ends[i, 3];
				// A hexagon with pointed ends; (dx, dy) is half the thickness across the segment.
				float dx = x1 == x2 ? t / 2 : 0, dy = x1 == x2 ? 0 : t / 2, ax = dy, ay = dx;
				PointF[] hex = new PointF[]
				{
					new PointF(x1, y1), new PointF(x1 + ax - dx, y1 + ay - dy), new PointF(x2 - ax - dx, y2 - ay - dy),
					new PointF(x2, y2), new PointF(x2 - ax + dx, y2 - ay + dy), new PointF(x1 + ax + dx, y1 + ay + dy)
				};
				g.FillPolygon((mask & (1 << i)) != 0 ? on : off, hex);
			}
		}
	}
}
