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
        public void TestBench_SlidersTakeAMouseDrag_SwitchShowsItsStateOnTheLed()
        {
            using (var form = new Test.Form1())
            {
                form.Show();
                // The form scales its widgets to the font. slider1's thumb travels from x 6 (0) to
                // 6 px short of its right edge (100).
                var slider = Field<Slider>(form, "slider1");
                Drag(slider, new Point(6, 10), new Point(slider.Width / 2, 10));
                Assert.Equal(50, slider.Value);

                // rotarySlider1's drum spans all but 2 px at each end: its bottom edge is Minimum and
                // its top edge Maximum.
                var wheel = Field<RotarySlider>(form, "rotarySlider1");
                Drag(wheel, new Point(16, wheel.Height - 2), new Point(16, 2));
                Assert.Equal(100, wheel.Value);

                // switch1 latches; its LED, centred at the top 8 px down, turns from green to light green.
                var sw = Field<Switch>(form, "switch1");
                Press(sw, sw.Width / 2, 80);
                Assert.True(sw.Pressed);
                Color on = Pixel(sw, sw.Width / 2, 8);
                Press(sw, sw.Width / 2, 80);
                Color off = Pixel(sw, sw.Width / 2, 8);
                Assert.True(on.R > off.R + 50 && off.G > off.R, on + " " + off);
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
