/*
 * Builds a borderless demo window of instrumentation widgets and animates some of them.
 * InitializeComponent creates and places every control, and a 30 ms timer then advances the shared
 * phase field on each tick. From that phase it derives two values that drive the oscilloscope rays
 * and both level bars together. One context menu is shared by three controls, and the Close button
 * ends the application.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using InstrumentationControls;
 


namespace WidgetsDemo
{
	public class Form1 : System.Windows.Forms.Form
	{
		private InstrumentationControls.Matrix matrix1;
		private InstrumentationControls.MultimediaButton multimediaButton1;
		private InstrumentationControls.MultimediaButton multimediaButton2;
		private InstrumentationControls.Dial dial2;
		private InstrumentationControls.Slider slider1;
		private InstrumentationControls.LevelSlider levelSlider1;
		private InstrumentationControls.LevelSlider levelSlider2;
		private InstrumentationControls.DigitalClock digitalClock1;
		private InstrumentationControls.Oscilloscope oscilloscope1;
		private InstrumentationControls.Meter meter1;
		private InstrumentationControls.LevelBar levelBar1;
		private InstrumentationControls.LevelBar levelBar2;
		private InstrumentationControls.Toggle toggle1;
		private InstrumentationControls.Toggle toggle2;
		private InstrumentationControls.MultimediaButton multimediaButton3;
		private InstrumentationControls.MultimediaButton multimediaButton4;
		private InstrumentationControls.Switch switch4;
		private InstrumentationControls.Switch switch5;
		private InstrumentationControls.Switch switch6;
		private InstrumentationControls.RotarySlider rotarySlider1;
		private InstrumentationControls.SlidingGauge slidingGauge1;
		private InstrumentationControls.Knob knob1;
		private InstrumentationControls.MultiPositionSwitch multiPositionSwitch1;
		private InstrumentationControls.CircularGauge circularGauge1;
		/// <summary>
		/// Created on components and enabled with a 30 ms interval inside InitializeComponent, so
		/// ticks begin as soon as the message loop runs.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private InstrumentationControls.MultimediaButton multimediaButton5;
		/// <summary>
		/// Attached to switch6, rotarySlider1 and multimediaButton5; only its first item has a
		/// Click handler.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Angle in radians; from 0, the first tick puts x at 52 and y at 84.
        /// </summary>
        double phase = 0;
		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// timer1 belongs to components, so disposing components here also stops the animation
		/// timer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null))
				components.Dispose();
			base.Dispose( disposing );
		}

		/// <summary>
		/// With no border, and Magenta as the TransparencyKey, any Magenta pixels of the background
		/// image are shown as see-through holes in the window.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
            this.matrix1 = new InstrumentationControls.Matrix();
            this.multimediaButton1 = new InstrumentationControls.MultimediaButton();
            this.multimediaButton2 = new InstrumentationControls.MultimediaButton();
            this.dial2 = new InstrumentationControls.Dial();
            this.slider1 = new InstrumentationControls.Slider();
            this.levelSlider1 = new InstrumentationControls.LevelSlider();
            this.levelSlider2 = new InstrumentationControls.LevelSlider();
            this.digitalClock1 = new InstrumentationControls.DigitalClock();
            this.oscilloscope1 = new InstrumentationControls.Oscilloscope();
            this.meter1 = new InstrumentationControls.Meter();
            this.levelBar1 = new InstrumentationControls.LevelBar();
            this.levelBar2 = new InstrumentationControls.LevelBar();
            this.toggle1 = new InstrumentationControls.Toggle();
            this.toggle2 = new InstrumentationControls.Toggle();
            this.multimediaButton3 = new InstrumentationControls.MultimediaButton();
            this.multimediaButton4 = new InstrumentationControls.MultimediaButton();
            this.switch4 = new InstrumentationControls.Switch();
            this.switch5 = new InstrumentationControls.Switch();
            this.switch6 = new InstrumentationControls.Switch();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.rotarySlider1 = new InstrumentationControls.RotarySlider();
            this.slidingGauge1 = new InstrumentationControls.SlidingGauge();
            this.knob1 = new InstrumentationControls.Knob();
            this.multiPositionSwitch1 = new InstrumentationControls.MultiPositionSwitch();
            this.circularGauge1 = new InstrumentationControls.CircularGauge();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.multimediaButton5 = new InstrumentationControls.MultimediaButton();
            this.SuspendLayout();
            // 
            // matrix1
            // 
            this.matrix1.Bevel.InnerBorder = true;
            this.matrix1.Bevel.OutterBorder = true;
            this.matrix1.Bevel.Style = InstrumentationControls.BevelStyle.Mono;
            this.matrix1.Location = new System.Drawing.Point(25, 27);
            this.matrix1.Name = "matrix1";
            this.matrix1.ScrollStyle = InstrumentationControls.TextScrollStyle.Continuous;
            this.matrix1.ScrollText = true;
            this.matrix1.Size = new System.Drawing.Size(575, 56);
            this.matrix1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.matrix1.TabIndex = 0;
            this.matrix1.Text = "Instrumentation Widgets  3.0";
            // 
            // multimediaButton1
            // 
            this.multimediaButton1.BackColor = System.Drawing.Color.Transparent;
            this.multimediaButton1.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.multimediaButton1.LedShape = InstrumentationControls.ShapeKinds.Diamond;
            this.multimediaButton1.Location = new System.Drawing.Point(439, 397);
            this.multimediaButton1.Name = "multimediaButton1";
            this.multimediaButton1.PushDepth = 4;
            this.multimediaButton1.Size = new System.Drawing.Size(32, 24);
            this.multimediaButton1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.multimediaButton1.TabIndex = 2;
            // 
            // multimediaButton2
            // 
            this.multimediaButton2.ActiveLedColor = System.Drawing.Color.Red;
            this.multimediaButton2.BackColor = System.Drawing.Color.Transparent;
            this.multimediaButton2.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.multimediaButton2.InactiveLedColor = System.Drawing.Color.DarkRed;
            this.multimediaButton2.LedShape = InstrumentationControls.ShapeKinds.Rectangle;
            this.multimediaButton2.Location = new System.Drawing.Point(538, 396);
            this.multimediaButton2.Name = "multimediaButton2";
            this.multimediaButton2.PushDepth = 4;
            this.multimediaButton2.Size = new System.Drawing.Size(32, 24);
            this.multimediaButton2.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.multimediaButton2.TabIndex = 3;
            // 
            // dial2
            // 
            this.dial2.BackColor = System.Drawing.Color.Transparent;
            this.dial2.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.dial2.DialColor = System.Drawing.Color.OldLace;
            this.dial2.Location = new System.Drawing.Point(32, 280);
            this.dial2.Name = "dial2";
            this.dial2.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.dial2.TabIndex = 4;
            this.dial2.Text = "Amplifience";
            // 
            // slider1
            // 
            this.slider1.BackColor = System.Drawing.Color.Transparent;
            this.slider1.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.slider1.Location = new System.Drawing.Point(40, 408);
            this.slider1.Name = "slider1";
            this.slider1.ShowNumbers = false;
            this.slider1.ShowTicks = false;
            this.slider1.Size = new System.Drawing.Size(152, 32);
            this.slider1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.slider1.TabIndex = 5;
            // 
            // levelSlider1
            // 
            this.levelSlider1.Bevel.OutterBorder = true;
            this.levelSlider1.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.levelSlider1.Location = new System.Drawing.Point(232, 280);
            this.levelSlider1.Name = "levelSlider1";
            this.levelSlider1.Size = new System.Drawing.Size(24, 96);
            this.levelSlider1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.levelSlider1.TabIndex = 6;
            // 
            // levelSlider2
            // 
            this.levelSlider2.Bevel.OutterBorder = true;
            this.levelSlider2.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
            this.levelSlider2.Location = new System.Drawing.Point(264, 280);
            this.levelSlider2.Name = "levelSlider2";
            this.levelSlider2.Size = new System.Drawing.Size(24, 96);
            this.levelSlider2.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.levelSlider2.TabIndex = 7;
            // 
            // digitalClock1
            // 
            this.digitalClock1.Bevel.InnerBorder = true;
            this.digitalClock1.Bevel.OutterBorder = true;
            this.digitalClock1.Bevel.Style = InstrumentationControls.BevelStyle.Mono;
            this.digitalClock1.Location = new System.Drawing.Point(184, 168);
            this.digitalClock1.Name = "digitalClock1";
            this.digitalClock1.Size = new System.Drawing.Size(144, 40);
            this.digitalClock1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.digitalClock1.TabIndex = 8;
            // 
            // oscilloscope1
            // 
            this.oscilloscope1.BackColor = System.Drawing.Color.Black;
            this.oscilloscope1.Bevel.InnerBorder = true;
            this.oscilloscope1.Bevel.OutterBorder = true;
            this.oscilloscope1.Bevel.Style = InstrumentationControls.BevelStyle.Mono;
            this.oscilloscope1.EnableSecondRay = true;
            this.oscilloscope1.ForeColor = System.Drawing.Color.Green;
            this.oscilloscope1.Location = new System.Drawing.Point(24, 88);
            this.oscilloscope1.Name = "oscilloscope1";
            this.oscilloscope1.Size = new System.Drawing.Size(160, 120);
            this.oscilloscope1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.oscilloscope1.TabIndex = 9;
            this.oscilloscope1.Text = "oscilloscope1";
            // 
            // meter1
            // 
            this.meter1.BackColor = System.Drawing.Color.MediumAquamarine;
            this.meter1.Bevel.InnerBorder = true;
            this.meter1.Bevel.OutterBorder = true;
            this.meter1.Bevel.Style = InstrumentationControls.BevelStyle.Mono;
            this.meter1.ForeColor = System.Drawing.Color.White;
            this.meter1.Location = new System.Drawing.Point(184, 88);
            this.meter1.Name = "meter1";
            this.meter1.Size = new System.Drawing.Size(144, 80);
            this.meter1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.meter1.TabIndex = 10;
            this.meter1.Text = "meter1";
            this.meter1.Value = 33;
            // 
            // levelBar1
            // 
            this.levelBar1.Bevel.InnerBorder = true;
            this.levelBar1.Bevel.OutterBorder = true;
            this.levelBar1.Bevel.Style = InstrumentationControls.BevelStyle.Mono;
            this.levelBar1.Location = new System.Drawing.Point(544, 96);
            this.levelBar1.Name = "levelBar1";
            this.levelBar1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.levelBar1.TabIndex = 11;
            this.levelBar1.Value = 45;
            // 
            // levelBar2
            // 
            this.levelBar2.Bevel.InnerBorder = true;
            this.levelBar2.Bevel.OutterBorder = true;
            this.levelBar2.Bevel.Style = InstrumentationControls.BevelStyle.Mono;
            this.levelBar2.Location = new System.Drawing.Point(576, 96);
            this.levelBar2.Name = "levelBar2";
            this.levelBar2.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.levelBar2.TabIndex = 12;
            this.levelBar2.Value = 78;
            // 
            // toggle1
            // 
            this.toggle1.BackColor = System.Drawing.Color.LightSlateGray;
            this.toggle1.Bevel.OutterBorder = true;
            this.toggle1.Bevel.Style = InstrumentationControls.BevelStyle.Monument;
            this.toggle1.Location = new System.Drawing.Point(232, 384);
            this.toggle1.Name = "toggle1";
            this.toggle1.Size = new System.Drawing.Size(24, 48);
            this.toggle1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.toggle1.TabIndex = 13;
            this.toggle1.Text = "toggle1";
            // 
            // toggle2
            // 
            this.toggle2.BackColor = System.Drawing.Color.LightSlateGray;
            this.toggle2.Bevel.OutterBorder = true;
            this.toggle2.Bevel.Style = InstrumentationControls.BevelStyle.Monument;
            this.toggle2.Location = new System.Drawing.Point(264, 384);
            this.toggle2.Name = "toggle2";
            this.toggle2.Size = new System.Drawing.Size(24, 48);
            this.toggle2.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.toggle2.TabIndex = 14;
            this.toggle2.Text = "toggle2";
            // 
            // multimediaButton3
            // 
            this.multimediaButton3.BackColor = System.Drawing.Color.Transparent;
            this.multimediaButton3.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.multimediaButton3.FaceColor = System.Drawing.Color.Linen;
            this.multimediaButton3.HighlightColor = System.Drawing.Color.White;
            this.multimediaButton3.LedShape = InstrumentationControls.ShapeKinds.Rectangle;
            this.multimediaButton3.Location = new System.Drawing.Point(128, 216);
            this.multimediaButton3.Name = "multimediaButton3";
            this.multimediaButton3.Shape = InstrumentationControls.ShapeKinds.Ellipse;
            this.multimediaButton3.Size = new System.Drawing.Size(72, 24);
            this.multimediaButton3.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.multimediaButton3.TabIndex = 15;
            this.multimediaButton3.Text = "Button";
            // 
            // multimediaButton4
            // 
            this.multimediaButton4.ActiveLedColor = System.Drawing.Color.Yellow;
            this.multimediaButton4.BackColor = System.Drawing.Color.Transparent;
            this.multimediaButton4.Behaviour = InstrumentationControls.ButtonBehaviour.Switch;
            this.multimediaButton4.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.multimediaButton4.FaceColor = System.Drawing.Color.Red;
            this.multimediaButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
            this.multimediaButton4.ForeColor = System.Drawing.Color.White;
            this.multimediaButton4.HighlightColor = System.Drawing.Color.LightCoral;
            this.multimediaButton4.InactiveLedColor = System.Drawing.Color.DarkGoldenrod;
            this.multimediaButton4.Location = new System.Drawing.Point(336, 208);
            this.multimediaButton4.Name = "multimediaButton4";
            this.multimediaButton4.Size = new System.Drawing.Size(56, 56);
            this.multimediaButton4.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.multimediaButton4.TabIndex = 16;
            this.multimediaButton4.Text = "Power";
            // 
            // switch4
            // 
            this.switch4.Bevel.OutterBorder = true;
            this.switch4.Bevel.Style = InstrumentationControls.BevelStyle.Rect;
            this.switch4.Location = new System.Drawing.Point(24, 216);
            this.switch4.Name = "switch4";
            this.switch4.Size = new System.Drawing.Size(24, 40);
            this.switch4.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.switch4.TabIndex = 20;
            this.switch4.Text = "switch4";
            // 
            // switch5
            // 
            this.switch5.ActiveLedColor = System.Drawing.Color.Yellow;
            this.switch5.Bevel.OutterBorder = true;
            this.switch5.Bevel.Style = InstrumentationControls.BevelStyle.Rect;
            this.switch5.InactiveLedColor = System.Drawing.Color.Olive;
            this.switch5.Location = new System.Drawing.Point(56, 216);
            this.switch5.Name = "switch5";
            this.switch5.Size = new System.Drawing.Size(24, 40);
            this.switch5.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.switch5.TabIndex = 21;
            this.switch5.Text = "switch5";
            // 
            // switch6
            // 
            this.switch6.ActiveLedColor = System.Drawing.Color.Red;
            this.switch6.Bevel.OutterBorder = true;
            this.switch6.Bevel.Style = InstrumentationControls.BevelStyle.Rect;
            this.switch6.ContextMenu = this.contextMenu1;
            this.switch6.InactiveLedColor = System.Drawing.Color.DarkRed;
            this.switch6.Location = new System.Drawing.Point(88, 216);
            this.switch6.Name = "switch6";
            this.switch6.Size = new System.Drawing.Size(24, 40);
            this.switch6.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.switch6.TabIndex = 22;
            this.switch6.Text = "switch6";
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.menuItem1,
                                                                                          this.menuItem2,
                                                                                          this.menuItem3});
            this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "aaaa";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "bbbb";
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "ccccc";
            // 
            // rotarySlider1
            // 
            this.rotarySlider1.BackColor = System.Drawing.Color.OldLace;
            this.rotarySlider1.Bevel.OutterBorder = true;
            this.rotarySlider1.Bevel.Style = InstrumentationControls.BevelStyle.Monument;
            this.rotarySlider1.ContextMenu = this.contextMenu1;
            this.rotarySlider1.Location = new System.Drawing.Point(296, 328);
            this.rotarySlider1.Name = "rotarySlider1";
            this.rotarySlider1.Size = new System.Drawing.Size(40, 104);
            this.rotarySlider1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.rotarySlider1.TabIndex = 26;
            this.rotarySlider1.Text = "rotarySlider1";
            // 
            // slidingGauge1
            // 
            this.slidingGauge1.BackColor = System.Drawing.Color.White;
            this.slidingGauge1.Bevel.InnerBorder = true;
            this.slidingGauge1.Bevel.OutterBorder = true;
            this.slidingGauge1.Bevel.Style = InstrumentationControls.BevelStyle.Emboss;
            this.slidingGauge1.Location = new System.Drawing.Point(336, 88);
            this.slidingGauge1.Name = "slidingGauge1";
            this.slidingGauge1.ShowGradient = true;
            this.slidingGauge1.Size = new System.Drawing.Size(48, 120);
            this.slidingGauge1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.slidingGauge1.TabIndex = 27;
            this.slidingGauge1.Text = "slidingGauge1";
            // 
            // knob1
            // 
            this.knob1.BackColor = System.Drawing.Color.Transparent;
            this.knob1.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.knob1.DialRadius = 16;
            this.knob1.Location = new System.Drawing.Point(184, 392);
            this.knob1.Name = "knob1";
            this.knob1.ShowNumbers = false;
            this.knob1.ShowTicks = false;
            this.knob1.Size = new System.Drawing.Size(48, 40);
            this.knob1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.knob1.TabIndex = 28;
            // 
            // multiPositionSwitch1
            // 
            this.multiPositionSwitch1.BackColor = System.Drawing.Color.Transparent;
            this.multiPositionSwitch1.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.multiPositionSwitch1.Cases = new string[] {
                                                               "mode 1",
                                                               "mode 2",
                                                               "mode 3",
                                                               "mode 4",
                                                               "mode 5",
                                                               "mode 6",
                                                               "off",
                                                               "11"};
            this.multiPositionSwitch1.Location = new System.Drawing.Point(410, 302);
            this.multiPositionSwitch1.Maximum = 6;
            this.multiPositionSwitch1.Name = "multiPositionSwitch1";
            this.multiPositionSwitch1.Size = new System.Drawing.Size(184, 128);
            this.multiPositionSwitch1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.multiPositionSwitch1.TabIndex = 30;
            this.multiPositionSwitch1.TabStop = false;
            this.multiPositionSwitch1.Text = "Switch";
            // 
            // circularGauge1
            // 
            this.circularGauge1.BackColor = System.Drawing.Color.Transparent;
            this.circularGauge1.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.circularGauge1.DialColor = System.Drawing.Color.DodgerBlue;
            this.circularGauge1.ForeColor = System.Drawing.Color.White;
            this.circularGauge1.LargeTickFrequency = 20;
            this.circularGauge1.Location = new System.Drawing.Point(392, 88);
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.ShowGradient = true;
            this.circularGauge1.Size = new System.Drawing.Size(136, 128);
            this.circularGauge1.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.circularGauge1.TabIndex = 31;
            this.circularGauge1.Text = "Gauge";
            this.circularGauge1.Value = 65;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // multimediaButton5
            // 
            this.multimediaButton5.ActiveLedColor = System.Drawing.Color.Red;
            this.multimediaButton5.BackColor = System.Drawing.Color.Transparent;
            this.multimediaButton5.Bevel.Style = InstrumentationControls.BevelStyle.None;
            this.multimediaButton5.ContextMenu = this.contextMenu1;
            this.multimediaButton5.FaceColor = System.Drawing.Color.Linen;
            this.multimediaButton5.HighlightColor = System.Drawing.Color.White;
            this.multimediaButton5.InactiveLedColor = System.Drawing.Color.DeepSkyBlue;
            this.multimediaButton5.LedShape = InstrumentationControls.ShapeKinds.Rectangle;
            this.multimediaButton5.Location = new System.Drawing.Point(208, 216);
            this.multimediaButton5.Name = "multimediaButton5";
            this.multimediaButton5.Shape = InstrumentationControls.ShapeKinds.Ellipse;
            this.multimediaButton5.Size = new System.Drawing.Size(72, 24);
            this.multimediaButton5.StringRegKey = "{REGISTRATION-KEY-PLACEHOLDER}";
            this.multimediaButton5.TabIndex = 16;
            this.multimediaButton5.Text = "Close";
            this.multimediaButton5.Click += new System.EventHandler(this.multimediaButton5_Click);
            // 
            // Form1
            // 
            this.AutoScale = false;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(621, 460);
            this.Controls.Add(this.multimediaButton5);
            this.Controls.Add(this.multimediaButton2);
            this.Controls.Add(this.multimediaButton1);
            this.Controls.Add(this.circularGauge1);
            this.Controls.Add(this.multiPositionSwitch1);
            this.Controls.Add(this.knob1);
            this.Controls.Add(this.slidingGauge1);
            this.Controls.Add(this.rotarySlider1);
            this.Controls.Add(this.switch6);
            this.Controls.Add(this.switch5);
            this.Controls.Add(this.switch4);
            this.Controls.Add(this.multimediaButton4);
            this.Controls.Add(this.multimediaButton3);
            this.Controls.Add(this.toggle2);
            this.Controls.Add(this.toggle1);
            this.Controls.Add(this.levelBar2);
            this.Controls.Add(this.levelBar1);
            this.Controls.Add(this.meter1);
            this.Controls.Add(this.oscilloscope1);
            this.Controls.Add(this.digitalClock1);
            this.Controls.Add(this.levelSlider2);
            this.Controls.Add(this.levelSlider1);
            this.Controls.Add(this.slider1);
            this.Controls.Add(this.dial2);
            this.Controls.Add(this.matrix1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Instrumentation Widgets 2.0 Demo";
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.ResumeLayout(false);

        }
		#region [ Application starting point ]

		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		private static void Main() 
		{
			Application.Run(new Form1());
		}
		#endregion
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Step is 2π/100, so x completes one cycle every 100 ticks, about 3 seconds at the 30
            // ms interval.
            phase += 2 * Math.PI / 100;
            // Sine scaled by 45 around 50 keeps x within 5 to 95; the cast truncates, so sin = 0.5
            // gives 72.
            int x = (int)(Math.Sin(phase) * 45 + 50);
            // Dividing by 1.7 stretches y's period to 170 ticks, so the two rays drift out of
            // step; y stays within 15 to 85.
            int y = (int)(Math.Cos(phase / 1.7) * 35 + 50);
            // Both level bars are fed the same x and y, so they move in step with the two rays.
            oscilloscope1.MoveRays(x, y);

            levelBar1.Value = x;
            levelBar2.Value = y;
        }
        private void multimediaButton5_Click(object sender, System.EventArgs e)
        {
            // The form has no border, so this button is the on-screen way to close it.
            this.Close();
        }
        private void contextMenu1_Popup(object sender, System.EventArgs e)
        {
        }
        private void menuItem1_Click(object sender, System.EventArgs e)
        {
            // menuItem2 and menuItem3 have no handler, so clicking them does nothing.
            MessageBox.Show("1");
        }
	}
}
