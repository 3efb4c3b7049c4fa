/*
 * Draws a level bar as a capsule-shaped path filled in three layers: the whole track with the
 * start-middle-end color ramp passed through GraphicsUtils.ScaleColor with factor 0.5, then the
 * part up to the current Value with the same ramp at factor 1, then a translucent shading across
 * the bar's thickness. DrawBar builds every layer from BarRectangle and one shared gradient
 * rectangle, so each position along the bar has the same hue in the track and in the filled part.
 */
using System.Windows.Forms.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace InstrumentationControls
{
    [DefaultProperty("Value")]
    [DefaultEvent("ValueChanged")]
    [ToolboxBitmap(typeof(AdvancedLevel))]
    public class AdvancedLevel : AdvancedSliderBase
    {
        private Color endColor = Color.Red;
        private Color middleColor = Color.Yellow;
        private Color startColor = Color.Lime;

        /// <summary>
        /// Builds the color ramp along the bar's length, with each color first passed through
        /// ScaleColor with factor k. With angle 180 the ramp runs right to left, and with 90 it
        /// runs top to bottom, so the end color sits at the right or the top. The blend holds the
        /// end color to 0.1, fades to the middle color by 0.3, holds it to 0.45, fades to the start
        /// color by 0.8 and holds it to 1.
        /// </summary>
        private LinearGradientBrush CreateColorsGradient(Rectangle gradRect, float k)
        {
            Color startLight = GraphicsUtils.ScaleColor(startColor, k);
            Color middleLight = GraphicsUtils.ScaleColor(middleColor, k);
            Color endLight = GraphicsUtils.ScaleColor(endColor, k);

            int angle = (this.Orientation == Orientation.Horizontal) ? 180 : 90;
            LinearGradientBrush br = new LinearGradientBrush(gradRect, endLight, startLight, angle);
            ColorBlend blend = new ColorBlend(6);
            blend.Positions[0] = 0f;
            blend.Positions[1] = 0.1f;
            blend.Positions[2] = 0.3f;
            blend.Positions[3] = 0.45f;
            blend.Positions[4] = 0.8f;
            blend.Positions[5] = 1f;
            blend.Colors[0] = endLight;
            blend.Colors[1] = endLight;
            blend.Colors[2] = middleLight;
            blend.Colors[3] = middleLight;
            blend.Colors[4] = startLight;
            blend.Colors[5] = startLight;
            br.InterpolationColors = blend;
            return br;
        }

        /// <summary>
        /// Returns a closed capsule around ir, with straight long sides and semicircular caps whose
        /// diameter is the bar's thickness, reaching half that thickness past each short end. For a
        /// horizontal 100×20 rectangle at (0,0), the caps span x -10..10 and 90..110.
        /// </summary>
        private GraphicsPath CreatePath(Rectangle ir)
        {
            GraphicsPath path = new GraphicsPath();
            if (this.Orientation == Orientation.Horizontal)
            {
                path.StartFigure();
                path.AddLine(ir.X, ir.Y, ir.X + ir.Width, ir.Y);
                path.AddArc(ir.X + ir.Width - ir.Height / 2, ir.Y, ir.Height, ir.Height, -90f, 180f);
                path.AddLine(ir.X + ir.Width, ir.Y + ir.Height, ir.X, ir.Y + ir.Height);
                path.AddArc(ir.X - ir.Height / 2, ir.Y, ir.Height, ir.Height, 90f, 180f);
                path.CloseFigure();
                return path;
            }
            else
            {
                path.StartFigure();
                path.AddLine(ir.X, ir.Y, ir.X, ir.Y + ir.Height);
                path.AddArc(ir.X, ir.Y - ir.Width / 2 + ir.Height, ir.Width, ir.Width, 0, 180f);
                path.AddLine(ir.X + ir.Width, ir.Y + ir.Height, ir.X + ir.Width, ir.Y);
                path.AddArc(ir.X, ir.Y - ir.Width / 2, ir.Width, ir.Width, 180f, 180f);
                path.CloseFigure();
                return path;
            }
        }

        /// <summary>
        /// Shades across the thickness, top to bottom for horizontal bars and left to right for
        /// vertical ones. The blend runs from half-transparent black at the first edge, to
        /// half-transparent white at a quarter, to fully transparent at the middle, to alpha-100
        /// black at the far edge, and it replaces the two constructor colors.
        /// </summary>
        private LinearGradientBrush CreateTransparencyGradient(Rectangle gradRect)
        {
            Color solidBlack = Color.FromArgb(128, 0, 0, 0);
            Color transBlack = Color.FromArgb(100, 0x00, 0x00, 0x00);

            int angle = (this.Orientation == Orientation.Horizontal) ? 90 : 0;
            LinearGradientBrush br = new LinearGradientBrush(gradRect, transBlack, solidBlack, angle);
            ColorBlend blend = new ColorBlend(4);
            blend.Positions[0] = 0f;
            blend.Positions[1] = 0.25f;
            blend.Positions[2] = 0.5f;
            blend.Positions[3] = 1f;
            
            blend.Colors[0] = Color.FromArgb(128, 0, 0, 0);
            blend.Colors[1] = Color.FromArgb(128, 255, 255, 255);
            blend.Colors[2] = Color.FromArgb(0, 0, 0, 0);
            blend.Colors[3] = Color.FromArgb(100, 0, 0, 0);

            br.InterpolationColors = blend;
            return br;
        }

        protected override void DrawBar(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle mainRect = this.BarRectangle;
            using (GraphicsPath path = CreatePath(mainRect))
            {
                // Widened by half the thickness at both ends so the gradient also covers the
                // rounded caps that CreatePath adds outside mainRect.
                Rectangle gradRect = mainRect;
                if (this.Orientation == Orientation.Horizontal)
                {
                    gradRect.Inflate(mainRect.Height / 2, 0);
                }
                else
                {
                    gradRect.Inflate(0, mainRect.Width / 2);
                }
                using (LinearGradientBrush back = CreateColorsGradient(gradRect, 0.5f))
                {
                    g.FillPath(back, path);
                }
                // At Minimum no filled part is drawn; above it, the filled part ends at the point
                // returned by ValueToPoint.
                if (this.Value > this.Minimum)
                {
                    Rectangle progressRect = mainRect;
                    if (this.Orientation == Orientation.Horizontal)
                    {
                        progressRect.Width = this.ValueToPoint(this.Value).X - progressRect.X;
                    }
                    else
                    {
                        // Vertical bars fill upward: with mainRect Y 10, Height 80 and a value
                        // point at Y 50, the fill spans Y 50 to 90, Height 40.
                        progressRect.Y = this.ValueToPoint(this.Value).Y;
                        progressRect.Height = mainRect.Y + mainRect.Height - progressRect.Y;
                    }
                    using (GraphicsPath progressPath = CreatePath(progressRect))
                    {
                        // Uses gradRect, not progressRect, so the fill shows the same ramp
                        // positions as the track beneath it instead of a compressed ramp.
                        using (LinearGradientBrush progress = CreateColorsGradient(gradRect, 1f))
                        {
                            g.FillPath(progress, progressPath);
                        }
                    }
                }
                // Drawn last over the whole path, so the shading lies on both the track and the
                // fill.
                using (LinearGradientBrush bar = CreateTransparencyGradient(gradRect))
                {
                    g.FillPath(bar, path);
                }
                g.SmoothingMode = SmoothingMode.Default;
            }
        }

        protected override Size DefaultSize
        {
            get { return new Size(200, 100); }
        }

        [Category("Appearance"), Description("End gauge color")]
        [DefaultValue(typeof(Color), "Red")]
        public Color EndColor
        {
            get { return endColor; }
            set
            {
                endColor = value;
                Invalidate();
            }
        }

        [Category("Appearance"), Description("Middle gauge color")]
        [DefaultValue(typeof(Color), "Yellow")]
        public Color MiddleColor
        {
            get { return middleColor; }
            set
            {
                middleColor = value;
                Invalidate();
            }
        }

        [Category("Appearance"), Description("Start gauge color")]
        [DefaultValue(typeof(Color), "Lime")]
        public Color StartColor
        {
            get { return startColor; }
            set
            {
                startColor = value;
                Invalidate();
            }
        }
    }
}
