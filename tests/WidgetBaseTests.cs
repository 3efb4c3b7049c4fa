using System;
using System.Drawing;
using System.Windows.Forms;
using InstrumentationControls;
using Xunit;

namespace Tests
{
    public class WidgetBaseTests
    {
        // The mouse handlers and the scale colour are protected; these subclasses only pass them on.
        class UserLevel : AdvancedLevel
        {
            public void Drag(params int[] xs)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, xs[0], 50, 0));
                for (int i = 1; i < xs.Length; i++)
                    OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, xs[i], 50, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, xs[xs.Length - 1], 50, 0));
            }

            public Color ColorOf(int v) { return GetValueColor(v); }
        }

        class UserButton : MultimediaButton
        {
            public void Down() { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }
            public void Up(int x) { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0)); }
        }

        [Fact]
        public void Value_StaysInRange_AndRaisesValueChangedOnlyOnRealChange()
        {
            var level = new AdvancedLevel { Maximum = 1800, Minimum = -30 };
            int changes = 0;
            level.ValueChanged += (s, e) => changes++;
            level.Value = 700;
            level.Value = 700;
            Assert.Equal(1, changes);
            level.Value = 5000;
            Assert.Equal(1800, level.Value);
            level.Value = 9999;
            Assert.Equal(2, changes);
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
            var level = new UserLevel();
            level.Drag(55);
            Assert.Equal(25, level.Value);
            level.Drag(100, 300);
            Assert.Equal(100, level.Value);
            level.Drag(0);
            Assert.Equal(0, level.Value);
            level.IndicatorOnly = true;
            level.Drag(145);
            Assert.Equal(0, level.Value);
        }

        [Fact]
        public void ScaleColorModes_ColourTheirSections()
        {
            var level = new UserLevel { ScaleColor = Color.Black, WarningColor = Color.Green, DangerColor = Color.Red };
            level.ScaleColorMode = ScaleColorMode.OnWarning;
            Assert.Equal(Color.Black.ToArgb(), level.ColorOf(49).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), level.ColorOf(90).ToArgb());
            level.ScaleColorMode = ScaleColorMode.OnDanger;
            Assert.Equal(Color.Black.ToArgb(), level.ColorOf(79).ToArgb());
            Assert.Equal(Color.Red.ToArgb(), level.ColorOf(80).ToArgb());
            level.ScaleColorMode = ScaleColorMode.FromMinToMax;
            Assert.Equal(Color.Black.ToArgb(), level.ColorOf(0).ToArgb());
            Assert.Equal(Color.FromArgb(127, 0, 0).ToArgb(), level.ColorOf(50).ToArgb());
        }

        [Fact]
        public void MomentaryButton_IsPressedWhileHeld_LatchingButtonFlipsOnEachClick()
        {
            var button = new UserButton { Behaviour = ButtonBehaviour.MomentarySwitch };
            int clicks = 0;
            button.Click += (s, e) => clicks++;
            button.Down();
            Assert.True(button.Pressed);
            button.Up(5);
            Assert.False(button.Pressed);
            Assert.Equal(1, clicks);

            button.Behaviour = ButtonBehaviour.ToggleOn;
            button.Down();
            button.Up(5);
            Assert.True(button.Pressed);
            // Released off the button: no click, state kept.
            button.Down();
            button.Up(500);
            Assert.True(button.Pressed);
            button.PerformClick();
            Assert.False(button.Pressed);
            Assert.Equal(3, clicks);

            button.Enabled = false;
            button.PerformClick();
            Assert.Equal(3, clicks);
            Assert.False(button.Pressed);
        }

        [Fact]
        public void DrawnLevel_IsLitUpToItsValue()
        {
            var level = new AdvancedLevel { Value = 50 };
            using (var bmp = new Bitmap(level.Width, level.Height))
            {
                level.DrawToBitmap(bmp, new Rectangle(0, 0, level.Width, level.Height));
                // Bar centre row; x 55 is a quarter along the scale, x 145 three quarters.
                Color lit = bmp.GetPixel(55, 50), dim = bmp.GetPixel(145, 50);
                Assert.True(Math.Max(lit.R, lit.G) > 200, lit.ToString());
                Assert.True(Math.Max(dim.R, dim.G) < 160, dim.ToString());
            }
        }
    }
}
