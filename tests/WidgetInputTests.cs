using System;
using System.Drawing;
using System.Windows.Forms;
using InstrumentationControls;
using Xunit;

namespace Tests
{
    public class WidgetInputTests
    {
        // The mouse handlers are protected; these subclasses only pass them on.
        class UserSwitch : MultiPositionSwitch
        {
            public void ClickAt(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        class UserKnob : Knob
        {
            public void Turn(params Point[] path)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, path[0].X, path[0].Y, 0));
                for (int i = 1; i < path.Length; i++)
                    OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, path[i].X, path[i].Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, path[path.Length - 1].X, path[path.Length - 1].Y, 0));
            }
        }

        class UserSlider : AdvancedSlider
        {
            public void Drag(int fromX, int toX)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, fromX, 30, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, toX, 30, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, toX, 30, 0));
            }
        }

        [Fact]
        public void MultiPositionSwitch_ClickOnALabel_SelectsItsCase_MaximumBoundsThePositions()
        {
            // 009's switch: eight cases, Maximum 6; the centre is (92, 64) and the 270-degree scale
            // puts position 5 ("mode 6") at 3 o'clock.
            var sw = new UserSwitch
            {
                Cases = new[] { "mode 1", "mode 2", "mode 3", "mode 4", "mode 5", "mode 6", "off", "11" },
                Maximum = 6,
                Size = new Size(184, 128)
            };
            sw.ClickAt(160, 66);
            Assert.Equal("mode 6", sw.Cases[sw.Value]);
            sw.ClickAt(20, 64);
            Assert.Equal("mode 2", sw.Cases[sw.Value]);
            // A click past "off", in the gap at the bottom, stays on the last position.
            sw.ClickAt(100, 125);
            Assert.Equal("off", sw.Cases[sw.Value]);
        }

        [Fact]
        public void Knob_TurnedByTheMouse_FollowsItsAngle()
        {
            var knob = new UserKnob();
            int changes = 0;
            knob.ValueChanged += (s, e) => changes++;
            // 128 square: top is the middle of the range, 3 o'clock five sixths, the bottom-left gap the start.
            knob.Turn(new Point(64, 5), new Point(120, 64));
            Assert.Equal(83, knob.Value);
            knob.Turn(new Point(20, 120));
            Assert.Equal(0, knob.Value);
            Assert.Equal(3, changes);
        }

        [Fact]
        public void AdvancedSlider_DraggedToAValue_DrawsItsThumbThere()
        {
            // 200 wide, indent 10: x 55 is 25.
            var slider = new UserSlider
            {
                Size = new Size(200, 60), SliderStyle = SliderStyle.Box, SliderSize = new Size(20, 20),
                ActiveBarColor = Color.Red, InactiveBarColor = Color.Blue
            };
            slider.Drag(170, 55);
            Assert.Equal(25, slider.Value);
            using (var bmp = new Bitmap(200, 60))
            {
                slider.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 60));
                Color thumb = bmp.GetPixel(50, 30), active = bmp.GetPixel(30, 30), inactive = bmp.GetPixel(120, 30);
                Assert.True(Math.Abs(thumb.R - thumb.B) < 40 && thumb.G > 100, thumb.ToString());
                Assert.Equal(Color.Red.ToArgb(), active.ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), inactive.ToArgb());
            }
        }
    }
}
