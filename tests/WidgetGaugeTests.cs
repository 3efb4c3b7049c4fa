/*
 * Checks how the round gauge, the slider and the odometer draw and respond, by reading pixels of
 * bitmaps drawn from each control or by pressing at worked-out points. Same compares two drawings
 * column by column over a range, so a test can show which odometer drums changed between two
 * values and which did not.
 */
using System;
using System.Drawing;
using InstrumentationControls;
using Xunit;
using static Tests.UI;

namespace Tests
{
    public class WidgetGaugeTests
    {
        /// <summary>
        /// Compares each pixel in columns x0 up to but not including x1, over the full height, and
        /// stops at the first difference; both bitmaps must be at least that large.
        /// </summary>
        static bool Same(Bitmap a, Bitmap b, int x0, int x1)
        {
            for (int x = x0; x < x1; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        [Fact]
        public void Speedometer_PointerFollowsValue()
        {
            // 006's SensorVSS: 0..240 over 220 degrees centred on 12 o'clock, centre (99, 95.5).
            var vss = new CircularGauge
            {
                CenterOrientation = 0, TotalAngle = 220, Maximum = 240, DialColor = Color.Black, ForeColor = Color.PaleGreen,
                PointerColor = Color.Gold, Text = "Km/h", TextFooter = "30", Size = new Size(198, 191)
            };
            // A flat bevel keeps the dial's drawing free of a frame.
            vss.Bevel.Style = BevelStyle.Flat;
            // 30 km/h points 82.5 degrees left of 12 o'clock; (69, 92) lies on that needle 30 px out.
            vss.Value = 30;
            using (var bmp = Draw(vss))
                Assert.Equal(Color.Gold.ToArgb(), bmp.GetPixel(69, 92).ToArgb());
            // 200 km/h lies 73.3 degrees right of 12 o'clock, so the same pixel shows the black
            // dial.
            vss.Value = 200;
            using (var bmp = Draw(vss))
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(69, 92).ToArgb());
        }

        [Fact]
        public void LevelSlider_DragSetsValue_FromTheMinimumEnd()
        {
            // Thumb 8 px: the scale runs 4 px inside each end.
            var slider = new LevelSlider { Orientation = InstrumentationControls.Orientation.Horizontal, Size = new Size(136, 24) };
            // The scale runs x 4 to 132, 128 px: x 68 is 64 / 128 = 50.
            Press(slider, 68, 12);
            Assert.Equal(50, slider.Value);
            // A press past the end clamps to the Maximum, 100.
            Press(slider, 300, 12);
            Assert.Equal(100, slider.Value);
            slider.Orientation = InstrumentationControls.Orientation.RightToLeft;
            // Right to left measures from x 132: (132 - 36) / 128 = 75.
            Press(slider, 36, 12);
            Assert.Equal(75, slider.Value);
            // Vertical (the default) has Minimum at the bottom: 112 high, scale y 108 .. 4.
            slider = new LevelSlider { Size = new Size(24, 112) };
            // (108 - 82) / 104 = 0.25, so 25.
            Press(slider, 12, 82);
            Assert.Equal(25, slider.Value);
        }

        [Fact]
        public void LcdOdometer_ShowsTheDigitsOfItsValue_LowestInTheLastDrum()
        {
            // 006 sets tenths of a km: 123.4 km is 1234. Six 30-px drums; the middle bar of a
            // seven-segment digit is at the drum's centre, lit for 2, 3, 4 and dark for 0, 1.
            var odometer = new Odometer
            {
                Style = OdometerStyle.LCD, Value = 1234, Size = new Size(180, 40), BackColor = Color.Azure,
                ForeColor = Color.Navy, FirstDigitBackColor = Color.Yellow, FirstDigitForeColor = Color.Red
            };
            // 1234 fills the six drums as 0 0 1 2 3 4, sampled at each drum's centre column.
            using (var bmp = Draw(odometer))
            {
                Color[] middles = new Color[6];
                for (int i = 0; i < 6; i++)
                    middles[i] = bmp.GetPixel(i * 30 + 15, 20);
                // Drums 1 and 2 hold 0 and 1, whose middle bar is dark; drum 0 is not checked.
                Assert.NotEqual(Color.Navy.ToArgb(), middles[1].ToArgb());
                Assert.NotEqual(Color.Navy.ToArgb(), middles[2].ToArgb());
                Assert.Equal(Color.Navy.ToArgb(), middles[3].ToArgb());
                Assert.Equal(Color.Navy.ToArgb(), middles[4].ToArgb());
                // The last drum draws in the FirstDigit colors, so its lit bar is red, not navy.
                Assert.Equal(Color.Red.ToArgb(), middles[5].ToArgb());
            }
        }

        [Fact]
        public void OdometerFraction_RollsTheLastDrum_AndCarriesOnlyPastA9()
        {
            var odometer = new Odometer { Value = 45f, Size = new Size(180, 40) };
            using (var whole = Draw(odometer))
            {
                odometer.Value = 45.5f;
                using (var half = Draw(odometer))
                {
                    // Moving from 45 to 45.5 changes only the last drum, x 150..180.
                    Assert.False(Same(whole, half, 150, 180));
                    Assert.True(Same(whole, half, 0, 150));
                }
            }
            odometer.Value = 49f;
            using (var whole = Draw(odometer))
            {
                odometer.Value = 49.5f;
                using (var half = Draw(odometer))
                {
                    // At 49.5 the 9 in the last drum rolls toward 0, and the tens drum, x
                    // 120..150, turns with it; everything left of x 120 stays the same.
                    Assert.False(Same(whole, half, 120, 150));
                    Assert.True(Same(whole, half, 0, 120));
                }
            }
        }
    }
}
