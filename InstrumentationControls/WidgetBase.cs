using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Common base of the widgets. OnPaint calls Draw with the client rectangle; the base Draw
	/// paints the background gradient (when ShowGradient is set) and the bevel frame. Derived
	/// widgets override Draw, call base.Draw first and paint their content inside WorkRectangle.
	/// </summary>
	public abstract class WidgetBase : Control
	{
		private readonly Bevel bevel;
		private bool showGradient = false;
		private string stringRegKey = null;

		protected WidgetBase()
		{
			bevel = new Bevel(this);
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
		}

		[Category("Appearance")]
		[Description("Frame drawn around the control")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Bevel Bevel
		{
			get { return bevel; }
		}

		[DefaultValue(false)]
		[Category("Appearance")]
		[Description("Fill the background with a gradient of BackColor")]
		public bool ShowGradient
		{
			get { return showGradient; }
			set
			{
				if (showGradient != value)
				{
					showGradient = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(null)]
		[Browsable(false)]
		public string StringRegKey
		{
			get { return stringRegKey; }
			set { stringRegKey = value; }
		}

		/// <summary>
		/// The client area less the bevel width on every side.
		/// </summary>
		protected Rectangle WorkRectangle
		{
			get
			{
				Rectangle r = ClientRectangle;
				r.Inflate(-bevel.Width, -bevel.Width);
				return r;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics, ClientRectangle);
			base.OnPaint(e);
		}

		/// <summary>
		/// BackColor itself (or the parent, when Transparent) is painted by OnPaintBackground. This
		/// adds the gradient from a light to a dark shade of BackColor, top to bottom, and the bevel.
		/// </summary>
		protected virtual void Draw(Graphics g, Rectangle r)
		{
			if (showGradient && r.Width > 0 && r.Height > 0)
			{
				using (Brush b = new LinearGradientBrush(r, ControlPaint.Light(BackColor), ControlPaint.Dark(BackColor), 90f))
					g.FillRectangle(b, r);
			}
			bevel.Draw(g, r, BackColor);
		}
	}

	/// <summary>
	/// The bevel settings of a widget: the frame style plus an optional one-pixel dark line outside
	/// it (OutterBorder) and inside it (InnerBorder). Every change repaints the owner.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Bevel
	{
		private readonly Control owner;
		private BevelStyle style = BevelStyle.None;
		private bool innerBorder = false;
		private bool outterBorder = false;

		public Bevel(Control owner)
		{
			this.owner = owner;
		}

		[Description("Frame style")]
		public BevelStyle Style
		{
			get { return style; }
			set
			{
				if (style != value)
				{
					style = value;
					owner.Invalidate();
				}
			}
		}

		[DefaultValue(false)]
		[Description("Dark line inside the frame")]
		public bool InnerBorder
		{
			get { return innerBorder; }
			set
			{
				if (innerBorder != value)
				{
					innerBorder = value;
					owner.Invalidate();
				}
			}
		}

		[DefaultValue(false)]
		[Description("Dark line outside the frame")]
		public bool OutterBorder
		{
			get { return outterBorder; }
			set
			{
				if (outterBorder != value)
				{
					outterBorder = value;
					owner.Invalidate();
				}
			}
		}

		/// <summary>
		/// Total frame width in pixels on each side.
		/// </summary>
		[Browsable(false)]
		public int Width
		{
			get { return GraphicsUtils.BevelWidth(style) + (innerBorder ? 1 : 0) + (outterBorder ? 1 : 0); }
		}

		/// <summary>
		/// Paints the frame inside r, shaded from color.
		/// </summary>
		public void Draw(Graphics g, Rectangle r, Color color)
		{
			if (outterBorder)
			{
				GraphicsUtils.DrawBevel(g, r, BevelStyle.Mono, color);
				r.Inflate(-1, -1);
			}
			GraphicsUtils.DrawBevel(g, r, style, color);
			r.Inflate(-GraphicsUtils.BevelWidth(style), -GraphicsUtils.BevelWidth(style));
			if (innerBorder)
				GraphicsUtils.DrawBevel(g, r, BevelStyle.Mono, color);
		}

		public override string ToString()
		{
			return style.ToString();
		}
	}
}
