using System;
using System.Drawing;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A button drawn from images: NormalImage while up, PushedImage while Pressed (the other one
	/// stands in when one is missing). ImageMode Center draws the image at its own size in the
	/// middle, Stretch fills the work area with it. Crop2x reads each image as two frames of the
	/// same state, side by side (stacked when the image is taller than wide): the first frame is
	/// drawn normally, the second while the mouse is over the button; the frame fills the work
	/// area.
	/// </summary>
	[ToolboxBitmap(typeof(SkinButton))]
	public class SkinButton : ButtonBase
	{
		private Image normalImage = null;
		private Image pushedImage = null;
		private ImageMode imageMode = ImageMode.Center;

		[Category("Appearance")]
		[DefaultValue(null)]
		[Description("Image of the released button")]
		public Image NormalImage
		{
			get { return normalImage; }
			set
			{
				normalImage = value;
				Invalidate();
			}
		}

		[Category("Appearance")]
		[DefaultValue(null)]
		[Description("Image of the pressed button")]
		public Image PushedImage
		{
			get { return pushedImage; }
			set
			{
				pushedImage = value;
				Invalidate();
			}
		}

		[Category("Appearance")]
		[DefaultValue(ImageMode.Center)]
		[Description("How the image is placed")]
		public ImageMode ImageMode
		{
			get { return imageMode; }
			set
			{
				if (imageMode != value)
				{
					imageMode = value;
					Invalidate();
				}
			}
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Image image = (Pressed ? pushedImage : normalImage) ?? normalImage ?? pushedImage;
			Rectangle wr = WorkRectangle;
			if (image != null)
			{
				if (imageMode == ImageMode.Crop2x)
				{
					bool wide = image.Width >= image.Height;
					Rectangle half = wide ? new Rectangle(0, 0, image.Width / 2, image.Height) : new Rectangle(0, 0, image.Width, image.Height / 2);
					if (Highlighted)
						half.Offset(wide ? half.Width : 0, wide ? 0 : half.Height);
					g.DrawImage(image, wr, half, GraphicsUnit.Pixel);
				}
				else if (imageMode == ImageMode.Stretch)
					g.DrawImage(image, wr);
				else
					g.DrawImage(image, wr.X + (wr.Width - image.Width) / 2, wr.Y + (wr.Height - image.Height) / 2, image.Width, image.Height);
			}
			DrawSelect(g);
		}
	}
}
