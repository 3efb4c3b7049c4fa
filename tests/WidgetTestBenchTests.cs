using System;
using System.Drawing;
using System.Windows.Forms;
using InstrumentationControls;
using Xunit;

namespace Tests
{
    public class WidgetTestBenchTests
    {
        // The mouse handlers are protected; these subclasses only pass them on.
        class UserSlider : Slider
        {
            public void Drag(int x1, int x2)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x1, 10, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, x2, 10, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, 10, 0));
            }
        }

        class UserRotarySlider : RotarySlider
        {
            public void Drag(int y1, int y2)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 16, y1, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 16, y2, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 16, y2, 0));
            }
        }

        static Color Pixel(Control c, int x, int y)
        {
            using (var bmp = new Bitmap(c.Width, c.Height))
            {
                c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
                return bmp.GetPixel(x, y);
            }
        }

        [Fact]
        public void EditableSliders_TakeAMouseDragToAValue()
        {
            // 002's slider1 is 118 wide: the thumb travels from x 6 (0) to x 112 (100).
            var slider = new UserSlider { Size = new Size(118, 62) };
            slider.Drag(6, 59);
            Assert.Equal(50, slider.Value);
            slider.Drag(59, 500);
            Assert.Equal(100, slider.Value);

            // 002's rotarySlider1 is 32x62: the drum spans y 2..60, its bottom edge is Minimum, its
            // middle half the range and its top edge Maximum.
            var wheel = new UserRotarySlider { Size = new Size(32, 62), Minimum = -100 };
            wheel.Drag(60, 31);
            Assert.Equal(0, wheel.Value);
            wheel.Drag(31, -20);
            Assert.Equal(100, wheel.Value);
        }

        [Fact]
        public void SwitchAndToggle_LatchOnClick_AndShowItOnTheLed()
        {
            foreach (SwitchBase sw in new SwitchBase[] { new Switch { Size = new Size(32, 156) }, new Toggle { Size = new Size(30, 48) } })
            {
                sw.Behaviour = ButtonBehaviour.Switch;
                sw.ActiveLedColor = Color.Red;
                sw.InactiveLedColor = Color.Blue;
                // The LED's centre is at the top middle, 8 px down.
                sw.PerformClick();
                Assert.True(sw.Pressed);
                Color led = Pixel(sw, sw.Width / 2, 8);
                Assert.True(led.R > led.B, led.ToString());
                sw.PerformClick();
                Assert.False(sw.Pressed);
                led = Pixel(sw, sw.Width / 2, 8);
                Assert.True(led.B > led.R, led.ToString());
            }
        }

        [Fact]
        public void DigitalLED_LightsTheSegmentsOfItsText()
        {
            var led = new DigitalLED { Size = new Size(40, 40), BackColor = Color.Black, Text = "1" };
            led.Digits.ActiveColor = Color.Red;
            led.Digits.InactiveColor = Color.Blue;
            // One 10x20 digit centred at x 15..25, y 10..30: (24, 15) is on the upper right
            // segment, (20, 11) on the top one, which "1" leaves dark and "7" lights.
            Assert.Equal(Color.Red.ToArgb(), Pixel(led, 24, 15).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), Pixel(led, 20, 11).ToArgb());
            led.Text = "7";
            Assert.Equal(Color.Red.ToArgb(), Pixel(led, 20, 11).ToArgb());
        }
    }
}
