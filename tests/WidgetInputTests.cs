using System;
using System.Drawing;
using InstrumentationControls;
using Xunit;
using static Tests.UI;

namespace Tests
{
    public class WidgetInputTests
    {
        [Fact]
        public void MultiPositionSwitch_ClickOnALabel_SelectsItsCase_MaximumBoundsThePositions()
        {
            // 009's switch: eight cases, Maximum 6; the centre is (92, 64) and the 270-degree scale
            // puts position 5 ("mode 6") at 3 o'clock.
            var sw = new MultiPositionSwitch
            {
                Cases = new[] { "mode 1", "mode 2", "mode 3", "mode 4", "mode 5", "mode 6", "off", "11" },
                Maximum = 6,
                Size = new Size(184, 128)
            };
            Press(sw, 160, 66);
            Assert.Equal("mode 6", sw.Cases[sw.Value]);
            Press(sw, 20, 64);
            Assert.Equal("mode 2", sw.Cases[sw.Value]);
            // A click past "off", in the gap at the bottom, stays on the last position.
            Press(sw, 100, 125);
            Assert.Equal("off", sw.Cases[sw.Value]);
        }

        [Fact]
        public void AdvancedSlider_DrawsItsThumbAtItsValue()
        {
            // 200 wide, indent 10: x 55 is 25.
            var slider = new AdvancedSlider
            {
                Size = new Size(200, 60), SliderStyle = SliderStyle.Box, SliderSize = new Size(20, 20),
                ActiveBarColor = Color.Red, InactiveBarColor = Color.Blue, Value = 25
            };
            using (var bmp = Draw(slider))
            {
                Color thumb = bmp.GetPixel(50, 30), active = bmp.GetPixel(30, 30), inactive = bmp.GetPixel(120, 30);
                Assert.True(Math.Abs(thumb.R - thumb.B) < 40 && thumb.G > 100, thumb.ToString());
                Assert.Equal(Color.Red.ToArgb(), active.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), inactive.ToArgb());
            }
        }
    }
}
