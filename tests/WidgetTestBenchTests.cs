using System;
using System.Drawing;
using System.Windows.Forms;
using InstrumentationControls;
using Xunit;
using static Tests.UI;

namespace Tests
{
    public class WidgetTestBenchTests
    {
        static Color Pixel(Control c, int x, int y)
        {
            using (var bmp = Draw(c))
                return bmp.GetPixel(x, y);
        }

        [Fact]
        public void EditableSliders_TakeAMouseDragToAValue()
        {
            // 002's slider1 is 118 wide: the thumb travels from x 6 (0) to x 112 (100).
            var slider = new Slider { Size = new Size(118, 62) };
            Drag(slider, new Point(6, 10), new Point(59, 10));
            Assert.Equal(50, slider.Value);
            Drag(slider, new Point(59, 10), new Point(500, 10));
            Assert.Equal(100, slider.Value);

            // 002's rotarySlider1 is 32x62: the drum spans y 2..60, its bottom edge is Minimum, its
            // middle half the range and its top edge Maximum.
            var wheel = new RotarySlider { Size = new Size(32, 62), Minimum = -100 };
            Drag(wheel, new Point(16, 60), new Point(16, 31));
            Assert.Equal(0, wheel.Value);
            Drag(wheel, new Point(16, 31), new Point(16, -20));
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
