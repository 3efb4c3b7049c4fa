using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Common part of Switch and Toggle: a latching button (Behaviour CheckBox unless set
	/// otherwise) with an LED at the top that shows ActiveLedColor while Pressed, and a face
	/// coloured by FaceStyle.
	/// </summary>
	public abstract class SwitchBase : ButtonBase
	{
		private Color activeLedColor = Color.LightGreen;
		private Color inactiveLedColor = Color.Green;
		private FaceStyle faceStyle = FaceStyle.Original;

		protected SwitchBase()
		{
			Behaviour = ButtonBehaviour.CheckBox;
		}

		[DefaultValue(typeof(Color), "LightGreen")]
		[Category("Appearance")]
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

		[DefaultValue(typeof(Color), "Green")]
		[Category("Appearance")]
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

		[DefaultValue(FaceStyle.Original)]
		[Category("Appearance")]
		[Description("Look of the face")]
		public FaceStyle FaceStyle
		{
			get { return faceStyle; }
			set
			{
				if (faceStyle != value)
				{
					faceStyle = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Gainsboro metal for the Original face, green or red for the button faces.
		/// </summary>
		protected Color FaceColor
		{
			get { return faceStyle == FaceStyle.GreenButton1 ? Color.LimeGreen : faceStyle == FaceStyle.RedButton1 ? Color.Red : Color.Gainsboro; }
		}

		/// <summary>
		/// Draws the LED centred at the top of the work area, a third of its width across (at most
		/// 10 px), and returns the area below it for the face.
		/// </summary>
		protected Rectangle DrawLed(Graphics g)
		{
			Rectangle w = WorkRectangle;
			int d = Math.Max(4, Math.Min(w.Width / 3, 10));
			Rectangle led = new Rectangle(w.X + (w.Width - d) / 2, w.Y + 3, d, d);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			GraphicsUtils.FillShape3D(g, led, ShapeKinds.Round, Pressed ? activeLedColor : inactiveLedColor, false);
			return Rectangle.FromLTRB(w.X, led.Bottom + 3, w.Right, w.Bottom);
		}
	}

	/// <summary>
	/// A switch. The Original face is a lever on a round nut, thrown up while Pressed and down
	/// otherwise. The button faces are a round cap in their colour standing Depth pixels out of its
	/// well, pushed in while Pressed.
	/// </summary>
	[ToolboxBitmap(typeof(Switch))]
	public class Switch : SwitchBase
	{
		private int depth = 2;

		protected override Size DefaultSize { get { return new Size(32, 64); } }

		[DefaultValue(2)]
		[Category("Appearance")]
		[Description("How far the button face stands out")]
		public int Depth
		{
			get { return depth; }
			set
			{
				if (depth != value)
				{
					depth = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle f = DrawLed(g);
			int d = Math.Min(f.Width, f.Height) - 4;
			Point c = new Point(f.X + f.Width / 2, f.Y + f.Height / 2);
			if (d > 4 && FaceStyle == FaceStyle.Original)
			{
				// The lever reaches from the nut's centre up to a diameter away, or as far as the
				// face allows, and ends in a knob.
				int n = d / 2, k = Math.Max(2, d / 4), reach = Math.Min(d, f.Height / 2 - k - 2);
				int end = Pressed ? c.Y - reach : c.Y + reach;
				GraphicsUtils.FillShape3D(g, new Rectangle(c.X - n / 2, c.Y - n / 2, n, n), ShapeKinds.RoundGemstone, Color.Silver, false);
				using (Pen lever = new Pen(Color.DimGray, k))
				{
					lever.StartCap = lever.EndCap = LineCap.Round;
					g.DrawLine(lever, c.X, c.Y, c.X, end);
				}
				GraphicsUtils.FillShape3D(g, new Rectangle(c.X - k, end - k, 2 * k, 2 * k), ShapeKinds.Round, FaceColor, false);
			}
			else if (d > 2 * depth + 4)
			{
				Rectangle well = new Rectangle(c.X - d / 2, c.Y - d / 2, d, d);
				GraphicsUtils.FillShape3D(g, well, ShapeKinds.Round, Color.DimGray, true);
				// Released, the cap sits up and left of its shadow; pressed, it covers the shadow.
				Rectangle cap = Rectangle.Inflate(well, -depth, -depth);
				cap.Offset(Pressed ? 0 : -depth / 2, Pressed ? 0 : -depth / 2);
				if (!Pressed)
					GraphicsUtils.FillShape(g, new Rectangle(cap.X + depth, cap.Y + depth, cap.Width, cap.Height), ShapeKinds.Round, Color.FromArgb(96, Color.Black));
				GraphicsUtils.FillShape3D(g, cap, ShapeKinds.Round, Pressed ? FaceColor.ScaleColor(0.8f) : FaceColor, Pressed);
			}
			DrawSelect(g);
		}
	}

	/// <summary>
	/// A rocker toggle: a framed cap whose upper half is pushed in while Pressed and whose lower
	/// half is pushed in otherwise, coloured by FaceStyle.
	/// </summary>
	[ToolboxBitmap(typeof(Toggle))]
	public class Toggle : SwitchBase
	{
		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle f = DrawLed(g);
			f.Inflate(-3, -2);
			if (f.Width > 6 && f.Height > 6)
			{
				GraphicsUtils.FillShape3D(g, f, ShapeKinds.Keyboard, FaceColor.ScaleColor(0.5f), true);
				f.Inflate(-2, -2);
				Rectangle top = new Rectangle(f.X, f.Y, f.Width, f.Height / 2), bottom = Rectangle.FromLTRB(f.X, top.Bottom, f.Right, f.Bottom);
				GraphicsUtils.FillShape3D(g, top, ShapeKinds.Rectangle, Pressed ? FaceColor.ScaleColor(0.7f) : FaceColor, Pressed);
				GraphicsUtils.FillShape3D(g, bottom, ShapeKinds.Rectangle, Pressed ? FaceColor : FaceColor.ScaleColor(0.7f), !Pressed);
			}
			DrawSelect(g);
		}
	}
}
