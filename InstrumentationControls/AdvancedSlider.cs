using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A slider: the bar is ActiveBarColor from Minimum up to Value and InactiveBarColor beyond,
	/// framed by BarBevel; the thumb of SliderSize sits on Value and is dragged with the mouse.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	[ToolboxBitmap(typeof(AdvancedSlider))]
	public class AdvancedSlider : AdvancedSliderBase
	{
		private Color activeBarColor = Color.RoyalBlue;
		private Color inactiveBarColor = Color.Gainsboro;
		private BevelStyle barBevel = BevelStyle.Sunken;
		private Size sliderSize = new Size(12, 24);
		private SliderStyle sliderStyle = SliderStyle.Triangle;
		private Image sliderImage = null;
		private Image sliderHotImage = null;
		private bool hot = false;

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "RoyalBlue")]
		[Description("Bar color from Minimum to Value")]
		public Color ActiveBarColor
		{
			get { return activeBarColor; }
			set
			{
				if (activeBarColor != value)
				{
					activeBarColor = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Gainsboro")]
		[Description("Bar color from Value to Maximum")]
		public Color InactiveBarColor
		{
			get { return inactiveBarColor; }
			set
			{
				if (inactiveBarColor != value)
				{
					inactiveBarColor = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(BevelStyle.Sunken)]
		[Description("Frame drawn around the bar")]
		public BevelStyle BarBevel
		{
			get { return barBevel; }
			set
			{
				if (barBevel != value)
				{
					barBevel = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Thumb size on the screen, width by height, in either orientation.
		/// </summary>
		[Category("Appearance")]
		[Description("Size of the slider thumb")]
		public Size SliderSize
		{
			get { return sliderSize; }
			set
			{
				if (sliderSize != value)
				{
					sliderSize = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(SliderStyle.Triangle)]
		[Description("Shape of the slider thumb")]
		public SliderStyle SliderStyle
		{
			get { return sliderStyle; }
			set
			{
				if (sliderStyle != value)
				{
					sliderStyle = value;
					Invalidate();
				}
			}
		}

		[Category("Appearance")]
		[DefaultValue(null)]
		[Description("Thumb image of the Image style")]
		public Image SliderImage
		{
			get { return sliderImage; }
			set
			{
				sliderImage = value;
				Invalidate();
			}
		}

		[Category("Appearance")]
		[DefaultValue(null)]
		[Description("Thumb image of the Image style while the mouse is over the thumb")]
		public Image SliderHotImage
		{
			get { return sliderHotImage; }
			set
			{
				sliderHotImage = value;
				Invalidate();
			}
		}

		/// <summary>
		/// The thumb rectangle, centred on the point of Value.
		/// </summary>
		private Rectangle SliderRectangle
		{
			get
			{
				Point p = ValueToPoint(Value);
				return new Rectangle(p.X - sliderSize.Width / 2, p.Y - sliderSize.Height / 2, sliderSize.Width, sliderSize.Height);
			}
		}

		protected override void DrawBar(Graphics g)
		{
			Rectangle bar = BarRectangle;
			Point p = ValueToPoint(Value);
			Rectangle active = bar;
			if (Orientation == Orientation.Vertical)
			{
				active.Y = p.Y;
				active.Height = bar.Bottom - p.Y;
			}
			else
				active.Width = p.X - bar.X;
			using (Brush b = new SolidBrush(inactiveBarColor))
				g.FillRectangle(b, bar);
			using (Brush b = new SolidBrush(activeBarColor))
				g.FillRectangle(b, active);
			int w = GraphicsUtils.BevelWidth(barBevel);
			bar.Inflate(w, w);
			GraphicsUtils.DrawBevel(g, bar, barBevel, BackColor);
		}

		/// <summary>
		/// Box: a raised block with a line across at Value. Image: SliderImage, or SliderHotImage
		/// while the mouse is over the thumb (a missing image falls back to Box). Triangle: a
		/// block whose bottom (right when vertical) end comes to a point at the scale.
		/// </summary>
		protected override void DrawSlider(Graphics g)
		{
			Rectangle r = SliderRectangle;
			Image image = hot && sliderHotImage != null ? sliderHotImage : sliderImage;
			if (sliderStyle == SliderStyle.Image && image != null)
			{
				g.DrawImage(image, r);
				return;
			}
			bool vertical = Orientation == Orientation.Vertical;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath gp = new GraphicsPath())
			{
				if (sliderStyle == SliderStyle.Triangle)
				{
					// The last third of the thumb across the bar narrows to a point.
					int t = (vertical ? r.Width : r.Height) / 3;
					if (vertical)
						gp.AddPolygon(new Point[] { new Point(r.X, r.Y), new Point(r.Right - t, r.Y), new Point(r.Right, r.Y + r.Height / 2),
							new Point(r.Right - t, r.Bottom), new Point(r.X, r.Bottom) });
					else
						gp.AddPolygon(new Point[] { new Point(r.X, r.Y), new Point(r.Right, r.Y), new Point(r.Right, r.Bottom - t),
							new Point(r.X + r.Width / 2, r.Bottom), new Point(r.X, r.Bottom - t) });
				}
				else
					gp.AddRectangle(r);
				using (Brush b = new LinearGradientBrush(r, ControlPaint.LightLight(SystemColors.Control), ControlPaint.Dark(SystemColors.Control), 45f))
					g.FillPath(b, gp);
				g.DrawPath(SystemPens.ControlDarkDark, gp);
			}
			g.SmoothingMode = SmoothingMode.Default;
			if (sliderStyle == SliderStyle.Box)
			{
				Point p = ValueToPoint(Value);
				if (vertical)
					g.DrawLine(SystemPens.ControlDarkDark, r.X + 2, p.Y, r.Right - 3, p.Y);
				else
					g.DrawLine(SystemPens.ControlDarkDark, p.X, r.Y + 2, p.X, r.Bottom - 3);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			// A drag keeps the thumb hot even where the mouse runs ahead of it.
			SetHot(e.Button == MouseButtons.Left && Editable || SliderRectangle.Contains(e.Location));
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			SetHot(false);
			base.OnMouseLeave(e);
		}

		private void SetHot(bool value)
		{
			if (hot != value)
			{
				hot = value;
				Invalidate();
			}
		}
	}
}
