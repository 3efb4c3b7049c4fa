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
        public void Knob_TurnedByTheMouse_FollowsItsAngle()
        {
            var knob = new Knob();
            int changes = 0;
            knob.ValueChanged += (s, e) => changes++;
            // 128 square: top is the middle of the range, 3 o'clock five sixths, the bottom-left gap the start.
            Drag(knob, new Point(64, 5), new Point(120, 64));
            Assert.Equal(83, knob.Value);
            Drag(knob, new Point(20, 120));
            Assert.Equal(0, knob.Value);
            Assert.Equal(3, changes);
        }

        [Fact]
        public void AdvancedSlider_DraggedToAValue_DrawsItsThumbThere()
        {
            // 200 wide, indent 10: x 55 is 25.
            var slider = new AdvancedSlider
            {
                Size = new Size(200, 60), SliderStyle = SliderStyle.Box, SliderSize = new Size(20, 20),
                ActiveBarColor = Color.Red, InactiveBarColor = Color.Blue
            };
            Drag(slider, new Point(170, 30), new Point(55, 30));
            Assert.Equal(25, slider.Value);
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
