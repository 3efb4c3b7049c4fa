/*
 * Draws push buttons that carry an optional image, an LED mark and a text caption.
 * MultimediaButtonBase holds the caption state (image list and index, LED shape and colors, grayed
 * flag) and lays out image, LED and text in DrawCaption. MultimediaButton paints a shaped face,
 * sunk by PushDepth while pressed, restores its graphics state, then calls DrawCaption with the
 * face rectangle and finally DrawSelect. Each property setter does nothing for an unchanged value;
 * otherwise it stores it and calls Invalidate, and many also raise a matching changed event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace InstrumentationControls
{
	public abstract class MultimediaButtonBase : ButtonBase
	{
		/// <summary>
		/// Centers the text in captionRect and places an optional image and then an optional LED
		/// just left of it. Each item drawn adds half its width plus 2 to x, and the text rectangle
		/// is shifted right by x so the centered text clears them. captionRect is a struct copy, so
		/// the caller's rectangle is not moved.
		/// </summary>
		protected void DrawCaption(Graphics g,Rectangle captionRect)
		{
			StringFormat sf=new StringFormat();
			sf.Alignment=StringAlignment.Center;
			sf.LineAlignment=StringAlignment.Center;
			SizeF size=g.MeasureString (this.Text,this.Font,captionRect.Size,sf);
			int x=0;
			// With no ImageList or an out-of-range ImageIndex, no image is drawn. Example:
			// captionRect X 0, width 100, text 40 wide, 16 px images: xImage = 50 - 8 - 20 = 22,
			// the image spans 22..38, x becomes 10, and the text, centered at 60, spans 40..80, 2
			// px right of the image.
			if (imageList!=null && imageIndex>=0 && imageIndex<imageList.Images.Count)
			{
				int xImage=captionRect.X+captionRect.Width/2-imageList.ImageSize.Width/2-(int) size.Width/2;
				int yImage=captionRect.Y+captionRect.Height/2-imageList.ImageSize.Height/2;
				imageList.Draw(g,xImage,yImage,imageIndex);
				x+=imageList.ImageSize.Width/2+2;
			}	
			Brush brush;
			// Grayed changes only the text color here; the image and LED are drawn as usual.
			if (this.fGrayed)
				brush=new SolidBrush(Color.LightGray);
			else
				brush=new SolidBrush(ForeColor);

			// The 9x9 LED is anchored like the image, left of the text by half the text width,
			// then moved right by any image offset already in x. It is filled with the active
			// color while Pressed and the inactive one otherwise.
			if (this.ledShape!=ShapeKinds.None)
			{
				Size ledSize=new Size(9,9);
				int xLed=captionRect.X+captionRect.Width/2-ledSize.Width/2-(int) size.Width/2;
				int yLed=captionRect.Y+captionRect.Height/2-ledSize.Height/2;
				Rectangle ledRect=new Rectangle(new Point(xLed+x,yLed),ledSize);
				GraphicsPath gp=ShapeGenerator.GenerateShape(this.ledShape,ledRect);

				Brush ledBrush;
				if (this.Pressed)
					ledBrush=new SolidBrush(activeLedColor);
				else 
					ledBrush=new SolidBrush(inactiveLedColor);
				
				g.FillPath(ledBrush,gp);
				ledBrush.Dispose();
				gp.Dispose();
				x+=ledSize.Width/2+2;
			}
			captionRect.X+=x;
			// Text is drawn with HighSpeed smoothing, and the mode is set to AntiAlias on exit
			// whatever it was on entry.
			g.SmoothingMode=SmoothingMode.HighSpeed;
			g.DrawString(this.Text,this.Font,brush,captionRect,sf);
			brush.Dispose();
			sf.Dispose();
			g.SmoothingMode=SmoothingMode.AntiAlias;
		}

		#region Events

		[Category("Property Changed")]
		[Description("Occurs when the ImageIndex property changed")]
		public event System.EventHandler ImageIndexChanged;

		protected virtual void OnImageIndexChanged (EventArgs e) 
		{
			if (ImageIndexChanged!=null)
				ImageIndexChanged(this,e);
		}

		[Description("Occurs when the ImageList property changed")]
		[Category("Property Changed")]
		public event System.EventHandler ImageListChanged;

		protected virtual void OnImageListChanged (EventArgs e) 
		{
			if (ImageListChanged!=null)
				ImageListChanged(this,e);
		}

		[Category("Property Changed")]
		[Description("Occurs when the Shape property changed")]
		public event System.EventHandler LedShapeChanged;

		protected virtual void OnLedShapeChanged (EventArgs e) 
		{
			if (LedShapeChanged!=null)
				LedShapeChanged(this,e);
		}
		#endregion

		#region Properties

		[DefaultValue(typeof(Color),"LightGreen")]
		[Category("Appearance")]
		[Description("Active led color")]
		public Color ActiveLedColor
		{
			get {return this.activeLedColor;}
			set 
			{
				if (value!=this.activeLedColor)
				{ 
					this.activeLedColor=value;
					Invalidate();
				}			
			}
		}

		/// <summary>
		/// ImageIndexConverter lets the designer offer indices from the ImageList. No range check
		/// is made here, since DrawCaption skips an index outside the list.
		/// </summary>
		[TypeConverter(typeof(ImageIndexConverter))]
		[DefaultValue(0)]
		[Category("Appearance")]
		[Description("ImageIndex")]
		public int ImageIndex
		{
			get { return this.imageIndex; }

			set
			{
				if (imageIndex != value)
				{
					imageIndex = value;
					Invalidate();
					OnImageIndexChanged(new EventArgs());
				}
			}
		}
		[DefaultValue(null)]
		[Category("Appearance")]
		[Description("ImageList shape style")]
		public System.Windows.Forms.ImageList ImageList
		{
			get { return imageList; }

			set
			{
				if(imageList != value)
				{ 
					this.imageList=value;
					// signal control to repaint
					this.Invalidate();
					// signal control has changed
					this.OnImageListChanged(new EventArgs());
				}
			}
		} 

		[DefaultValue(typeof(Color),"Green")]
		[Category("Appearance")]
		[Description("Inactive led color")]
		public Color InactiveLedColor
		{
			get {return this.inactiveLedColor;}
			set 
			{
				if (value!=this.inactiveLedColor)
				{ 
					this.inactiveLedColor=value;
					Invalidate();
				}			
			}
		}

		[DefaultValue(ShapeKinds.None)]
		[Category("Appearance")]
		[Description("Led shape")]
		public ShapeKinds LedShape
		{
			get { return ledShape; }

			set
			{
				if (this.ledShape != value)
				{
					this.ledShape = value;
					Invalidate();
					OnLedShapeChanged(new EventArgs());
				}
			}
		}

		/// <summary>
		/// MultimediaButton also reads this and paints its face gray when not highlighted.
		/// </summary>
		public bool Grayed
		{
			get { return this.fGrayed; }

			set
			{
				if (this.fGrayed != value)
				{
					this.fGrayed = value;
					Invalidate();
				}
			}
		}
		
		#endregion
	
		#region fields 

		private Color activeLedColor=Color.LightGreen;
		private bool fGrayed = false;
		private int imageIndex = 0;
		private Color inactiveLedColor=Color.Green;
		private ShapeKinds ledShape=ShapeKinds.None;
		private System.Windows.Forms.ImageList imageList=null;

		#endregion
	}

	[ToolboxBitmap(typeof(MultimediaButton))]
	public class MultimediaButton : MultimediaButtonBase
	{
		public MultimediaButton() 
		{
			this.SetStyle(ControlStyles.Selectable, true);
		}
		
		#region Events

		[Description("Occurs when the FaceColor property changed")]
		[Category("Property Changed")]
		public event System.EventHandler FaceColorChanged;

		protected virtual void OnFaceColorChanged (EventArgs e) 
		{
			if (FaceColorChanged!=null)
				FaceColorChanged(this,e);
		}

		[Description("Occurs when the FlatStyle property changed")]
		[Category("Property Changed")]
		public event System.EventHandler FlatStyleChanged;

		protected virtual void OnFlatStyleChanged (EventArgs e) 
		{
			if (FlatStyleChanged!=null)
				FlatStyleChanged(this,e);
		}

		[Description("Occurs when the HighlightColor property changed")]
		[Category("Property Changed")]
		public event System.EventHandler HighlightColorChanged;

		protected virtual void OnHighlightColorChanged (EventArgs e) 
		{
			if (HighlightColorChanged!=null)
				HighlightColorChanged(this,e);
		}

		[Category("Property Changed")]
		[Description("Occurs when the PushDepth property changed")]
		public event System.EventHandler PushDepthChanged;

		protected virtual void OnPushDepthChanged (EventArgs e) 
		{
			if (PushDepthChanged!=null)
				PushDepthChanged(this,e);
		}

		[Description("Occurs when the Shape property changed")]
		[Category("Property Changed")]
		public event System.EventHandler ShapeChanged;

		protected virtual void OnShapeChanged (EventArgs e) 
		{
			if (ShapeChanged!=null)
				ShapeChanged(this,e);
		}

		#endregion

		protected override void Draw(Graphics g,Rectangle r) 
		{
			base.Draw(g,r);
			//extract object's dispaly area to paint in
			DrawFace(g,Center);
		}

		private void DrawFace(Graphics g,Point p)
		{
			Color color;
			// The work rectangle loses one pixel of width and height before any face is drawn;
			// inner is then inset a further 4 px on every side for the face's flat center.
			Rectangle o=WorkRectangle;
			o.Width-=1;
			o.Height-=1;
			
			GraphicsContainer stateContainer=g.BeginContainer();
			g.SmoothingMode=SmoothingMode.AntiAlias;
			
			Rectangle inner=o;
			inner.Inflate(-4,-4);

			// Highlight takes precedence over Grayed, which takes precedence over FaceColor.
			if (Highlighted)
				color=highlightColor;
			else 
				color=this.Grayed ? Color.Gray : faceColor;
			
			// With a FlatStyle other than Normal, the face is painted only while pressed or
			// highlighted; the caption is drawn in every case.
			if(this.FlatStyle == FlatStyle3D.Normal ||this.Pressed||this.Highlighted)
			{
				if(!this.Pressed)	
				{
					GraphicsUtils.FillShape3D(g,o,shape,color,false);
					GraphicsUtils.FillShape(g,inner,shape,color);
				} 
				else
				{
					// Pressed look: the whole shape is filled dim gray, clipping is set to that
					// shape, and both rectangles move right and down by PushDepth before the face
					// is redrawn. The clip trims whatever moves past the shape, leaving a dim gray
					// rim on the top and left. With PushDepth 2 and o at 0,0,35,23, the face is
					// drawn at 2,2.
					GraphicsUtils.FillShape(g,o,shape,Color.DimGray);
					GraphicsPath gp=ShapeGenerator.GenerateShape(shape,o);
					g.SetClip(gp);
					gp.Dispose();
					o.X=o.X+this.pushDepth;
                    o.Y=o.Y+this.pushDepth;
					inner.X=inner.X+this.pushDepth;
					inner.Y=inner.Y+this.pushDepth;
					GraphicsUtils.FillShape3D(g,o,shape,color,false);
					GraphicsUtils.FillShape(g,inner,shape,color);
				}
			}

			// Ending the container restores the smoothing mode and clip, so the caption is not
			// clipped. o keeps its pressed offset, so the caption moves with the face.
			g.EndContainer(stateContainer);
			
			DrawCaption(g,o);
			DrawSelect(g);
		}

		/// <summary>
		/// Repaints before passing to the base handler; the two following overrides do the same for
		/// the background image and fore color.
		/// </summary>
		protected override void OnBackColorChanged(EventArgs e)
		{
			Invalidate();
			base.OnBackColorChanged(e);
		}

		protected override void OnBackgroundImageChanged(EventArgs e)
		{
			Invalidate();
			base.OnBackgroundImageChanged(e);
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			Invalidate();
			base.OnForeColorChanged(e);
		}

		#region Properties

		private Point Center 
		{
			get
			{
				Rectangle r=this.DisplayRectangle;
				return new Point((r.Left+r.Right)/2,(r.Top+r.Bottom)/2);
			}
		}

		protected override Size DefaultSize {get {return new Size(36,24);}}

		[Description("Face button color")]
		[DefaultValue(typeof(Color),"White")]
		[Category("Appearance")]
		public Color FaceColor
		{
			get {return this.faceColor;}
			set 
			{
				if (this.faceColor!=value)
				{ 
					
					this.faceColor=value;
					// fire paint event
					Invalidate();
					// signal change of property
					OnFaceColorChanged(new EventArgs());
				}			
			}
		}
	
		[DefaultValue(FlatStyle3D.Normal)]
		[Category("Appearance")]
		[Description("Width of button's border in pressed state")]
		public FlatStyle3D FlatStyle
		{
			get { return flatStyle; }
			set
			{
				if (flatStyle != value)
				{
					
					flatStyle = value;
					// fire paint event
					Invalidate();
					// signal change of property
					OnFlatStyleChanged(new EventArgs());
				}
			}
		}
	
		[DefaultValue(typeof(Color),"Lavender")]
		[Description("Highlight button color")]
		[Category("Appearance")]
		public Color HighlightColor
		{
			get { return this.highlightColor; }
			set
			{
				if (this.highlightColor != value)
				{
					this.highlightColor = value;
					// fire paint event
					Invalidate();
					// signal change of property
					OnHighlightColorChanged(new EventArgs());
				}
			}
		}
	

		/// <summary>
		/// Any int is accepted. The pressed face is offset by this many pixels in both X and Y, so
		/// a negative value moves it up and left.
		/// </summary>
		[DefaultValue(2)]
		[Category("Appearance")]
		[Description("Width of button's border in pressed state")]
		public int PushDepth
		{
			get { return this.pushDepth; }

			set
			{
				if (this.pushDepth != value)
				{
					this.pushDepth = value;
					Invalidate();
					OnPushDepthChanged(new EventArgs());
				}
			}
		} 

		[DefaultValue(ShapeKinds.Ellipse)]
		[Category("Appearance")]
		[Description("Button shape")]
		public ShapeKinds Shape
		{
			get { return shape; }

			set
			{
				if (this.shape != value)
				{
					this.shape = value;
					Invalidate();
					OnShapeChanged(new EventArgs());
				}
			}
		}
		
		#endregion

		#region fields 

		private Color faceColor=Color.White;
		private FlatStyle3D flatStyle= FlatStyle3D.Normal;
		private Color highlightColor=Color.Lavender;
		private int pushDepth=2;
		private ShapeKinds shape=ShapeKinds.Ellipse;
		#endregion
	}
}
