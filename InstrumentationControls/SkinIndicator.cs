/*
 * Shows Value as an image, first picking a frame from Value when the image has time frames, as an
 * animated image does. The image is either stretched over DisplayRectangle or drawn unscaled and
 * centered in the control.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace InstrumentationControls
{
    [ToolboxBitmap(typeof(SkinIndicator))]
    public class SkinIndicator : ValuePresenter
    {
        private Image image = null;
        private ImageMode imageMode = ImageMode.Center;

        protected override void Draw(Graphics g, Rectangle r)
        {
            Rectangle destRec = this.DisplayRectangle;
            if (image != null)
            {
                // A still image (one with no time frames) is drawn as it is.
                if (System.Array.IndexOf(image.FrameDimensionsList, FrameDimension.Time.Guid) >= 0)
                {
                    int count = image.GetFrameCount(FrameDimension.Time);
                    // Reads Value as 0 to 100 and truncates to a frame index: Value 50 with 11
                    // frames gives 0.5 × 10 = frame 5.
                    int active = (int)((Value / 100f) * (count - 1));
                    image.SelectActiveFrame(FrameDimension.Time, active);
                }
                if (ImageMode == ImageMode.Stretch)
                {
                    g.DrawImage(this.image, destRec);
                }
                else
                {
                    // Centers on the control's Width and Height, not DisplayRectangle; an image
                    // larger than the control gets negative offsets.
                    int x = this.Width / 2 - this.image.Width / 2;
                    int y = this.Height / 2 - this.image.Height / 2;
                    g.DrawImageUnscaled(this.image, x, y);
                }
            }
        }

        [DefaultValue(null)]
        public Image Image
        {
            get { return image; }
            set
            {
                // Repaints only when a different image reference is set.
                if (image != value)
                {
                    this.image = value;
                    this.Invalidate();
                }
            }
        }

        [DefaultValue(ImageMode.Center)]
        public ImageMode ImageMode
        {
            get { return imageMode; }
            set
            {
                imageMode = value;
                this.Invalidate();
            }
        }
    }
}
