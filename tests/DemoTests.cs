/*
 * Builds demo forms and instrumentation controls in code and checks what they show. The checks
 * cover a slider driving an indicator, timer ticks moving level bars, oscilloscope rays and
 * scrolling matrix text, and a button press that closes a form. Values are set and tick handlers
 * are called directly instead of waiting on real timers. Results are read from fields fetched by
 * name and from pixels of the controls drawn into bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using InstrumentationControls;
using Xunit;
using static Tests.UI;

namespace Tests
{
    public class DemoTests
    {
        [Fact]
        public void FeaturesDemo_SliderMovesSkinIndicator()
        {
            using (var form = new FeaturesDemo.Form1())
            {
                var slider = Field<AdvancedSlider>(form, "advancedSlider9");
                var indicator = Field<SkinIndicator>(form, "skinIndicator1");
                Assert.Equal(slider.Value, indicator.Value);
                slider.Value = 25;
                Assert.Equal(25, indicator.Value);

                // A still image, with no time frames, is drawn as it is.
                var still = new Bitmap(20, 20);
                using (Graphics g = Graphics.FromImage(still)) g.Clear(Color.Red);
                indicator.Image = still;
                // The centre pixel is sampled, so the check holds however the image is placed, as
                // long as it covers the middle.
                using (Bitmap shown = Draw(indicator))
                    Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(indicator.Width / 2, indicator.Height / 2).ToArgb());
            }
        }

        [Fact]
        public void WidgetsDemo_TimerMovesScopeAndLevelBars_CloseButtonEndsIt()
        {
            var form = new WidgetsDemo.Form1();
            form.Show();
            Assert.True(Field<Timer>(Field<Matrix>(form, "matrix1"), "timer").Enabled);
            for (int i = 0; i < 10; i++)
                Call(form, "timer1_Tick", null, EventArgs.Empty);
            // Phase 10 * 2pi/100: x = sin(0.628) * 45 + 50 = 76.4, y = cos(0.628 / 1.7) * 35 + 50 = 82.6.
            Assert.Equal(76, Field<LevelBar>(form, "levelBar1").Value);
            // 82.6 is expected as 82, not 83, so the bar value is cut down to the whole part
            // rather than rounded; 76.4 gives 76 either way.
            Assert.Equal(82, Field<LevelBar>(form, "levelBar2").Value);
            var scope = Field<Oscilloscope>(form, "oscilloscope1");
            // Each tick adds one sample to each ray, so after ten ticks the tenth sample of each
            // ray matches the level bar set on that same tick.
            Assert.Equal(new[] { 10, 76, 82 }, new[] { Field<List<int>>(scope, "ray1").Count, Field<List<int>>(scope, "ray1")[9], Field<List<int>>(scope, "ray2")[9] });

            // The test never disposes the form itself, so IsDisposed being true can only come from
            // the button press at (36, 12).
            Press(Field<MultimediaButton>(form, "multimediaButton5"), 36, 12);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Oscilloscope_MoveRays_DrawsNewestSampleAtItsHeight()
        {
            using (var scope = new Oscilloscope { Size = new Size(100, 61), BackColor = Color.Black, ForeColor = Color.Lime, EnableSecondRay = false })
            {
                scope.MoveRays(80, 10);
                scope.MoveRays(25, 10);
                using (Bitmap bmp = Draw(scope))
                {
                    // Percent of the height from the bottom row: 25% of 60 rows above row 60 is row 45.
                    Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(99, 45).ToArgb());
                    // The earlier sample, 80%, sits one column to the left: 60 - 0.8 * 60 = row
                    // 12.
                    Assert.Equal(Color.Lime.ToArgb(), bmp.GetPixel(98, 12).ToArgb());
                    // Column 99 holds only the newest sample, so row 12 must be dark there.
                    Assert.NotEqual(Color.Lime.ToArgb(), bmp.GetPixel(99, 12).ToArgb());
                }
            }
        }

        /// <summary>
        /// Scans columns from right to left and returns the first column with any pixel whose ARGB
        /// equals the colour exactly; -1 if none matches.
        /// </summary>
        static int RightmostLit(Bitmap bmp, Color color)
        {
            for (int x = bmp.Width - 1; x >= 0; x--)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
                        return x;
            return -1;
        }

        [Fact]
        public void Matrix_ScrollsTextLeftOnTimerTicks()
        {
            using (var matrix = new Matrix { Size = new Size(300, 40), Text = "Hi", BackColor = Color.Black, ForeColor = Color.Red, ScrollText = true })
            {
                var timer = Field<Timer>(matrix, "timer");
                Assert.True(timer.Enabled);
                int before;
                using (Bitmap bmp = Draw(matrix))
                    before = RightmostLit(bmp, Color.Red);
                for (int i = 0; i < 3; i++)
                    Call(timer, "OnTick", EventArgs.Empty);
                using (Bitmap bmp = Draw(matrix))
                {
                    // A positive column shows the text was drawn at all, so the shift test below
                    // is not passing on an empty picture.
                    Assert.True(before > 0);
                    // Three ticks must move the rightmost red column at least three pixels to the
                    // left, which allows one or more pixels per tick.
                    Assert.InRange(RightmostLit(bmp, Color.Red), 0, before - 3);
                }
            }
        }
    }
}
