/*
 * Draws a vertical tank whose liquid level shows the control's value, on top of its base class's
 * slider layout. DrawBar builds a U-shaped outline with CreatePath and fills the empty tank. It
 * then fills the liquid up to the value's point, adds an ellipse for the surface, lays a shading
 * gradient from CreateTransparencyGradient over both, and caps the top with a rim ellipse. The
 * Orientation override accepts only Vertical, and the constructor switches to it from the base
 * default of Horizontal.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace InstrumentationControls
{
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(AdvancedTank))]
	public class AdvancedTank : AdvancedSliderBase
	{
		
		private int depth = 8;
		private Color liquidColor = Color.Blue;
		private Color tankColor = Color.Gainsboro;
		private int tankWidth = 3;

		public AdvancedTank()
		{
			this.Orientation = Orientation.Vertical;
			this.BarWidth = 30;
			this.IndicatorWidth = 35;
			this.BarIndent = 25;
		}


		/// <summary>
		/// Returns a closed outline made of two straight sides and a half-ellipse whose diameter is
		/// the rectangle's cross size. The half-ellipse is centred on the far edge, so the shape
		/// bulges half that size beyond the rectangle. The caller disposes the path.
		/// </summary>
		private System.Drawing.Drawing2D.GraphicsPath CreatePath(Rectangle ir)
		{
			System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
			if (Orientation == InstrumentationControls.Orientation.Horizontal)
			{
				gp.StartFigure();
				gp.AddLine(ir.X, ir.Y, ir.X + ir.Width, ir.Y);
				gp.AddArc(ir.X + ir.Width - ir.Height / 2, ir.Y, ir.Height, ir.Height, -90, 180);
				gp.AddLine(ir.X + ir.Width, ir.Y + ir.Height, ir.X, ir.Y + ir.Height);
				gp.AddArc(ir.X - ir.Height / 2, ir.Y, ir.Height, ir.Height, 90, 180);
				gp.CloseFigure();
				return gp;
			}
			else
			{
				gp.StartFigure();
				gp.AddLine(ir.X, ir.Y, ir.X, ir.Y + ir.Height);
				// The arc is centred on the bottom edge and sweeps 180 degrees starting at 0,
				// which gives the rounded bottom. For example, a width of 30 dips 15 pixels below
				// the rectangle.
				gp.AddArc(ir.X, ir.Y - ir.Width / 2 + ir.Height, ir.Width, ir.Width, 0, 180);
				gp.AddLine(ir.X + ir.Width, ir.Y + ir.Height, ir.X + ir.Width, ir.Y);
				gp.CloseFigure();
				return gp;
			}
		}
		private System.Drawing.Drawing2D.LinearGradientBrush CreateTransparencyGradient(Rectangle gradRect)
		{
			Color BlackTransparency = Color.FromArgb(128, 0, 0, 0);
			Color WhiteTransparency = Color.FromArgb(128, 255, 255, 255);
			Color Transparency = Color.FromArgb(0, 0, 0, 0);
			Color c = Color.FromArgb(100, 0, 0, 0);
			// For a vertical tank the angle is 0, so the shading runs left to right across the
			// tube.
			int angle = (Orientation == InstrumentationControls.Orientation.Horizontal) ? 90 : 0;
			System.Drawing.Drawing2D.LinearGradientBrush gradB =
			  new System.Drawing.Drawing2D.LinearGradientBrush(gradRect,
				c, BlackTransparency, (float)angle);
			// The four-stop blend set below takes the place of the two constructor colours. It
			// goes from half-transparent black at the left edge, to half-transparent white a
			// quarter of the way in, to fully clear at the middle, to alpha-100 black at the right
			// edge.
			System.Drawing.Drawing2D.ColorBlend blend =
			  new System.Drawing.Drawing2D.ColorBlend(4);
			blend.Positions[0] = 0.0f;
			blend.Positions[1] = 0.25f;
			blend.Positions[2] = 0.5f;
			blend.Positions[3] = 1.0f;
			blend.Colors[0] = BlackTransparency;
			blend.Colors[1] = WhiteTransparency;
			blend.Colors[2] = Transparency;
			blend.Colors[3] = c;
			gradB.InterpolationColors = blend;
			return gradB;
		}
		protected override void DrawBar(Graphics g)
		{
			g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
			Rectangle r = BarRectangle;
			// Raises the top by a third of the bar width while the bottom stays fixed. For
			// example, a width of 30 moves the top up 10 pixels and adds 10 to the height.
			r.Y -= r.Width / 3;
			r.Height += r.Width / 3;
			using (System.Drawing.Drawing2D.GraphicsPath gp = this.CreatePath(r))
			{
				// The gradient rectangle grows by half the width at each end so that it also
				// covers the rounded bottom the path adds.
				Rectangle gradRect = r;
				if (this.Orientation == InstrumentationControls.Orientation.Horizontal)
				{
					gradRect.Inflate(r.Height / 2, 0);
				}
				else
				{
					gradRect.Inflate(0, r.Width / 2);
				}
				using (Brush sb = new SolidBrush(tankColor))
				{
					g.FillPath(sb, gp);
				}
				// At Minimum, no liquid or surface is drawn.
				if (Value > Minimum)
				{
					Rectangle ir = r;
					if (Orientation == Orientation.Horizontal)
					{
						ir.Width = ValueToPoint(Value).X - ir.X;
					}
					else
					{
						ir.Y = ValueToPoint(Value).Y;
						// The liquid runs from the value's point down to the tank's bottom edge.
						ir.Height = r.Y + r.Height - ir.Y;
					}
					// Narrowing by TankWidth on each side and lifting the bottom by TankWidth
					// leaves a wall of tank colour around the liquid.
					ir.Inflate(-tankWidth, 0);
					ir.Height -= tankWidth;
					using (System.Drawing.Drawing2D.GraphicsPath gp2 = this.CreatePath(ir))
					{
						using (Brush b = new SolidBrush(liquidColor.ScaleColor(0.7f)))
						{
							g.FillPath(b, gp2);
						}
					}
					if (depth > 0)
					{
						Point p = ValueToPoint(Value);
						// The surface ellipse is 2 * depth tall and centred on the level. It is
						// inset by TankWidth like the liquid body and drawn in the unscaled liquid
						// colour.
						Rectangle ir2 = new Rectangle(r.X, p.Y - depth, r.Width, depth * 2);
						ir2.Inflate(-tankWidth, -tankWidth);
						using (Brush b = new SolidBrush(liquidColor.ScaleColor(1f)))
						{
							g.FillEllipse(b, ir2);
						}
					}
				}
				// The gradient covers the tank and the liquid together so both get the same
				// shading. It is drawn before the rim, so the rim is left unshaded.
				using (System.Drawing.Drawing2D.LinearGradientBrush gradB = this.CreateTransparencyGradient(gradRect))
				{
					g.FillPath(gradB, gp);
				}
				if (depth > 0)
				{
					// The rim sits on the raised top edge. It is a darker outer ellipse with an
					// inset ellipse in the plain tank colour.
					Rectangle rb = new Rectangle(r.X, r.Y - depth, r.Width, depth * 2);
					using (Brush b = new SolidBrush(tankColor.ScaleColor(0.8f)))
					{
						g.FillEllipse(b, rb);
					}
					rb.Inflate(-tankWidth, -tankWidth);
					using (Brush b = new SolidBrush(tankColor.ScaleColor(1f)))
					{
						g.FillEllipse(b, rb);
					}
				}
				// DrawScale and DrawSlider reuse this Graphics afterwards, so the smoothing mode
				// is reset for them.
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
			}
		}

		protected override System.Drawing.Size DefaultSize
		{
			get { return new Size(100, 200); }
		}

		[Description("3D depth")]
		[DefaultValue(8)]
		[Category("Appearance")]
		public int Depth
		{
			get { return depth; }
			set
			{
				if(value != depth)
				{
					depth = value;
					Invalidate();
				}
			}
		}

		[Description("Color of the liquid")]
		[DefaultValue(typeof(Color), "Blue")]
		[Category("Appearance")]
		public Color LiquidColor
		{
			get { return liquidColor; }
			set
			{
				if(value != liquidColor)
				{
					liquidColor = value;
					Invalidate();
				}
			}
		}
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Orientation Orientation
		{
			get
			{
				return base.Orientation;
			}
			set
			{
				// Only Vertical is accepted. The property is also hidden from the property grid
				// and from editor listings.
				if (value != Orientation.Vertical)
					throw new Exception("Horizontal orientation not supported");
				base.Orientation = value;
			}
		}

		[DefaultValue(typeof(Color), "Gainsboro")]
		[Category("Appearance")]
		[Description("Color of the tank")]
		public Color TankColor
		{
			get { return tankColor; }
			set
			{
				if(value != tankColor)
				{
					tankColor = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(3)]
		[Category("Appearance")]
		[Description("Width of the tank")]
		public int TankWidth
		{
			get { return tankWidth; }
			set
			{
				if(value != tankWidth)
				{
					tankWidth = value;
					Invalidate();
				}
			}
		}
	}
}
