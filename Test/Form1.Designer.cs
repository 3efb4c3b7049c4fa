using System;
using System.Drawing;
using System.Windows.Forms;

namespace Test
{
	partial class Form1
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.circularGauge1 = new InstrumentationControls.CircularGauge();
			this.rotarySlider1 = new InstrumentationControls.RotarySlider();
			this.slider1 = new InstrumentationControls.Slider();
			this.levelBar1 = new InstrumentationControls.LevelBar();
			this.digitalLED1 = new InstrumentationControls.DigitalLED();
			this.levelSlider1 = new InstrumentationControls.LevelSlider();
			this.odometer1 = new InstrumentationControls.Odometer();
			this.advancedLevel1 = new InstrumentationControls.AdvancedLevel();
			this.progressBar1 = new InstrumentationControls.ProgressBar();
			this.circularGauge2 = new InstrumentationControls.CircularGauge();
			this.light1 = new InstrumentationControls.Light();
			this.multimediaButton1 = new InstrumentationControls.MultimediaButton();
			this.slidingGauge1 = new InstrumentationControls.SlidingGauge();
			this.meter1 = new InstrumentationControls.Meter();
			this.displayPanel1 = new InstrumentationControls.DisplayPanel();
			this.compas1 = new InstrumentationControls.Compas();
			this.switch1 = new InstrumentationControls.Switch();
			this.rotarySlider2 = new InstrumentationControls.RotarySlider();
			this.toggle1 = new InstrumentationControls.Toggle();
			this.circularGauge3 = new InstrumentationControls.CircularGauge();
			this.SuspendLayout();
			// 
			// meter1
			// 
			this.meter1.BackColor = Color.Black;
			this.meter1.Bevel.Style = InstrumentationControls.BevelStyle.Lowered;
			this.meter1.DangerColor = Color.PaleGreen;
			this.meter1.ForeColor = Color.PaleGreen;
			this.meter1.Increment = 1;
			this.meter1.LargeTickFrequency = 25;
			this.meter1.Location = new Point(381, 12);
			this.meter1.Minimum = -100;
			this.meter1.Name = "meter1";
			this.meter1.ShowGradient = true;
			this.meter1.Size = new Size(251, 100);
			this.meter1.SmallTickFrequency = 10;
			this.meter1.TabIndex = 15;
			this.meter1.Text = "-100%";
			this.meter1.Value = 65;
			// 
			// slidingGauge1
			// 
			this.slidingGauge1.BackColor = Color.CornflowerBlue;
			this.slidingGauge1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.slidingGauge1.ForeColor = Color.Yellow;
			this.slidingGauge1.Location = new Point(54, 78);
			this.slidingGauge1.Minimum = -100;
			this.slidingGauge1.Name = "slidingGauge1";
			this.slidingGauge1.Size = new Size(74, 315);
			this.slidingGauge1.TabIndex = 14;
			this.slidingGauge1.Text = "slidingGauge1";
			// 
			// displayPanel1
			// 
			this.displayPanel1.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
			this.displayPanel1.Location = new Point(81, 339);
			this.displayPanel1.Name = "displayPanel1";
			this.displayPanel1.Size = new Size(135, 69);
			this.displayPanel1.TabIndex = 16;
			// 
			// odometer1
			// 
			this.odometer1.BackColor = Color.PaleTurquoise;
			this.odometer1.Bevel.Style = InstrumentationControls.BevelStyle.Etched;
			this.odometer1.FirstDigitBackColor = Color.Yellow;
			this.odometer1.FirstDigitForeColor = Color.Red;
			this.odometer1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.odometer1.Location = new Point(191, 36);
			this.odometer1.Name = "odometer1";
			this.odometer1.ShowGradient = true;
			this.odometer1.Size = new Size(90, 23);
			this.odometer1.Style = InstrumentationControls.OdometerStyle.Original;
			this.odometer1.TabIndex = 7;
			this.odometer1.Text = "odometer1";
			this.odometer1.Value = 45.2F;
			// 
			// multimediaButton1
			// 
			this.multimediaButton1.Behaviour = InstrumentationControls.ButtonBehaviour.ToggleOn;
			this.multimediaButton1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton1.DialogResult = DialogResult.None;
			this.multimediaButton1.FlatStyle = InstrumentationControls.FlatStyle3D.OffsetNotifyClick;
			this.multimediaButton1.Font = new Font("Verdana", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
			this.multimediaButton1.Grayed = false;
			this.multimediaButton1.LedShape = InstrumentationControls.ShapeKinds.Water;
			this.multimediaButton1.Location = new Point(621, 105);
			this.multimediaButton1.Name = "multimediaButton1";
			this.multimediaButton1.Shape = InstrumentationControls.ShapeKinds.Plus;
			this.multimediaButton1.Size = new Size(62, 39);
			this.multimediaButton1.TabIndex = 13;
			this.multimediaButton1.Text = "Eku";
			// 
			// light1
			// 
			this.light1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.light1.Location = new Point(533, 46);
			this.light1.Name = "light1";
			this.light1.Size = new Size(51, 46);
			this.light1.Style = InstrumentationControls.LightStyle.Circle;
			this.light1.TabIndex = 12;
			// 
			// digitalLED1
			// 
			this.digitalLED1.BackColor = Color.Black;
			this.digitalLED1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.digitalLED1.Location = new Point(620, 408);
			this.digitalLED1.Name = "digitalLED1";
			this.digitalLED1.Size = new Size(126, 48);
			this.digitalLED1.TabIndex = 5;
			this.digitalLED1.Text = "digitalLED1";
			// 
			// circularGauge2
			// 
			this.circularGauge2.BackColor = Color.Black;
			this.circularGauge2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.circularGauge2.BorderColor = SystemColors.ActiveCaption;
			this.circularGauge2.CenterOrientation = 300;
			this.circularGauge2.DialColor = Color.Black;
			this.circularGauge2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.circularGauge2.ForeColor = Color.PaleGreen;
			this.circularGauge2.Increment = 1;
			this.circularGauge2.Location = new Point(124, 118);
			this.circularGauge2.Maximum = 80;
			this.circularGauge2.Name = "circularGauge2";
			this.circularGauge2.Size = new Size(291, 236);
			this.circularGauge2.TabIndex = 11;
			this.circularGauge2.Text = "100";
			this.circularGauge2.TextFooter = "56285555";
			this.circularGauge2.TextFooterFont = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.circularGauge2.TextFooterForeColor = Color.Yellow;
			this.circularGauge2.TotalAngle = 180;
			// 
			// circularGauge1
			// 
			this.circularGauge1.BackColor = Color.Black;
			this.circularGauge1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.circularGauge1.BorderColor = Color.Aqua;
			this.circularGauge1.CenterOrientation = 300;
			this.circularGauge1.DialColor = Color.Black;
			this.circularGauge1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.circularGauge1.ForeColor = Color.PaleGreen;
			this.circularGauge1.Increment = 1;
			this.circularGauge1.Location = new Point(268, 78);
			this.circularGauge1.Maximum = 80;
			this.circularGauge1.Name = "circularGauge1";
			this.circularGauge1.ReverseScale = true;
			this.circularGauge1.Size = new Size(249, 265);
			this.circularGauge1.TabIndex = 0;
			this.circularGauge1.Text = "100";
			this.circularGauge1.TextFooter = "56285555";
			this.circularGauge1.TextFooterFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
			this.circularGauge1.TextFooterForeColor = Color.Yellow;
			this.circularGauge1.TotalAngle = 180;
			this.circularGauge1.Value = 12;
			// 
			// progressBar1
			// 
			this.progressBar1.Bevel.Style = InstrumentationControls.BevelStyle.Flat;
			this.progressBar1.EndColor = Color.LightBlue;
			this.progressBar1.Increment = 1;
			this.progressBar1.Location = new Point(148, 430);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(312, 40);
			this.progressBar1.Smooth = true;
			this.progressBar1.TabIndex = 10;
			this.progressBar1.Value = 30;
			// 
			// advancedLevel1
			// 
			this.advancedLevel1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel1.Labels = new string[0];
			this.advancedLevel1.LabelsPosition = InstrumentationControls.SliderElementsPosition.BottomRight;
			this.advancedLevel1.Location = new Point(497, 370);
			this.advancedLevel1.Name = "advancedLevel1";
			this.advancedLevel1.Orientation = InstrumentationControls.Orientation.LeftToRight;
			this.advancedLevel1.ScaleColorMode = InstrumentationControls.ScaleColorMode.FromMinToMax;
			this.advancedLevel1.Size = new Size(201, 100);
			this.advancedLevel1.TabIndex = 9;
			this.advancedLevel1.Text = "advancedLevel1";
			this.advancedLevel1.TicksPosition = InstrumentationControls.SliderElementsPosition.BottomRight;
			// 
			// levelSlider1
			// 
			this.levelSlider1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.levelSlider1.Location = new Point(693, 244);
			this.levelSlider1.Name = "levelSlider1";
			this.levelSlider1.Orientation = InstrumentationControls.Orientation.RightToLeft;
			this.levelSlider1.Size = new Size(24, 138);
			this.levelSlider1.TabIndex = 6;
			// 
			// levelBar1
			// 
			this.levelBar1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.levelBar1.EndColor = Color.PaleGoldenrod;
			this.levelBar1.Location = new Point(723, 142);
			this.levelBar1.MiddleColor = Color.Goldenrod;
			this.levelBar1.Name = "levelBar1";
			this.levelBar1.Orientation = InstrumentationControls.Orientation.RightToLeft;
			this.levelBar1.Size = new Size(38, 189);
			this.levelBar1.Smooth = true;
			this.levelBar1.StartColor = Color.PaleGoldenrod;
			this.levelBar1.TabIndex = 4;
			this.levelBar1.Value = 50;
			// 
			// slider1
			// 
			this.slider1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.slider1.Location = new Point(552, 292);
			this.slider1.Name = "slider1";
			this.slider1.Size = new Size(118, 62);
			this.slider1.TabIndex = 3;
			// 
			// rotarySlider1
			// 
			this.rotarySlider1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.rotarySlider1.Location = new Point(552, 157);
			this.rotarySlider1.Name = "rotarySlider1";
			this.rotarySlider1.ShowGradient = true;
			this.rotarySlider1.Size = new Size(32, 62);
			this.rotarySlider1.TabIndex = 2;
			this.rotarySlider1.Text = "rotarySlider1";
			// 
			// compas1
			// 
			this.compas1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.compas1.Location = new Point(81, 37);
			this.compas1.Name = "compas1";
			this.compas1.Size = new Size(200, 165);
			this.compas1.TabIndex = 17;
			this.compas1.Text = "compas1";
			// 
			// switch1
			// 
			this.switch1.Behaviour = InstrumentationControls.ButtonBehaviour.Switch;
			this.switch1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.switch1.DialogResult = DialogResult.None;
			this.switch1.FaceStyle = InstrumentationControls.FaceStyle.Original;
			this.switch1.Location = new Point(26, 35);
			this.switch1.Name = "switch1";
			this.switch1.Size = new Size(32, 156);
			this.switch1.TabIndex = 18;
			this.switch1.Text = "switch1";
			// 
			// rotarySlider2
			// 
			this.rotarySlider2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.rotarySlider2.Location = new Point(329, 339);
			this.rotarySlider2.Name = "rotarySlider2";
			this.rotarySlider2.Size = new Size(75, 68);
			this.rotarySlider2.TabIndex = 19;
			this.rotarySlider2.Text = "rotarySlider2";
			// 
			// toggle1
			// 
			this.toggle1.Behaviour = InstrumentationControls.ButtonBehaviour.Switch;
			this.toggle1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.toggle1.DialogResult = DialogResult.None;
			this.toggle1.FaceStyle = InstrumentationControls.FaceStyle.Original;
			this.toggle1.Location = new Point(28, 418);
			this.toggle1.Name = "toggle1";
			this.toggle1.Size = new Size(30, 48);
			this.toggle1.TabIndex = 20;
			this.toggle1.Text = "toggle1";
			// 
			// circularGauge3
			// 
			this.circularGauge3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
						| AnchorStyles.Left)
						| AnchorStyles.Right)));
			this.circularGauge3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.circularGauge3.BorderColor = SystemColors.ControlDarkDark;
			this.circularGauge3.CenterOrientation = 30;
			this.circularGauge3.Location = new Point(172, 35);
			this.circularGauge3.Maximum = 180;
			this.circularGauge3.Minimum = -180;
			this.circularGauge3.Name = "circularGauge3";
			this.circularGauge3.NumberFrequency = 30;
			this.circularGauge3.Size = new Size(472, 347);
			this.circularGauge3.TabIndex = 21;
			this.circularGauge3.Text = "circularGauge3";
			this.circularGauge3.TextFooterFont = new Font("Microsoft Sans Serif", 12F);
			this.circularGauge3.TextFooterForeColor = Color.White;
			this.circularGauge3.TotalAngle = 360;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(787, 504);
			this.Controls.Add(this.circularGauge3);
			this.Controls.Add(this.toggle1);
			this.Controls.Add(this.rotarySlider2);
			this.Controls.Add(this.switch1);
			this.Controls.Add(this.compas1);
			this.Controls.Add(this.meter1);
			this.Controls.Add(this.slidingGauge1);
			this.Controls.Add(this.displayPanel1);
			this.Controls.Add(this.odometer1);
			this.Controls.Add(this.multimediaButton1);
			this.Controls.Add(this.light1);
			this.Controls.Add(this.digitalLED1);
			this.Controls.Add(this.circularGauge2);
			this.Controls.Add(this.circularGauge1);
			this.Controls.Add(this.progressBar1);
			this.Controls.Add(this.advancedLevel1);
			this.Controls.Add(this.levelSlider1);
			this.Controls.Add(this.levelBar1);
			this.Controls.Add(this.slider1);
			this.Controls.Add(this.rotarySlider1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.Load += new EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}

		private InstrumentationControls.CircularGauge circularGauge1;
		private InstrumentationControls.RotarySlider rotarySlider1;
		private InstrumentationControls.Slider slider1;
		private InstrumentationControls.LevelBar levelBar1;
		private InstrumentationControls.DigitalLED digitalLED1;
		private InstrumentationControls.LevelSlider levelSlider1;
		private InstrumentationControls.Odometer odometer1;
		private InstrumentationControls.AdvancedLevel advancedLevel1;
		private InstrumentationControls.ProgressBar progressBar1;
		private InstrumentationControls.CircularGauge circularGauge2;
		private InstrumentationControls.Light light1;
		private InstrumentationControls.MultimediaButton multimediaButton1;
		private InstrumentationControls.SlidingGauge slidingGauge1;
		private InstrumentationControls.Meter meter1;
		private InstrumentationControls.DisplayPanel displayPanel1;
		private InstrumentationControls.Compas compas1;
		private InstrumentationControls.Switch switch1;
		private InstrumentationControls.RotarySlider rotarySlider2;
		private InstrumentationControls.Toggle toggle1;
		private InstrumentationControls.CircularGauge circularGauge3;
	}
}
