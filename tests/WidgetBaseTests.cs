/*
 * Checks the level gauge and the button from the instrument controls: how Value is clamped and
 * when it raises ValueChanged, how mouse presses map to a value, which color each scale mode
 * gives, and how momentary and latching buttons respond to presses and clicks. Mouse input goes
 * through the shared helpers, which call the controls' protected handlers directly.
 */
using System;
using System.Drawing;
using InstrumentationControls;
using Xunit;
using static Tests.UI;

namespace Tests
{
    public class WidgetBaseTests
    {
        [Fact]
        public void Value_StaysInRange_AndRaisesValueChangedOnlyOnRealChange()
        {
            var level = new AdvancedLevel { Maximum = 1800, Minimum = -30 };
            int changes = 0;
            level.ValueChanged += (s, e) => changes++;
            // Count so far: 700 is a change (1); 700 again is not.
            level.Value = 700;
            level.Value = 700;
            Assert.Equal(1, changes);
            // 5000 is clamped to 1800, a change (2); 9999 clamps to 1800 again, so no event.
            level.Value = 5000;
            Assert.Equal(1800, level.Value);
            level.Value = 9999;
            Assert.Equal(2, changes);
            // -100 clamps to -30 (3), 90 is a change (4), and the narrowed Maximum pulls 90 down
            // to 50 (5).
            level.Value = -100;
            Assert.Equal(-30, level.Value);
            // A narrowed range pulls the value in with it.
            level.Value = 90;
            level.Maximum = 50;
            Assert.Equal(50, level.Value);
            Assert.Equal(5, changes);
        }

        [Fact]
        public void MouseDrag_SetsValueFromPoint_OnlyWhileEditable()
        {
            // 200 wide, bar indent 10: the scale runs from x 10 (0) to x 190 (100).
            var level = new AdvancedLevel();
            // The 180-px scale spans 0..100, so x 55 is (55 - 10) / 180 * 100 = 25.
            Press(level, 55, 50);
            Assert.Equal(25, level.Value);
            // The drag ends at x 300, past the scale's end, and is clamped to 100; x 0 clamps to
            // 0.
            Drag(level, new Point(100, 50), new Point(300, 50));
            Assert.Equal(100, level.Value);
            Press(level, 0, 50);
            Assert.Equal(0, level.Value);
            level.IndicatorOnly = true;
            // Editable, x 145 would give 75; with IndicatorOnly set the value stays at 0.
            Press(level, 145, 50);
            Assert.Equal(0, level.Value);
        }

        [Fact]
        public void ScaleColorModes_ColourTheirSections()
        {
            var level = new AdvancedLevel { ScaleColor = Color.Black, WarningColor = Color.Green, DangerColor = Color.Red };
            // GetValueColor is private and is reached by reflection with the value to be coloured.
            Color ColorOf(int v) => (Color)Call(level, "GetValueColor", v);
            level.ScaleColorMode = ScaleColorMode.OnWarning;
            // With the default thresholds 49 is still scale-coloured, while 90 falls in the
            // warning section.
            Assert.Equal(Color.Black.ToArgb(), ColorOf(49).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), ColorOf(90).ToArgb());
            level.ScaleColorMode = ScaleColorMode.OnDanger;
            // The danger section starts at 80: 79 stays scale-coloured.
            Assert.Equal(Color.Black.ToArgb(), ColorOf(79).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), ColorOf(80).ToArgb());
            level.ScaleColorMode = ScaleColorMode.FromMinToMax;
            Assert.Equal(Color.Black.ToArgb(), ColorOf(0).ToArgb());
            // Between black and red, halfway up the scale gives 127 red.
            Assert.Equal(Color.FromArgb(127, 0, 0).ToArgb(), ColorOf(50).ToArgb());
        }

        [Fact]
        public void MomentaryButton_IsPressedWhileHeld_LatchingButtonFlipsOnEachClick()
        {
            var button = new MultimediaButton { Behaviour = ButtonBehaviour.MomentarySwitch };
            int clicks = 0;
            button.Click += (s, e) => clicks++;
            Down(button, 5, 5);
            Assert.True(button.Pressed);
            Up(button, 5, 5);
            Assert.False(button.Pressed);
            Assert.Equal(1, clicks);

            button.Behaviour = ButtonBehaviour.ToggleOn;
            Press(button, 5, 5);
            Assert.True(button.Pressed);
            // Released off the button: no click, state kept.
            Down(button, 5, 5);
            // Releasing off the button, at x 500, gives no click and keeps the latched state;
            // PerformClick then unlatches it and counts as the third click.
            Up(button, 500, 5);
            Assert.True(button.Pressed);
            button.PerformClick();
            Assert.False(button.Pressed);
            Assert.Equal(3, clicks);

            button.Enabled = false;
            // While disabled, PerformClick neither counts a click nor latches the button.
            button.PerformClick();
            Assert.Equal(3, clicks);
            Assert.False(button.Pressed);
        }

        [Fact]
        public void DrawnLevel_IsLitUpToItsValue()
        {
            var level = new AdvancedLevel { Value = 50 };
            using (var bmp = Draw(level))
            {
                // Bar centre row; x 55 is a quarter along the scale, x 145 three quarters.
                Color lit = bmp.GetPixel(55, 50), dim = bmp.GetPixel(145, 50);
                // The lit part is bright in red or green, the unlit part stays below 160 in both.
                Assert.True(Math.Max(lit.R, lit.G) > 200, lit.ToString());
                Assert.True(Math.Max(dim.R, dim.G) < 160, dim.ToString());
            }
        }
    }
}
