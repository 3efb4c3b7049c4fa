/*
 * Draws a push button whose optional image and caption are centred together as one group. Each
 * setter that changes the look stores its value and invalidates the control. OnPaint renders the
 * whole face into a cached offscreen bitmap and then copies it to the screen in one call. The
 * mouse handlers set and clear a pushed flag, which shifts the content by one pixel and swaps the
 * raised border for a flat black one. The Image setter disposes the image it replaces and keeps a
 * grayscale copy for the disabled state, and a click passes DialogResult to the top-level form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace EvmeNex
{
	/// <summary>
	/// Summary description for ImageButton.
	/// </summary>
	public class ImageButton : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Mode values for the native GradientFill; the helper passes RECT_V for a top-to-bottom
		/// blend and RECT_H otherwise.
		/// </summary>
		const int GRADIENT_FILL_RECT_H = 0x00000000;
		const int GRADIENT_FILL_RECT_V = 0x00000001;
		const int GRADIENT_FILL_TRIANGLE = 0x00000002;
		const int GRADIENT_FILL_OP_FLAG = 0x000000ff;
		[System.Runtime.InteropServices.DllImport("Coredll.dll")]
		private static extern bool Rectangle(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);
        /// <summary>
        /// Takes vertices as a flat uint array laid out like TRIVERTEX records (four uints each)
        /// and the mesh as int pairs of vertex indices.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Coredll.dll")]
        public static extern bool GradientFill(IntPtr hdc, uint[] pVertex, int dwNumVertex, int[] pMesh, int dwNumMesh, int dwMode);


		/// <summary>
		/// Disposed by the Image setter when another image is assigned.
		/// </summary>
		private Image image;
		/// <summary>
		/// Grayscale copy of image, rebuilt by every Image set and drawn instead of image while the
		/// control is disabled.
		/// </summary>
		private Image GrayScaleImage;
		/// <summary>
		/// True between a mouse-down on an enabled control and the next mouse-up; OnPaint reads it
		/// for the sunken look.
		/// </summary>
		private bool bPushed;


		public struct GRADIENT_RECT
		{
			public int UpperLeft;
			public int LowerRight;
		}



		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The offscreen bitmap, its Graphics and the grayscale copy are created by this
				// control, so it disposes them here, together with the four border pens made at
				// field initialization.
				if(gxOff != null) gxOff.Dispose();
				if(m_bmpOffscreen != null) m_bmpOffscreen.Dispose();
				if(GrayScaleImage != null) GrayScaleImage.Dispose();
				DimGrayPen.Dispose();
				GrayPen.Dispose();
				WhiteSmokePen.Dispose();
				BlackPen.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ImageButton
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "ImageButton";
			this.ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components = null;

		private System.Drawing.Color hBackColor = Color.LightGray;
		private System.Drawing.Color hPressedBackColor = Color.LightGray;
		private string hText = "";
		private bool hStretchImage = false;
		private bool hGradientFill = true;
		private int TextWidth = 0;
		private int hSpacing = 5;
		private DialogResult hDialogResult = DialogResult.None;
		private int fImageIndex = -1;

		/// <summary>
		/// Created lazily by OnPaint at client size and dropped by OnResize, so the next paint
		/// builds one that matches the new size.
		/// </summary>
		private Bitmap m_bmpOffscreen = null;
		private ImageList fImageList = null;
		private Graphics gxOff = null;

		private Pen DimGrayPen =     new Pen(Color.DimGray,1);
		private Pen GrayPen =        new Pen(Color.Gray,1);
		private Pen WhiteSmokePen =  new Pen(Color.WhiteSmoke,1);
		private Pen BlackPen =       new Pen(Color.Black,1);
		
        public ImageButton()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			bPushed = false;
			this.Size = new Size(21,21);
			// Goes through the Caption setter, so the new text is drawn on the next paint.
			this.Caption = "ImageButton";
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// Repaints so that the grayscale image, gray text and light gray fill of the disabled
			// state are shown.
			this.Invalidate();
		}

		public System.Windows.Forms.DialogResult DialogResult
		{
			get{return hDialogResult;}
			set{hDialogResult = value;}
		}

		public ImageList ImageList
		{
			get { return fImageList; }
			set
			{
				fImageList = value;
				Invalidate();
			}
		}
		public int ImageIndex
		{
			get { return fImageIndex; }
			set
			{
				// If the index is negative, there is no list, or the index is past the last image,
				// the stored index and image stay unchanged.
				if (value != fImageIndex)
				{
					if ((value > -1) && (ImageList != null) && (ImageList.Images.Count > value))
					{
						fImageIndex = value;
						// The Image setter disposes the image it replaces and builds the grayscale
						// copy.
						this.Image = ImageList.Images[ImageIndex];
					}
					else
						value = -1;
				}
			}
		}
		public int Spacing
		{
			get
			{
				return hSpacing;
			}

			set
			{
				if(hSpacing != value)
				{
					hSpacing = value;
					this.Invalidate();
				}
			}
		}

		public bool Gradient_Fill
		{
			get
			{
				return hGradientFill;
			}

			set
			{
				if(hGradientFill != value)
				{
					hGradientFill = value;
					this.Invalidate();
				}
			}
		}

		public bool StretchImage
		{
			get
			{
				return hStretchImage;
			}

			set
			{
				if(hStretchImage != value)
				{
					hStretchImage = value;
					this.Invalidate();
				}
			}
		}

		public string Caption
		{
			get
			{
				return hText;
			}

			set
			{
				if( hText != value )
				{
					hText = value;
					this.Invalidate();
				}
			}
		}


		public System.Drawing.Color PressedBackColor
		{
			get
			{
				return hPressedBackColor;
			}

			set
			{
				if(hPressedBackColor != value)
				{
					hPressedBackColor = value;
					this.Invalidate();
				}
			}
		}

		public override System.Drawing.Color BackColor
		{
			get
			{
				return hBackColor;
			}

			set
			{
				if(hBackColor != value)
				{
					hBackColor = value;
					this.Invalidate();
				}
			}
		}

		public Image Image
		{
			get
			{
				return image;
			}

			set
			{
				// Assigning the current image again skips disposal; any other assignment disposes
				// the old image, so the control owns what it is given.
				if( image != null && image != value )
				{
					try
					{
						image.Dispose();                    
					}
					catch{}
					finally
					{
						image = null;
					}
				}
				image = value;
                if (GrayScaleImage != null)
                {
                    try
                    {
                        GrayScaleImage.Dispose();
                    }
                    catch { }
                    finally
                    {
                        GrayScaleImage = null;
                    }
                }
                // Rebuilt on every set, including a null image, which gives a null copy.
                GrayScaleImage = ToGrayScale(image);
				this.Invalidate();
			}
		}

        private Image ToGrayScale(Image img)
        {
            if (img != null)
            {
                // Works on a new bitmap, so the source image stays unchanged and the caller owns
                // the result.
                Bitmap bmp = new Bitmap(img);
                for (int x = 0; x < bmp.Width; x++)
                {
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        Color c = bmp.GetPixel(x, y);
                        // Plain average of the channels, e.g. (200,100,30) gives 110; FromArgb
                        // with three arguments also makes the pixel fully opaque.
                        int i = (c.R + c.G + c.B) / 3;
                        c = Color.FromArgb(i, i, i);
                        bmp.SetPixel(x, y, c);
                    }
                }
                return bmp;
            }
            else
                return null;
        }

		#region VID Events

		/// <summary>
		/// Manually invoke OnResize()
		/// </summary>
		/// <param name="e">Args to use when running OnResize()</param>
		protected override void OnResize( EventArgs e ) 
		{
			if( m_bmpOffscreen != null )
			{
				try
				{
					// Dropping the bitmap makes the next OnPaint allocate one at the new client
					// size.
					m_bmpOffscreen.Dispose();
				}
				catch{}
				finally
				{
					m_bmpOffscreen = null;
				}
			}
			Invalidate();
			base.OnResize( e );
		}

		/// <summary>
		/// Manually invoke OnPaint()
		/// </summary>
		/// <param name="e">Args to use when running OnPaint()</param>
		protected override void OnPaint( PaintEventArgs e ) 
		{
			Rectangle rcImage = new Rectangle(0,0,0,0);
			Rectangle rcIcon;
			Brush bkBrush;
			Brush textBrush;
			Color fillColor;
			StringFormat sf = new StringFormat(StringFormatFlags.NoWrap);

			sf.Alignment = StringAlignment.Near;
			sf.LineAlignment = StringAlignment.Center;
			
			// Measured on every paint, because the caption or font may have changed since the last
			// one.
			TextWidth = (int)e.Graphics.MeasureString(Caption, this.Font).Width;

			Rectangle rcButn = this.ClientRectangle;
			// Keeps a 3-pixel margin inside the control for the two-line border.
			rcButn.Inflate(-3, -3); 
		
			if( image != null )
			{
				rcImage = new Rectangle(
					rcButn.X, 
					rcButn.Y, 
					image.Width,
					image.Height);

				if( StretchImage )
				{
					// Stretching makes the image a square with the inner button height as its
					// side, whatever its aspect ratio.
					rcImage.Width = rcButn.Height;
					rcImage.Height = rcButn.Height;
				}
		
				// Center the image veritcally
				if( rcImage.Height < rcButn.Height )
					rcImage.Y += (rcButn.Height - rcImage.Height) / 2;
				else 
					rcImage.Intersect( rcButn );

				// offset[x,y] to simulate button click
				if( bPushed )
				{
					rcImage.X += 1;
					rcImage.Y += 1;
				}
			}

			// Total width of the image, gap and text group; left centres it, e.g. Width 100, image
			// 16, Spacing 5, text 40 gives width 63 and left 50-31+3=22.
			int width = rcImage.Width + Spacing + TextWidth + 2;
			int left = this.Width/2 - width/2+3;
			int top = rcButn.Y;
			rcIcon = new Rectangle(left,top,width,rcButn.Height);

			// Moves the image from the margin (3, or 4 when pushed) to the centred group, e.g. 3 +
			// (22-3) = 22.
			rcImage.X += left-3;

			if( m_bmpOffscreen == null )
			{
				m_bmpOffscreen = new Bitmap(ClientSize.Width, ClientSize.Height);
				if( gxOff != null ) gxOff.Dispose();
				gxOff = Graphics.FromImage(m_bmpOffscreen);	
			}

			// Clearing first also covers the bottom row that the two half-height gradients miss
			// when the height is odd.
			gxOff.Clear(this.BackColor);

			if (!bPushed)
			{
				bkBrush = new System.Drawing.SolidBrush(this.BackColor);
				fillColor = this.BackColor;
			}
			else
			{
				bkBrush = new System.Drawing.SolidBrush(this.PressedBackColor);
				fillColor = this.PressedBackColor;
			}
			// A disabled button always gets a light gray fill, whatever its colours or pushed
			// state.
			if (!base.Enabled)
			{
				bkBrush.Dispose();
				bkBrush = new System.Drawing.SolidBrush(Color.LightGray);
			}
			if (!base.Enabled)
				textBrush = new System.Drawing.SolidBrush(Color.Gray);
			else
				textBrush = new System.Drawing.SolidBrush(this.ForeColor);

			bool bHatch = false;
			if (Gradient_Fill)
			{
				IntPtr hDC;
				hDC = gxOff.GetHdc();
				try
				{
					Rectangle rc1,rc2;
					rc1 = base.ClientRectangle;
					// Splits the client area into two halves of equal height, e.g. 21 gives rows
					// 0-9 and 10-19, leaving row 20 with the cleared colour.
					rc1.Height /= 2;
					rc2 = base.ClientRectangle;
					rc2.Y = rc1.Height;
					rc2.Height = rc1.Height;
					try
					{
						// The bottom half blends from WhiteSmoke to the fill colour and the top
						// half the other way, so the edges carry the fill colour and the middle is
						// lightest.
						GradientFill(
							hDC,
							rc2,
							Color.WhiteSmoke, fillColor,
							true);
						GradientFill(
							hDC,
							rc1,
							fillColor, Color.WhiteSmoke,
							true);
					}
					catch
					{
						// A native call that fails switches to a solid fill of the background
						// colour.
						bHatch = true; // GAPI can't be found; Use alternative filling;
					}
				}
				finally
				{
					// The device context is released before the fallback fill, because the
					// Graphics cannot draw while its HDC is held.
					gxOff.ReleaseHdc(hDC);
					if (bHatch)
						gxOff.FillRectangle(bkBrush, this.ClientRectangle);
				}
			}
			else
			{
				gxOff.FillRectangle(bkBrush, this.ClientRectangle);
			}
			if( image != null )
			{
                bkBrush.Dispose();
                bkBrush = new System.Drawing.SolidBrush(this.PressedBackColor);
                ImageAttributes imageAttr = new ImageAttributes();
                if (base.Enabled)
                {
                    // The image's top-left pixel is treated as transparent, so its background
                    // colour is not drawn.
                    imageAttr.SetColorKey(BackgroundImageColor(image), BackgroundImageColor(image));
                    gxOff.DrawImage(image, rcImage, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttr);
                }
                else
                {
                    imageAttr.SetColorKey(BackgroundImageColor(GrayScaleImage), BackgroundImageColor(GrayScaleImage));
                    // The source rectangle uses image's size; the grayscale copy was built from
                    // image and has the same dimensions.
                    gxOff.DrawImage(GrayScaleImage, rcImage, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttr);
                }
                imageAttr.Dispose();
				// Moves the text box past the image and gap, e.g. X 22 + 16 + 5 = 43 with width 63
				// - 21 = 42.
				rcIcon.X+=rcImage.Width+Spacing;
				rcIcon.Width-=rcImage.Width+Spacing;
			}

			// offset[x,y] to simulate button click
			if( bPushed )
			{
				rcIcon.X += 1;
				rcIcon.Y += 1;
			}

			gxOff.DrawString(Caption, this.Font, textBrush, rcIcon, sf);
			bkBrush.Dispose();
			textBrush.Dispose();
			sf.Dispose();

			Rectangle rcButnBorder = this.ClientRectangle;

			if( !bPushed )
			{
				// When raised, two dark lines run along the bottom and right edges and two
				// WhiteSmoke lines along the top and left edges.
				gxOff.DrawLine(DimGrayPen, 
					rcButnBorder.X, rcButnBorder.Y+rcButnBorder.Height-1, 
					rcButnBorder.X+rcButnBorder.Width, rcButnBorder.Y+rcButnBorder.Height-1);
				gxOff.DrawLine(DimGrayPen, 
					rcButnBorder.X+rcButnBorder.Width-1, rcButnBorder.Y, 
					rcButnBorder.X+rcButnBorder.Width-1, rcButnBorder.Y+rcButnBorder.Height);

				gxOff.DrawLine(GrayPen, 
					rcButnBorder.X, rcButnBorder.Y+rcButnBorder.Height-2, 
					rcButnBorder.X+rcButnBorder.Width, rcButnBorder.Y+rcButnBorder.Height-2);
				gxOff.DrawLine(GrayPen, 
					rcButnBorder.X+rcButnBorder.Width-2, rcButnBorder.Y, 
					rcButnBorder.X+rcButnBorder.Width-2, rcButnBorder.Y+rcButnBorder.Height);
        
				gxOff.DrawLine(WhiteSmokePen, 
					rcButnBorder.X, rcButnBorder.Y, 
					rcButnBorder.X,  rcButnBorder.Y+rcButnBorder.Height);
				gxOff.DrawLine(WhiteSmokePen, 
					rcButnBorder.X+1, rcButnBorder.Y, 
					rcButnBorder.X+1,  rcButnBorder.Y+rcButnBorder.Height-2);
				gxOff.DrawLine(WhiteSmokePen, 
					rcButnBorder.X, rcButnBorder.Y, 
					rcButnBorder.X+rcButnBorder.Width,  rcButnBorder.Y);
				gxOff.DrawLine(WhiteSmokePen, 
					rcButnBorder.X, rcButnBorder.Y+1, 
					rcButnBorder.X+rcButnBorder.Width-2,  rcButnBorder.Y+1);
			}
			else
			{
				// Shrinking by one keeps the right and bottom edges of the black rectangle inside
				// the bitmap.
				rcButnBorder.Width-=1;
				rcButnBorder.Height-=1;
				gxOff.DrawRectangle( BlackPen, rcButnBorder );
			}

			// The whole face goes to the screen in one copy, so partial drawing is never visible.
			e.Graphics.DrawImage(m_bmpOffscreen, 0, 0);

			base.OnPaint( e );
		}

		/// <summary>
		/// Manually invoke OnPaintBackground()
		/// </summary>
		/// <param name="e">Args to use when running OnPaintBackground()</param>
		protected override void OnPaintBackground( PaintEventArgs e ) 
		{
		}

		/// <summary>
		/// Manually invoke OnMouseDown()
		/// </summary>
		/// <param name="e">Args to use when running OnMouseDown()</param>
		protected override void OnMouseDown( MouseEventArgs e ) 
		{
			// A disabled button repaints but never enters the pushed state.
			if( Enabled )
				bPushed = true;
			this.Invalidate();
			base.OnMouseDown( e );
		}

		/// <summary>
		/// Manually invoke OnMouseUp()
		/// </summary>
		/// <param name="e">Args to use when running OnMouseUp()</param>
		protected override void OnMouseUp( MouseEventArgs e ) 
		{
			// Cleared on every mouse-up, enabled or not.
			bPushed = false;
			this.Invalidate();
			base.OnMouseUp( e );
		}

		/// <summary>
		/// Manually invoke OnClick()
		/// </summary>
		/// <param name="e">Args to use when running OnClick()</param>
		protected override void OnClick( EventArgs e ) 
		{
			Control parent;

			parent = this.TopLevelControl;
			try
			{
				// For a modal form, setting DialogResult closes it; a top-level control that is
				// not a Form makes the cast throw, and the exception is swallowed.
				if( hDialogResult != DialogResult.None )
				{
					if( ((Form)parent).DialogResult != hDialogResult )
						((Form)parent).DialogResult = hDialogResult;
				}
			}
			catch{}
			base.OnClick( e );
		}

		private Color BackgroundImageColor(Image image)
		{
			// Reads from a temporary Bitmap copy so that GetPixel works for any Image type; it is
			// called twice per draw.
			Bitmap imagebmp = new Bitmap(image);
			Color nKey =  imagebmp.GetPixel(0,0);
			imagebmp.Dispose();
			return nKey;
		}

		private void GradientFill(IntPtr hDC, Rectangle rcBounds, Color clr1, Color clr2, bool Vertical)
		{
			int[] vMesh = new int[2];
			// A mesh of one GRADIENT_RECT, from vertex 0 (upper left) to vertex 1 (lower right).
			vMesh[1] = 1;
			uint[] vVertex = new uint[8];
			vVertex[0] = (uint)rcBounds.Left;
			vVertex[1] = (uint)rcBounds.Top;
			// Each 16-bit channel holds the 8-bit colour in its high byte; little-endian packing
			// puts red in the low half and green in the high half, e.g. WhiteSmoke gives
			// (245<<24)|(245<<8).
			vVertex[2] = (((uint)clr1.G) << 24) | (((uint)clr1.R) << 8);
			// Blue takes the low half of this word, and alpha, in the high half, stays zero.
			vVertex[3] = (((uint)clr1.B) << 8);
			vVertex[4] = (uint)rcBounds.Right;
			vVertex[5] = (uint)rcBounds.Bottom;
			vVertex[6] = (((uint)clr2.G) << 24) | (((uint)clr2.R) << 8);
			vVertex[7] = (((uint)clr2.B) << 8);
			GradientFill(hDC, vVertex, vVertex.Length / 4, vMesh, vMesh.Length / 2, (Vertical ? GRADIENT_FILL_RECT_V : GRADIENT_FILL_RECT_H));
		}
		#endregion

	}
}
