/*
 * A demo window that shows a set of instrumentation widgets on one TabControl with ten pages.
 * InitializeComponent creates every control, suspends layout on the form, the tab control, the
 * pages and the two group boxes, and then sets each widget's position, colours and start value.
 * Only then does it add the widgets to their pages and resume layout. Images and the form icon are
 * read through one ResourceManager built for Form1, by literal keys of the form "field.Property".
 * Main runs the form, and the only runtime link between widgets is the ValueChanged handler that
 * copies advancedSlider9's value into skinIndicator1.
 */
using System;
using System.Drawing;
using InstrumentationControls;

namespace FeaturesDemo
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sits at (8, 8) with size 672x368 inside a 680x389 client area. Every page is placed at
		/// (4, 22) with size 664x342, so widget positions are relative to that page area.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		/// <summary>
		/// The "Sliders" page holds eight AdvancedSliders. Sliders 5 to 8 set Orientation to
		/// Vertical and are 208 pixels tall, while 1 to 4 keep the default orientation and are laid
		/// out wide.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		/// <summary>
		/// Tab order follows the order pages are added to tabControl1, not these field numbers, so
		/// tabPage5 ("Tanks") comes before tabPage4.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage4;
		/// <summary>
		/// Has DangerValue 78 and starts at 74, just below that mark.
		/// </summary>
		private InstrumentationControls.AdvancedSlider advancedSlider1;
		private InstrumentationControls.AdvancedSlider advancedSlider2;
		/// <summary>
		/// Sets Minimum to -100 and takes its thumb from two resource images, SliderImage and
		/// SliderHotImage, because SliderStyle is Image.
		/// </summary>
		private InstrumentationControls.AdvancedSlider advancedSlider3;
		private InstrumentationControls.AdvancedSlider advancedSlider4;
		private InstrumentationControls.AdvancedSlider advancedSlider5;
		private InstrumentationControls.AdvancedSlider advancedSlider6;
		private InstrumentationControls.AdvancedSlider advancedSlider7;
		private InstrumentationControls.AdvancedSlider advancedSlider8;
		private System.Windows.Forms.TabPage tabPage5;
		/// <summary>
		/// The "Thermometers" page. advancedThermometer3 and advancedThermometer7 use a range of
		/// -30 to 30 with six ticks and six labels, and the others keep the default range.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage6;
		private InstrumentationControls.LevelBar levelBar1;
		private InstrumentationControls.LevelSlider levelSlider1;
		private InstrumentationControls.AdvancedLevel advancedLevel1;
		private InstrumentationControls.AdvancedLevel advancedLevel2;
		private InstrumentationControls.AdvancedLevel advancedLevel3;
		private InstrumentationControls.AdvancedLevel advancedLevel4;
		private InstrumentationControls.LevelBar levelBar2;
		private InstrumentationControls.LevelSlider levelSlider2;
		private InstrumentationControls.AdvancedLevel advancedLevel5;
		private InstrumentationControls.AdvancedLevel advancedLevel6;
		private InstrumentationControls.AdvancedLevel advancedLevel8;
		private InstrumentationControls.AdvancedTank advancedTank1;
		private InstrumentationControls.AdvancedTank advancedTank2;
		private InstrumentationControls.AdvancedTank advancedTank3;
		private InstrumentationControls.AdvancedTank advancedTank4;
		private InstrumentationControls.AdvancedThermometer advancedThermometer1;
		private InstrumentationControls.AdvancedThermometer advancedThermometer2;
		private InstrumentationControls.AdvancedThermometer advancedThermometer3;
		private InstrumentationControls.AdvancedThermometer advancedThermometer4;
		private InstrumentationControls.Thermometer thermometer1;
		private InstrumentationControls.AdvancedThermometer advancedThermometer5;
		private InstrumentationControls.AdvancedThermometer advancedThermometer6;
		private InstrumentationControls.AdvancedThermometer advancedThermometer7;
		private InstrumentationControls.Odometer odometer2;
		/// <summary>
		/// The three odometers take float values: 7453.4, 9999.35 and 357.5. odometer1 and
		/// odometer3 also use a 15.75 pt bold font.
		/// </summary>
		private InstrumentationControls.Odometer odometer1;
		private InstrumentationControls.Odometer odometer3;
		/// <summary>
		/// Each DigitalLED shows the string in its Text property. This one is "10-20:30-40", and
		/// digitalLED2 uses larger digits with DigitHeight 36 and DigitWidth 16.
		/// </summary>
		private InstrumentationControls.DigitalLED digitalLED1;
		/// <summary>
		/// The "Skins" page. It holds groupBox1 and groupBox2.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage9;
		/// <summary>
		/// Declared as System.Windows.Forms.GroupBox, so it is the standard framework group box and
		/// not the Panel-based EvmeNex.GroupBox.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// This indicator has no input of its own; its value is set only from advancedSlider9 in
		/// the ValueChanged handler.
		/// </summary>
		private InstrumentationControls.SkinIndicator skinIndicator1;
		private InstrumentationControls.AdvancedSlider advancedSlider9;
		private System.Windows.Forms.GroupBox groupBox2;
		/// <summary>
		/// The four SkinButtons load NormalImage and PushedImage by literal resource keys such as
		/// "skinButton1.NormalImage", so these keys must match entries in the form's resource file.
		/// Buttons 3 to 5 set Behaviour to AlterContent, and skinButton1 keeps the default.
		/// </summary>
		private InstrumentationControls.SkinButton skinButton1;
		private InstrumentationControls.SkinButton skinButton3;
		private InstrumentationControls.SkinButton skinButton4;
		private InstrumentationControls.SkinButton skinButton5;
		private InstrumentationControls.DigitalLED digitalLED2;
		private InstrumentationControls.DigitalLED digitalLED3;
		private InstrumentationControls.DigitalLED digitalLED4;
		/// <summary>
		/// Its Text, "Instrumentation Widgets", is the content it displays, shown in a 9.75 pt
		/// font.
		/// </summary>
		private InstrumentationControls.Matrix matrix1;
		private InstrumentationControls.AdvancedLevel advancedLevel7;
		private InstrumentationControls.Dial dial1;
		private InstrumentationControls.Dial dial2;
		private InstrumentationControls.Dial dial3;
		/// <summary>
		/// knob1 sets ShowValue, knob2 sets ShowNumbers to false, and knob3 sets its own dial and
		/// LED colours.
		/// </summary>
		private InstrumentationControls.Knob knob1;
		private InstrumentationControls.Knob knob2;
		private InstrumentationControls.Knob knob3;
		/// <summary>
		/// The "Misc" page holds two analog clocks, two digital clocks and the compass.
		/// analogClock2 and digitalClock2 set ShowSecond to false.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage10;
		/// <summary>
		/// The "Meters" page holds two meters, two circular gauges and two sliding gauges.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage11;
		private InstrumentationControls.AnalogClock analogClock1;
		private InstrumentationControls.DigitalClock digitalClock1;
		private InstrumentationControls.DigitalClock digitalClock2;
		private InstrumentationControls.CircularGauge circularGauge1;
		private InstrumentationControls.Meter meter1;
		private InstrumentationControls.MultiPositionSwitch multiPositionSwitch1;
		/// <summary>
		/// The only control on the switches page that sets Behaviour to AlterContent.
		/// </summary>
		private InstrumentationControls.PowerSwitch powerSwitch1;
		private InstrumentationControls.Switch switch1;
		private InstrumentationControls.Toggle toggle1;
		private InstrumentationControls.MultimediaButton multimediaButton1;
		private InstrumentationControls.RotarySlider rotarySlider1;
		private InstrumentationControls.RotarySlider rotarySlider2;
		private InstrumentationControls.SlidingGauge slidingGauge1;
		private InstrumentationControls.SlidingGauge slidingGauge2;
		private InstrumentationControls.CircularGauge circularGauge2;
		private InstrumentationControls.Meter meter2;
		/// <summary>
		/// Switches 8, 9 and 1 set an explicit 32x56 size, while switches 10 to 15 keep the default
		/// size and set Depth to 3.
		/// </summary>
		private InstrumentationControls.Switch switch8;
		private InstrumentationControls.Switch switch9;
		private InstrumentationControls.Switch switch10;
		private InstrumentationControls.Switch switch11;
		private InstrumentationControls.Switch switch12;
		private InstrumentationControls.Switch switch13;
		private InstrumentationControls.Switch switch14;
		private InstrumentationControls.Switch switch15;
		private InstrumentationControls.Toggle toggle2;
		private InstrumentationControls.Toggle toggle3;
		private InstrumentationControls.Toggle toggle4;
		private InstrumentationControls.Toggle toggle5;
		private InstrumentationControls.Toggle toggle6;
		private InstrumentationControls.Toggle toggle7;
		private InstrumentationControls.Toggle toggle8;
		private InstrumentationControls.Toggle toggle9;
		private InstrumentationControls.Toggle toggle10;
		private InstrumentationControls.MultimediaButton multimediaButton2;
		private InstrumentationControls.MultimediaButton multimediaButton3;
		private InstrumentationControls.MultimediaButton multimediaButton4;
		private InstrumentationControls.MultimediaButton multimediaButton5;
		private InstrumentationControls.MultimediaButton multimediaButton6;
		private InstrumentationControls.MultimediaButton multimediaButton7;
		private InstrumentationControls.MultimediaButton multimediaButton8;
		/// <summary>
		/// The multimedia buttons differ mainly by Shape, such as Round, Rectangle, UpArrow,
		/// DownArrow and the triangle handles. Only 1 and 2 set LedShape.
		/// </summary>
		private InstrumentationControls.MultimediaButton multimediaButton10;
		private InstrumentationControls.MultimediaButton multimediaButton12;
		/// <summary>
		/// Starts at Value 89 in a 224x224 square.
		/// </summary>
		private InstrumentationControls.Compas compas1;
		private InstrumentationControls.AnalogClock analogClock2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field is null until InitializeComponent has run, so any setup code must
		/// come after this call.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This is true only when called through Dispose(). From the finalizer, managed members
			// may already be finalized and must not be touched.
			if( disposing )
			{
				// InitializeComponent never creates this container, so it stays null and this
				// check keeps Dispose from throwing.
				if (components != null) 
				{
					// Disposing the container also disposes every component that was added to it.
					components.Dispose();
				}
			}
			// The base call disposes the child controls, including the tab pages and every widget
			// on them. It must run even when disposing is false.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.advancedSlider8 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider7 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider6 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider5 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider4 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider3 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider2 = new InstrumentationControls.AdvancedSlider();
			this.advancedSlider1 = new InstrumentationControls.AdvancedSlider();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.advancedLevel7 = new InstrumentationControls.AdvancedLevel();
			this.advancedLevel8 = new InstrumentationControls.AdvancedLevel();
			this.advancedLevel6 = new InstrumentationControls.AdvancedLevel();
			this.advancedLevel5 = new InstrumentationControls.AdvancedLevel();
			this.levelSlider2 = new InstrumentationControls.LevelSlider();
			this.levelBar2 = new InstrumentationControls.LevelBar();
			this.advancedLevel4 = new InstrumentationControls.AdvancedLevel();
			this.advancedLevel3 = new InstrumentationControls.AdvancedLevel();
			this.advancedLevel2 = new InstrumentationControls.AdvancedLevel();
			this.advancedLevel1 = new InstrumentationControls.AdvancedLevel();
			this.levelSlider1 = new InstrumentationControls.LevelSlider();
			this.levelBar1 = new InstrumentationControls.LevelBar();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.rotarySlider2 = new InstrumentationControls.RotarySlider();
			this.rotarySlider1 = new InstrumentationControls.RotarySlider();
			this.multiPositionSwitch1 = new InstrumentationControls.MultiPositionSwitch();
			this.knob3 = new InstrumentationControls.Knob();
			this.knob2 = new InstrumentationControls.Knob();
			this.knob1 = new InstrumentationControls.Knob();
			this.dial3 = new InstrumentationControls.Dial();
			this.dial2 = new InstrumentationControls.Dial();
			this.dial1 = new InstrumentationControls.Dial();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.advancedTank4 = new InstrumentationControls.AdvancedTank();
			this.advancedTank3 = new InstrumentationControls.AdvancedTank();
			this.advancedTank2 = new InstrumentationControls.AdvancedTank();
			this.advancedTank1 = new InstrumentationControls.AdvancedTank();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.matrix1 = new InstrumentationControls.Matrix();
			this.digitalLED4 = new InstrumentationControls.DigitalLED();
			this.digitalLED3 = new InstrumentationControls.DigitalLED();
			this.digitalLED2 = new InstrumentationControls.DigitalLED();
			this.digitalLED1 = new InstrumentationControls.DigitalLED();
			this.odometer3 = new InstrumentationControls.Odometer();
			this.odometer1 = new InstrumentationControls.Odometer();
			this.odometer2 = new InstrumentationControls.Odometer();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.advancedThermometer7 = new InstrumentationControls.AdvancedThermometer();
			this.advancedThermometer6 = new InstrumentationControls.AdvancedThermometer();
			this.advancedThermometer5 = new InstrumentationControls.AdvancedThermometer();
			this.thermometer1 = new InstrumentationControls.Thermometer();
			this.advancedThermometer4 = new InstrumentationControls.AdvancedThermometer();
			this.advancedThermometer3 = new InstrumentationControls.AdvancedThermometer();
			this.advancedThermometer2 = new InstrumentationControls.AdvancedThermometer();
			this.advancedThermometer1 = new InstrumentationControls.AdvancedThermometer();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.skinButton5 = new InstrumentationControls.SkinButton();
			this.skinButton4 = new InstrumentationControls.SkinButton();
			this.skinButton3 = new InstrumentationControls.SkinButton();
			this.skinButton1 = new InstrumentationControls.SkinButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.advancedSlider9 = new InstrumentationControls.AdvancedSlider();
			this.skinIndicator1 = new InstrumentationControls.SkinIndicator();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.multimediaButton12 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton10 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton8 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton7 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton6 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton5 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton4 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton3 = new InstrumentationControls.MultimediaButton();
			this.multimediaButton2 = new InstrumentationControls.MultimediaButton();
			this.toggle10 = new InstrumentationControls.Toggle();
			this.toggle7 = new InstrumentationControls.Toggle();
			this.toggle8 = new InstrumentationControls.Toggle();
			this.toggle9 = new InstrumentationControls.Toggle();
			this.toggle4 = new InstrumentationControls.Toggle();
			this.toggle5 = new InstrumentationControls.Toggle();
			this.toggle6 = new InstrumentationControls.Toggle();
			this.toggle3 = new InstrumentationControls.Toggle();
			this.toggle2 = new InstrumentationControls.Toggle();
			this.switch13 = new InstrumentationControls.Switch();
			this.switch14 = new InstrumentationControls.Switch();
			this.switch15 = new InstrumentationControls.Switch();
			this.switch10 = new InstrumentationControls.Switch();
			this.switch11 = new InstrumentationControls.Switch();
			this.switch12 = new InstrumentationControls.Switch();
			this.switch9 = new InstrumentationControls.Switch();
			this.switch8 = new InstrumentationControls.Switch();
			this.multimediaButton1 = new InstrumentationControls.MultimediaButton();
			this.toggle1 = new InstrumentationControls.Toggle();
			this.switch1 = new InstrumentationControls.Switch();
			this.powerSwitch1 = new InstrumentationControls.PowerSwitch();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.analogClock2 = new InstrumentationControls.AnalogClock();
			this.compas1 = new InstrumentationControls.Compas();
			this.digitalClock2 = new InstrumentationControls.DigitalClock();
			this.digitalClock1 = new InstrumentationControls.DigitalClock();
			this.analogClock1 = new InstrumentationControls.AnalogClock();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.meter2 = new InstrumentationControls.Meter();
			this.circularGauge2 = new InstrumentationControls.CircularGauge();
			this.slidingGauge2 = new InstrumentationControls.SlidingGauge();
			this.slidingGauge1 = new InstrumentationControls.SlidingGauge();
			this.meter1 = new InstrumentationControls.Meter();
			this.circularGauge1 = new InstrumentationControls.CircularGauge();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage9);
			this.tabControl1.Controls.Add(this.tabPage10);
			this.tabControl1.Controls.Add(this.tabPage11);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(672, 368);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.advancedSlider8);
			this.tabPage1.Controls.Add(this.advancedSlider7);
			this.tabPage1.Controls.Add(this.advancedSlider6);
			this.tabPage1.Controls.Add(this.advancedSlider5);
			this.tabPage1.Controls.Add(this.advancedSlider4);
			this.tabPage1.Controls.Add(this.advancedSlider3);
			this.tabPage1.Controls.Add(this.advancedSlider2);
			this.tabPage1.Controls.Add(this.advancedSlider1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(664, 342);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Sliders";
			// 
			// advancedSlider8
			// 
			this.advancedSlider8.ActiveBarColor = System.Drawing.Color.MediumSpringGreen;
			this.advancedSlider8.BarWidth = 30;
			this.advancedSlider8.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider8.InactiveBarColor = System.Drawing.Color.White;
			this.advancedSlider8.IndicatorWidth = 36;
			this.advancedSlider8.Labels = new string[0];
			this.advancedSlider8.Location = new System.Drawing.Point(568, 8);
			this.advancedSlider8.Name = "advancedSlider8";
			this.advancedSlider8.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedSlider8.Size = new System.Drawing.Size(80, 208);
			this.advancedSlider8.SliderSize = new System.Drawing.Size(30, 20);
			this.advancedSlider8.SliderStyle = InstrumentationControls.SliderStyle.Box;
			this.advancedSlider8.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider8.TabIndex = 7;
			this.advancedSlider8.Text = "advancedSlider8";
			this.advancedSlider8.TicksPosition = InstrumentationControls.SliderElementsPosition.Bottom;
			this.advancedSlider8.Value = 8;
			// 
			// advancedSlider7
			// 
			this.advancedSlider7.ActiveBarColor = System.Drawing.Color.CornflowerBlue;
			this.advancedSlider7.BarBevel = InstrumentationControls.BevelStyle.Etched;
			this.advancedSlider7.BarWidth = 7;
			this.advancedSlider7.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider7.Labels = new string[0];
			this.advancedSlider7.LabelsPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedSlider7.Location = new System.Drawing.Point(488, 8);
			this.advancedSlider7.Name = "advancedSlider7";
			this.advancedSlider7.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedSlider7.Size = new System.Drawing.Size(48, 208);
			this.advancedSlider7.SliderHotImage = ((System.Drawing.Image)(resources.GetObject("advancedSlider7.SliderHotImage")));
			this.advancedSlider7.SliderImage = ((System.Drawing.Image)(resources.GetObject("advancedSlider7.SliderImage")));
			this.advancedSlider7.SliderSize = new System.Drawing.Size(20, 20);
			this.advancedSlider7.SliderStyle = InstrumentationControls.SliderStyle.Image;
			this.advancedSlider7.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider7.TabIndex = 6;
			this.advancedSlider7.Text = "advancedSlider7";
			this.advancedSlider7.Value = 62;
			// 
			// advancedSlider6
			// 
			this.advancedSlider6.ActiveBarColor = System.Drawing.Color.Blue;
			this.advancedSlider6.BarBevel = InstrumentationControls.BevelStyle.Stamped;
			this.advancedSlider6.BarWidth = 14;
			this.advancedSlider6.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider6.InactiveBarColor = System.Drawing.Color.AliceBlue;
			this.advancedSlider6.Labels = new string[] {
														   "Bottom",
														   "Middle",
														   "Top"};
			this.advancedSlider6.LabelsPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedSlider6.Location = new System.Drawing.Point(392, 8);
			this.advancedSlider6.Name = "advancedSlider6";
			this.advancedSlider6.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedSlider6.Size = new System.Drawing.Size(80, 208);
			this.advancedSlider6.SliderSize = new System.Drawing.Size(30, 20);
			this.advancedSlider6.SliderStyle = InstrumentationControls.SliderStyle.Box;
			this.advancedSlider6.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider6.TabIndex = 5;
			this.advancedSlider6.Text = "advancedSlider6";
			this.advancedSlider6.Value = 76;
			// 
			// advancedSlider5
			// 
			this.advancedSlider5.ActiveBarColor = System.Drawing.Color.Yellow;
			this.advancedSlider5.BarBevel = InstrumentationControls.BevelStyle.Emboss;
			this.advancedSlider5.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider5.InactiveBarColor = System.Drawing.Color.Sienna;
			this.advancedSlider5.Labels = new string[0];
			this.advancedSlider5.Location = new System.Drawing.Point(288, 8);
			this.advancedSlider5.Name = "advancedSlider5";
			this.advancedSlider5.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedSlider5.Size = new System.Drawing.Size(80, 208);
			this.advancedSlider5.SliderSize = new System.Drawing.Size(20, 20);
			this.advancedSlider5.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider5.TabIndex = 4;
			this.advancedSlider5.Text = "advancedSlider5";
			this.advancedSlider5.Value = 43;
			// 
			// advancedSlider4
			// 
			this.advancedSlider4.ActiveBarColor = System.Drawing.Color.SteelBlue;
			this.advancedSlider4.BarBevel = InstrumentationControls.BevelStyle.Ridge;
			this.advancedSlider4.BarIndent = 17;
			this.advancedSlider4.BarWidth = 20;
			this.advancedSlider4.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider4.Labels = new string[0];
			this.advancedSlider4.LabelsPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedSlider4.Location = new System.Drawing.Point(8, 264);
			this.advancedSlider4.Name = "advancedSlider4";
			this.advancedSlider4.Size = new System.Drawing.Size(256, 64);
			this.advancedSlider4.SliderSize = new System.Drawing.Size(30, 20);
			this.advancedSlider4.SliderStyle = InstrumentationControls.SliderStyle.Box;
			this.advancedSlider4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider4.TabIndex = 3;
			this.advancedSlider4.Text = "advancedSlider4";
			this.advancedSlider4.Value = 68;
			// 
			// advancedSlider3
			// 
			this.advancedSlider3.ActiveBarColor = System.Drawing.Color.MediumSeaGreen;
			this.advancedSlider3.BarIndent = 20;
			this.advancedSlider3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider3.InactiveBarColor = System.Drawing.Color.DarkKhaki;
			this.advancedSlider3.IndicatorWidth = 42;
			this.advancedSlider3.Labels = new string[] {
														   "Left",
														   "Center",
														   "Right"};
			this.advancedSlider3.LabelsPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedSlider3.Location = new System.Drawing.Point(8, 176);
			this.advancedSlider3.Minimum = -100;
			this.advancedSlider3.Name = "advancedSlider3";
			this.advancedSlider3.ScaleColorMode = InstrumentationControls.ScaleColorMode.Gradient;
			this.advancedSlider3.Size = new System.Drawing.Size(248, 72);
			this.advancedSlider3.SliderHotImage = ((System.Drawing.Image)(resources.GetObject("advancedSlider3.SliderHotImage")));
			this.advancedSlider3.SliderImage = ((System.Drawing.Image)(resources.GetObject("advancedSlider3.SliderImage")));
			this.advancedSlider3.SliderSize = new System.Drawing.Size(20, 20);
			this.advancedSlider3.SliderStyle = InstrumentationControls.SliderStyle.Image;
			this.advancedSlider3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider3.TabIndex = 2;
			this.advancedSlider3.Text = "advancedSlider3";
			this.advancedSlider3.TicksPosition = InstrumentationControls.SliderElementsPosition.Top;
			// 
			// advancedSlider2
			// 
			this.advancedSlider2.BarBevel = InstrumentationControls.BevelStyle.Raised;
			this.advancedSlider2.BarIndent = 17;
			this.advancedSlider2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider2.Labels = new string[0];
			this.advancedSlider2.LabelsPosition = InstrumentationControls.SliderElementsPosition.Top;
			this.advancedSlider2.Location = new System.Drawing.Point(8, 96);
			this.advancedSlider2.Name = "advancedSlider2";
			this.advancedSlider2.Size = new System.Drawing.Size(256, 56);
			this.advancedSlider2.SliderSize = new System.Drawing.Size(30, 20);
			this.advancedSlider2.SliderStyle = InstrumentationControls.SliderStyle.Box;
			this.advancedSlider2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider2.TabIndex = 1;
			this.advancedSlider2.Text = "advancedSlider2";
			this.advancedSlider2.Value = 52;
			// 
			// advancedSlider1
			// 
			this.advancedSlider1.ActiveBarColor = System.Drawing.Color.CornflowerBlue;
			this.advancedSlider1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider1.DangerValue = 78;
			this.advancedSlider1.InactiveBarColor = System.Drawing.Color.PaleTurquoise;
			this.advancedSlider1.Labels = new string[0];
			this.advancedSlider1.Location = new System.Drawing.Point(8, 16);
			this.advancedSlider1.Name = "advancedSlider1";
			this.advancedSlider1.Size = new System.Drawing.Size(256, 64);
			this.advancedSlider1.SliderSize = new System.Drawing.Size(12, 30);
			this.advancedSlider1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider1.TabIndex = 0;
			this.advancedSlider1.Text = "advancedSlider1";
			this.advancedSlider1.Value = 74;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.advancedLevel7);
			this.tabPage2.Controls.Add(this.advancedLevel8);
			this.tabPage2.Controls.Add(this.advancedLevel6);
			this.tabPage2.Controls.Add(this.advancedLevel5);
			this.tabPage2.Controls.Add(this.levelSlider2);
			this.tabPage2.Controls.Add(this.levelBar2);
			this.tabPage2.Controls.Add(this.advancedLevel4);
			this.tabPage2.Controls.Add(this.advancedLevel3);
			this.tabPage2.Controls.Add(this.advancedLevel2);
			this.tabPage2.Controls.Add(this.advancedLevel1);
			this.tabPage2.Controls.Add(this.levelSlider1);
			this.tabPage2.Controls.Add(this.levelBar1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(664, 342);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Levels";
			// 
			// advancedLevel7
			// 
			this.advancedLevel7.BarWidth = 6;
			this.advancedLevel7.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel7.Labels = new string[0];
			this.advancedLevel7.LabelsPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedLevel7.Location = new System.Drawing.Point(424, 16);
			this.advancedLevel7.Name = "advancedLevel7";
			this.advancedLevel7.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedLevel7.ScaleColorMode = InstrumentationControls.ScaleColorMode.Gradient;
			this.advancedLevel7.Size = new System.Drawing.Size(56, 200);
			this.advancedLevel7.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel7.TabIndex = 12;
			this.advancedLevel7.Text = "advancedLevel7";
			this.advancedLevel7.TicksPosition = InstrumentationControls.SliderElementsPosition.Bottom;
			this.advancedLevel7.TicksSubDivisionsCount = 0;
			this.advancedLevel7.Value = 74;
			// 
			// advancedLevel8
			// 
			this.advancedLevel8.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel8.Labels = new string[] {
														  "Low",
														  "Medium",
														  "High"};
			this.advancedLevel8.Location = new System.Drawing.Point(520, 16);
			this.advancedLevel8.Name = "advancedLevel8";
			this.advancedLevel8.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedLevel8.Size = new System.Drawing.Size(128, 200);
			this.advancedLevel8.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel8.TabIndex = 11;
			this.advancedLevel8.Text = "advancedLevel8";
			this.advancedLevel8.Value = 14;
			// 
			// advancedLevel6
			// 
			this.advancedLevel6.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel6.Labels = new string[0];
			this.advancedLevel6.LabelsPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedLevel6.Location = new System.Drawing.Point(344, 16);
			this.advancedLevel6.Name = "advancedLevel6";
			this.advancedLevel6.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedLevel6.Size = new System.Drawing.Size(56, 200);
			this.advancedLevel6.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel6.TabIndex = 9;
			this.advancedLevel6.Text = "advancedLevel6";
			this.advancedLevel6.TicksPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedLevel6.Value = 74;
			// 
			// advancedLevel5
			// 
			this.advancedLevel5.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel5.Labels = new string[0];
			this.advancedLevel5.LabelsPosition = InstrumentationControls.SliderElementsPosition.Top;
			this.advancedLevel5.Location = new System.Drawing.Point(280, 16);
			this.advancedLevel5.Name = "advancedLevel5";
			this.advancedLevel5.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedLevel5.Size = new System.Drawing.Size(56, 200);
			this.advancedLevel5.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel5.TabIndex = 8;
			this.advancedLevel5.Text = "advancedLevel5";
			this.advancedLevel5.TicksPosition = InstrumentationControls.SliderElementsPosition.Top;
			this.advancedLevel5.Value = 85;
			// 
			// levelSlider2
			// 
			this.levelSlider2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.levelSlider2.Location = new System.Drawing.Point(520, 312);
			this.levelSlider2.Name = "levelSlider2";
			this.levelSlider2.Orientation = InstrumentationControls.Orientation.Horizontal;
			this.levelSlider2.Size = new System.Drawing.Size(136, 24);
			this.levelSlider2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.levelSlider2.TabIndex = 7;
			this.levelSlider2.Value = 35;
			// 
			// levelBar2
			// 
			this.levelBar2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.levelBar2.Location = new System.Drawing.Point(528, 280);
			this.levelBar2.Name = "levelBar2";
			this.levelBar2.Orientation = InstrumentationControls.Orientation.Horizontal;
			this.levelBar2.Size = new System.Drawing.Size(136, 24);
			this.levelBar2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.levelBar2.TabIndex = 6;
			this.levelBar2.Value = 89;
			// 
			// advancedLevel4
			// 
			this.advancedLevel4.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel4.Labels = new string[0];
			this.advancedLevel4.LabelsPosition = InstrumentationControls.SliderElementsPosition.Top;
			this.advancedLevel4.Location = new System.Drawing.Point(8, 168);
			this.advancedLevel4.Maximum = 10;
			this.advancedLevel4.Minimum = -10;
			this.advancedLevel4.Name = "advancedLevel4";
			this.advancedLevel4.Size = new System.Drawing.Size(248, 56);
			this.advancedLevel4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel4.TabIndex = 5;
			this.advancedLevel4.Text = "advancedLevel4";
			// 
			// advancedLevel3
			// 
			this.advancedLevel3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel3.Labels = new string[0];
			this.advancedLevel3.LabelsPosition = InstrumentationControls.SliderElementsPosition.Top;
			this.advancedLevel3.Location = new System.Drawing.Point(8, 256);
			this.advancedLevel3.Name = "advancedLevel3";
			this.advancedLevel3.Size = new System.Drawing.Size(248, 48);
			this.advancedLevel3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel3.TabIndex = 4;
			this.advancedLevel3.Text = "advancedLevel3";
			this.advancedLevel3.TicksPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedLevel3.Value = 18;
			// 
			// advancedLevel2
			// 
			this.advancedLevel2.BarIndent = 15;
			this.advancedLevel2.BarWidth = 20;
			this.advancedLevel2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel2.Labels = new string[0];
			this.advancedLevel2.LabelsPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedLevel2.Location = new System.Drawing.Point(8, 96);
			this.advancedLevel2.Name = "advancedLevel2";
			this.advancedLevel2.Size = new System.Drawing.Size(248, 56);
			this.advancedLevel2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel2.TabIndex = 3;
			this.advancedLevel2.Text = "advancedLevel2";
			this.advancedLevel2.Value = 27;
			// 
			// advancedLevel1
			// 
			this.advancedLevel1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedLevel1.Labels = new string[0];
			this.advancedLevel1.Location = new System.Drawing.Point(8, 8);
			this.advancedLevel1.Name = "advancedLevel1";
			this.advancedLevel1.Size = new System.Drawing.Size(248, 80);
			this.advancedLevel1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedLevel1.TabIndex = 2;
			this.advancedLevel1.Text = "advancedLevel1";
			this.advancedLevel1.Value = 85;
			// 
			// levelSlider1
			// 
			this.levelSlider1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.levelSlider1.Location = new System.Drawing.Point(488, 224);
			this.levelSlider1.Name = "levelSlider1";
			this.levelSlider1.Size = new System.Drawing.Size(24, 112);
			this.levelSlider1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.levelSlider1.TabIndex = 1;
			this.levelSlider1.Value = 16;
			// 
			// levelBar1
			// 
			this.levelBar1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.levelBar1.Location = new System.Drawing.Point(456, 224);
			this.levelBar1.Name = "levelBar1";
			this.levelBar1.Size = new System.Drawing.Size(24, 112);
			this.levelBar1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.levelBar1.TabIndex = 0;
			this.levelBar1.Value = 61;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.rotarySlider2);
			this.tabPage3.Controls.Add(this.rotarySlider1);
			this.tabPage3.Controls.Add(this.multiPositionSwitch1);
			this.tabPage3.Controls.Add(this.knob3);
			this.tabPage3.Controls.Add(this.knob2);
			this.tabPage3.Controls.Add(this.knob1);
			this.tabPage3.Controls.Add(this.dial3);
			this.tabPage3.Controls.Add(this.dial2);
			this.tabPage3.Controls.Add(this.dial1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(664, 342);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Dials";
			// 
			// rotarySlider2
			// 
			this.rotarySlider2.BackColor = System.Drawing.Color.NavajoWhite;
			this.rotarySlider2.Bevel.InnerBorder = true;
			this.rotarySlider2.Bevel.Style = InstrumentationControls.BevelStyle.Ridge;
			this.rotarySlider2.Location = new System.Drawing.Point(600, 24);
			this.rotarySlider2.Name = "rotarySlider2";
			this.rotarySlider2.Size = new System.Drawing.Size(48, 96);
			this.rotarySlider2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.rotarySlider2.TabIndex = 8;
			this.rotarySlider2.Text = "rotarySlider2";
			// 
			// rotarySlider1
			// 
			this.rotarySlider1.Bevel.InnerBorder = true;
			this.rotarySlider1.Bevel.OutterBorder = true;
			this.rotarySlider1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.rotarySlider1.Location = new System.Drawing.Point(544, 24);
			this.rotarySlider1.Minimum = -100;
			this.rotarySlider1.Name = "rotarySlider1";
			this.rotarySlider1.Size = new System.Drawing.Size(48, 96);
			this.rotarySlider1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.rotarySlider1.TabIndex = 7;
			this.rotarySlider1.Text = "rotarySlider1";
			// 
			// multiPositionSwitch1
			// 
			this.multiPositionSwitch1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multiPositionSwitch1.Cases = new string[0];
			this.multiPositionSwitch1.Location = new System.Drawing.Point(464, 160);
			this.multiPositionSwitch1.Name = "multiPositionSwitch1";
			this.multiPositionSwitch1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multiPositionSwitch1.TabIndex = 6;
			this.multiPositionSwitch1.Text = "multiPositionSwitch1";
			// 
			// knob3
			// 
			this.knob3.ActiveLedColor = System.Drawing.Color.Crimson;
			this.knob3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.knob3.DialColor = System.Drawing.Color.PaleTurquoise;
			this.knob3.InactiveLedColor = System.Drawing.Color.Sienna;
			this.knob3.Location = new System.Drawing.Point(280, 144);
			this.knob3.Name = "knob3";
			this.knob3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.knob3.TabIndex = 5;
			this.knob3.Text = "knob3";
			// 
			// knob2
			// 
			this.knob2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.knob2.Location = new System.Drawing.Point(144, 144);
			this.knob2.Name = "knob2";
			this.knob2.ShowNumbers = false;
			this.knob2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.knob2.TabIndex = 4;
			this.knob2.Text = "knob2";
			// 
			// knob1
			// 
			this.knob1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.knob1.Location = new System.Drawing.Point(8, 144);
			this.knob1.Name = "knob1";
			this.knob1.ShowValue = true;
			this.knob1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.knob1.TabIndex = 3;
			this.knob1.Text = "knob1";
			// 
			// dial3
			// 
			this.dial3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.dial3.Location = new System.Drawing.Point(280, 16);
			this.dial3.Name = "dial3";
			this.dial3.ShowNumbers = false;
			this.dial3.ShowTicks = false;
			this.dial3.Size = new System.Drawing.Size(128, 88);
			this.dial3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.dial3.TabIndex = 2;
			this.dial3.Text = "dial3";
			// 
			// dial2
			// 
			this.dial2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.dial2.DialColor = System.Drawing.Color.LemonChiffon;
			this.dial2.LargeTickFrequency = 1;
			this.dial2.Location = new System.Drawing.Point(144, 8);
			this.dial2.Maximum = 10;
			this.dial2.Minimum = -10;
			this.dial2.Name = "dial2";
			this.dial2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.dial2.TabIndex = 1;
			this.dial2.Text = "dial2";
			// 
			// dial1
			// 
			this.dial1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.dial1.Location = new System.Drawing.Point(8, 8);
			this.dial1.Name = "dial1";
			this.dial1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.dial1.TabIndex = 0;
			this.dial1.Text = "dial1";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.advancedTank4);
			this.tabPage5.Controls.Add(this.advancedTank3);
			this.tabPage5.Controls.Add(this.advancedTank2);
			this.tabPage5.Controls.Add(this.advancedTank1);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(664, 342);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "Tanks";
			// 
			// advancedTank4
			// 
			this.advancedTank4.BarIndent = 25;
			this.advancedTank4.BarWidth = 30;
			this.advancedTank4.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedTank4.IndicatorWidth = 35;
			this.advancedTank4.Labels = new string[0];
			this.advancedTank4.LabelsPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedTank4.LiquidColor = System.Drawing.Color.Yellow;
			this.advancedTank4.Location = new System.Drawing.Point(448, 16);
			this.advancedTank4.Name = "advancedTank4";
			this.advancedTank4.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedTank4.Size = new System.Drawing.Size(88, 248);
			this.advancedTank4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedTank4.TabIndex = 3;
			this.advancedTank4.TankWidth = 2;
			this.advancedTank4.Text = "advancedTank4";
			this.advancedTank4.Value = 67;
			// 
			// advancedTank3
			// 
			this.advancedTank3.BarIndent = 25;
			this.advancedTank3.BarWidth = 40;
			this.advancedTank3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedTank3.IndicatorWidth = 35;
			this.advancedTank3.Labels = new string[0];
			this.advancedTank3.LabelsPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedTank3.LiquidColor = System.Drawing.Color.MediumSpringGreen;
			this.advancedTank3.Location = new System.Drawing.Point(344, 16);
			this.advancedTank3.Name = "advancedTank3";
			this.advancedTank3.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedTank3.Size = new System.Drawing.Size(72, 248);
			this.advancedTank3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedTank3.TabIndex = 2;
			this.advancedTank3.Text = "advancedTank3";
			this.advancedTank3.TicksPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedTank3.Value = 67;
			// 
			// advancedTank2
			// 
			this.advancedTank2.BarIndent = 70;
			this.advancedTank2.BarWidth = 140;
			this.advancedTank2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedTank2.Depth = 15;
			this.advancedTank2.IndicatorWidth = 145;
			this.advancedTank2.Labels = new string[0];
			this.advancedTank2.LabelsPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedTank2.LiquidColor = System.Drawing.Color.OrangeRed;
			this.advancedTank2.Location = new System.Drawing.Point(136, 16);
			this.advancedTank2.Name = "advancedTank2";
			this.advancedTank2.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedTank2.Size = new System.Drawing.Size(176, 248);
			this.advancedTank2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedTank2.TabIndex = 1;
			this.advancedTank2.Text = "advancedTank2";
			this.advancedTank2.TicksPosition = InstrumentationControls.SliderElementsPosition.Inside;
			this.advancedTank2.Value = 67;
			// 
			// advancedTank1
			// 
			this.advancedTank1.BarIndent = 25;
			this.advancedTank1.BarWidth = 40;
			this.advancedTank1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedTank1.IndicatorWidth = 35;
			this.advancedTank1.Labels = new string[0];
			this.advancedTank1.Location = new System.Drawing.Point(16, 16);
			this.advancedTank1.Name = "advancedTank1";
			this.advancedTank1.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedTank1.Size = new System.Drawing.Size(112, 248);
			this.advancedTank1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedTank1.TabIndex = 0;
			this.advancedTank1.Text = "advancedTank1";
			this.advancedTank1.Value = 67;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.matrix1);
			this.tabPage4.Controls.Add(this.digitalLED4);
			this.tabPage4.Controls.Add(this.digitalLED3);
			this.tabPage4.Controls.Add(this.digitalLED2);
			this.tabPage4.Controls.Add(this.digitalLED1);
			this.tabPage4.Controls.Add(this.odometer3);
			this.tabPage4.Controls.Add(this.odometer1);
			this.tabPage4.Controls.Add(this.odometer2);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(664, 342);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Numbers and text";
			// 
			// matrix1
			// 
			this.matrix1.Bevel.InnerBorder = true;
			this.matrix1.Bevel.OutterBorder = true;
			this.matrix1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.matrix1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.matrix1.Location = new System.Drawing.Point(16, 160);
			this.matrix1.Name = "matrix1";
			this.matrix1.Size = new System.Drawing.Size(456, 72);
			this.matrix1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.matrix1.TabIndex = 8;
			this.matrix1.Text = "Instrumentation Widgets";
			// 
			// digitalLED4
			// 
			this.digitalLED4.BackColor = System.Drawing.Color.Black;
			this.digitalLED4.Bevel.InnerBorder = true;
			this.digitalLED4.Bevel.OutterBorder = true;
			this.digitalLED4.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.digitalLED4.Digits.ActiveColor = System.Drawing.Color.Yellow;
			this.digitalLED4.Digits.InactiveColor = System.Drawing.Color.Olive;
			this.digitalLED4.Location = new System.Drawing.Point(152, 64);
			this.digitalLED4.Name = "digitalLED4";
			this.digitalLED4.Size = new System.Drawing.Size(168, 40);
			this.digitalLED4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.digitalLED4.TabIndex = 7;
			this.digitalLED4.Text = "-12.6789   ";
			// 
			// digitalLED3
			// 
			this.digitalLED3.BackColor = System.Drawing.Color.Black;
			this.digitalLED3.Bevel.InnerBorder = true;
			this.digitalLED3.Bevel.OutterBorder = true;
			this.digitalLED3.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.digitalLED3.Digits.ActiveColor = System.Drawing.Color.Red;
			this.digitalLED3.Digits.DigitHeight = 16;
			this.digitalLED3.Digits.DigitWidth = 8;
			this.digitalLED3.Digits.InactiveColor = System.Drawing.Color.DarkRed;
			this.digitalLED3.Location = new System.Drawing.Point(152, 112);
			this.digitalLED3.Name = "digitalLED3";
			this.digitalLED3.Size = new System.Drawing.Size(88, 32);
			this.digitalLED3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.digitalLED3.TabIndex = 6;
			this.digitalLED3.Text = "999000";
			// 
			// digitalLED2
			// 
			this.digitalLED2.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.digitalLED2.Bevel.InnerBorder = true;
			this.digitalLED2.Bevel.Style = InstrumentationControls.BevelStyle.Inset;
			this.digitalLED2.Digits.ActiveColor = System.Drawing.Color.Black;
			this.digitalLED2.Digits.DigitHeight = 36;
			this.digitalLED2.Digits.DigitWidth = 16;
			this.digitalLED2.Digits.InactiveColor = System.Drawing.Color.DarkSeaGreen;
			this.digitalLED2.Digits.SegmentThickness = 3;
			this.digitalLED2.Location = new System.Drawing.Point(328, 16);
			this.digitalLED2.Name = "digitalLED2";
			this.digitalLED2.Size = new System.Drawing.Size(224, 48);
			this.digitalLED2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.digitalLED2.TabIndex = 5;
			this.digitalLED2.Text = "1234567890-";
			// 
			// digitalLED1
			// 
			this.digitalLED1.BackColor = System.Drawing.Color.Black;
			this.digitalLED1.Bevel.InnerBorder = true;
			this.digitalLED1.Bevel.OutterBorder = true;
			this.digitalLED1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.digitalLED1.Location = new System.Drawing.Point(152, 16);
			this.digitalLED1.Name = "digitalLED1";
			this.digitalLED1.Size = new System.Drawing.Size(168, 40);
			this.digitalLED1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.digitalLED1.TabIndex = 4;
			this.digitalLED1.Text = "10-20:30-40";
			// 
			// odometer3
			// 
			this.odometer3.BackColor = System.Drawing.Color.LightSteelBlue;
			this.odometer3.Bevel.InnerBorder = true;
			this.odometer3.Bevel.OutterBorder = true;
			this.odometer3.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.odometer3.FirstDigitBackColor = System.Drawing.Color.Lavender;
			this.odometer3.FirstDigitForeColor = System.Drawing.Color.Red;
			this.odometer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.odometer3.ForeColor = System.Drawing.Color.White;
			this.odometer3.Location = new System.Drawing.Point(16, 112);
			this.odometer3.Name = "odometer3";
			this.odometer3.ShowGradient = true;
			this.odometer3.Size = new System.Drawing.Size(120, 40);
			this.odometer3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.odometer3.TabIndex = 3;
			this.odometer3.Text = "odometer3";
			this.odometer3.Value = 357.5F;
			// 
			// odometer1
			// 
			this.odometer1.Bevel.InnerBorder = true;
			this.odometer1.Bevel.OutterBorder = true;
			this.odometer1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.odometer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.odometer1.Location = new System.Drawing.Point(16, 56);
			this.odometer1.Name = "odometer1";
			this.odometer1.ShowGradient = true;
			this.odometer1.Size = new System.Drawing.Size(120, 40);
			this.odometer1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.odometer1.TabIndex = 2;
			this.odometer1.Text = "odometer1";
			this.odometer1.Value = 9999.35F;
			// 
			// odometer2
			// 
			this.odometer2.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.odometer2.Location = new System.Drawing.Point(16, 24);
			this.odometer2.Name = "odometer2";
			this.odometer2.ShowGradient = true;
			this.odometer2.Size = new System.Drawing.Size(75, 23);
			this.odometer2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.odometer2.TabIndex = 1;
			this.odometer2.Text = "odometer2";
			this.odometer2.Value = 7453.4F;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.advancedThermometer7);
			this.tabPage6.Controls.Add(this.advancedThermometer6);
			this.tabPage6.Controls.Add(this.advancedThermometer5);
			this.tabPage6.Controls.Add(this.thermometer1);
			this.tabPage6.Controls.Add(this.advancedThermometer4);
			this.tabPage6.Controls.Add(this.advancedThermometer3);
			this.tabPage6.Controls.Add(this.advancedThermometer2);
			this.tabPage6.Controls.Add(this.advancedThermometer1);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(664, 342);
			this.tabPage6.TabIndex = 5;
			this.tabPage6.Text = "Thermometers";
			// 
			// advancedThermometer7
			// 
			this.advancedThermometer7.BarWidth = 20;
			this.advancedThermometer7.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer7.IndicatorWidth = 25;
			this.advancedThermometer7.Labels = new string[0];
			this.advancedThermometer7.LabelsCount = 6;
			this.advancedThermometer7.LabelsPosition = InstrumentationControls.SliderElementsPosition.Bottom;
			this.advancedThermometer7.Location = new System.Drawing.Point(280, 24);
			this.advancedThermometer7.Maximum = 30;
			this.advancedThermometer7.Minimum = -30;
			this.advancedThermometer7.Name = "advancedThermometer7";
			this.advancedThermometer7.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedThermometer7.Size = new System.Drawing.Size(48, 200);
			this.advancedThermometer7.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer7.TabIndex = 7;
			this.advancedThermometer7.Text = "advancedThermometer7";
			this.advancedThermometer7.TicksCount = 6;
			this.advancedThermometer7.TicksLenght = 2;
			// 
			// advancedThermometer6
			// 
			this.advancedThermometer6.BarWidth = 20;
			this.advancedThermometer6.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer6.IndicatorWidth = 30;
			this.advancedThermometer6.Labels = new string[0];
			this.advancedThermometer6.LabelsPosition = InstrumentationControls.SliderElementsPosition.Bottom;
			this.advancedThermometer6.Location = new System.Drawing.Point(24, 248);
			this.advancedThermometer6.Name = "advancedThermometer6";
			this.advancedThermometer6.Size = new System.Drawing.Size(232, 88);
			this.advancedThermometer6.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer6.TabIndex = 6;
			this.advancedThermometer6.Text = "advancedThermometer6";
			this.advancedThermometer6.Value = 92;
			// 
			// advancedThermometer5
			// 
			this.advancedThermometer5.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer5.Labels = new string[0];
			this.advancedThermometer5.LabelsPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedThermometer5.Location = new System.Drawing.Point(24, 200);
			this.advancedThermometer5.Name = "advancedThermometer5";
			this.advancedThermometer5.Size = new System.Drawing.Size(232, 40);
			this.advancedThermometer5.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer5.TabIndex = 5;
			this.advancedThermometer5.Text = "advancedThermometer5";
			this.advancedThermometer5.TicksPosition = InstrumentationControls.SliderElementsPosition.Outside;
			this.advancedThermometer5.Value = 63;
			// 
			// thermometer1
			// 
			this.thermometer1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.thermometer1.Location = new System.Drawing.Point(560, 24);
			this.thermometer1.Name = "thermometer1";
			this.thermometer1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.thermometer1.TabIndex = 4;
			this.thermometer1.Text = "thermometer1";
			this.thermometer1.Value = 36;
			// 
			// advancedThermometer4
			// 
			this.advancedThermometer4.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer4.Labels = new string[] {
																"Cold",
																"Normal",
																"Hot"};
			this.advancedThermometer4.LabelsPosition = InstrumentationControls.SliderElementsPosition.Top;
			this.advancedThermometer4.Location = new System.Drawing.Point(424, 24);
			this.advancedThermometer4.Name = "advancedThermometer4";
			this.advancedThermometer4.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedThermometer4.Size = new System.Drawing.Size(128, 200);
			this.advancedThermometer4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer4.TabIndex = 3;
			this.advancedThermometer4.Text = "advancedThermometer4";
			this.advancedThermometer4.Value = 53;
			// 
			// advancedThermometer3
			// 
			this.advancedThermometer3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer3.Labels = new string[0];
			this.advancedThermometer3.LabelsCount = 6;
			this.advancedThermometer3.Location = new System.Drawing.Point(336, 24);
			this.advancedThermometer3.Maximum = 30;
			this.advancedThermometer3.Minimum = -30;
			this.advancedThermometer3.Name = "advancedThermometer3";
			this.advancedThermometer3.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedThermometer3.Size = new System.Drawing.Size(88, 200);
			this.advancedThermometer3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer3.TabIndex = 2;
			this.advancedThermometer3.Text = "advancedThermometer3";
			this.advancedThermometer3.TicksCount = 6;
			// 
			// advancedThermometer2
			// 
			this.advancedThermometer2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer2.Labels = new string[0];
			this.advancedThermometer2.Location = new System.Drawing.Point(16, 104);
			this.advancedThermometer2.Name = "advancedThermometer2";
			this.advancedThermometer2.Size = new System.Drawing.Size(232, 88);
			this.advancedThermometer2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer2.TabIndex = 1;
			this.advancedThermometer2.Text = "advancedThermometer2";
			this.advancedThermometer2.TicksPosition = InstrumentationControls.SliderElementsPosition.Bottom;
			this.advancedThermometer2.TicksSubDivisionsCount = 2;
			this.advancedThermometer2.Value = 63;
			// 
			// advancedThermometer1
			// 
			this.advancedThermometer1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedThermometer1.Labels = new string[0];
			this.advancedThermometer1.Location = new System.Drawing.Point(16, 32);
			this.advancedThermometer1.Name = "advancedThermometer1";
			this.advancedThermometer1.Size = new System.Drawing.Size(232, 64);
			this.advancedThermometer1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedThermometer1.TabIndex = 0;
			this.advancedThermometer1.Text = "advancedThermometer1";
			this.advancedThermometer1.Value = 12;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.groupBox2);
			this.tabPage7.Controls.Add(this.groupBox1);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(664, 342);
			this.tabPage7.TabIndex = 6;
			this.tabPage7.Text = "Skins";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.skinButton5);
			this.groupBox2.Controls.Add(this.skinButton4);
			this.groupBox2.Controls.Add(this.skinButton3);
			this.groupBox2.Controls.Add(this.skinButton1);
			this.groupBox2.Location = new System.Drawing.Point(264, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(392, 320);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "SkinButton";
			// 
			// skinButton5
			// 
			this.skinButton5.Behaviour = InstrumentationControls.ButtonBehaviour.AlterContent;
			this.skinButton5.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.skinButton5.ImageMode = InstrumentationControls.ImageMode.Crop2x;
			this.skinButton5.Location = new System.Drawing.Point(280, 16);
			this.skinButton5.Name = "skinButton5";
			this.skinButton5.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.NormalImage")));
			this.skinButton5.PushedImage = ((System.Drawing.Image)(resources.GetObject("skinButton5.PushedImage")));
			this.skinButton5.Size = new System.Drawing.Size(96, 92);
			this.skinButton5.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.skinButton5.TabIndex = 4;
			// 
			// skinButton4
			// 
			this.skinButton4.Behaviour = InstrumentationControls.ButtonBehaviour.AlterContent;
			this.skinButton4.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.skinButton4.ImageMode = InstrumentationControls.ImageMode.Crop2x;
			this.skinButton4.Location = new System.Drawing.Point(16, 16);
			this.skinButton4.Name = "skinButton4";
			this.skinButton4.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.NormalImage")));
			this.skinButton4.PushedImage = ((System.Drawing.Image)(resources.GetObject("skinButton4.PushedImage")));
			this.skinButton4.Size = new System.Drawing.Size(248, 168);
			this.skinButton4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.skinButton4.TabIndex = 3;
			// 
			// skinButton3
			// 
			this.skinButton3.Behaviour = InstrumentationControls.ButtonBehaviour.AlterContent;
			this.skinButton3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.skinButton3.ImageMode = InstrumentationControls.ImageMode.Crop2x;
			this.skinButton3.Location = new System.Drawing.Point(144, 192);
			this.skinButton3.Name = "skinButton3";
			this.skinButton3.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.NormalImage")));
			this.skinButton3.PushedImage = ((System.Drawing.Image)(resources.GetObject("skinButton3.PushedImage")));
			this.skinButton3.Size = new System.Drawing.Size(200, 120);
			this.skinButton3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.skinButton3.TabIndex = 2;
			// 
			// skinButton1
			// 
			this.skinButton1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.skinButton1.ImageMode = InstrumentationControls.ImageMode.Crop2x;
			this.skinButton1.Location = new System.Drawing.Point(8, 192);
			this.skinButton1.Name = "skinButton1";
			this.skinButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.NormalImage")));
			this.skinButton1.PushedImage = ((System.Drawing.Image)(resources.GetObject("skinButton1.PushedImage")));
			this.skinButton1.Size = new System.Drawing.Size(112, 120);
			this.skinButton1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.skinButton1.TabIndex = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.advancedSlider9);
			this.groupBox1.Controls.Add(this.skinIndicator1);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(248, 320);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "SkinIndicator";
			// 
			// advancedSlider9
			// 
			this.advancedSlider9.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.advancedSlider9.Labels = new string[0];
			this.advancedSlider9.Location = new System.Drawing.Point(120, 24);
			this.advancedSlider9.Name = "advancedSlider9";
			this.advancedSlider9.Orientation = InstrumentationControls.Orientation.Vertical;
			this.advancedSlider9.Size = new System.Drawing.Size(80, 288);
			this.advancedSlider9.SliderSize = new System.Drawing.Size(28, 10);
			this.advancedSlider9.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.advancedSlider9.TabIndex = 1;
			this.advancedSlider9.Text = "advancedSlider9";
			this.advancedSlider9.Value = 59;
			this.advancedSlider9.ValueChanged += new System.EventHandler(this.advancedSlider9_ValueChanged);
			// 
			// skinIndicator1
			// 
			this.skinIndicator1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.skinIndicator1.Image = ((System.Drawing.Image)(resources.GetObject("skinIndicator1.Image")));
			this.skinIndicator1.Location = new System.Drawing.Point(8, 24);
			this.skinIndicator1.Name = "skinIndicator1";
			this.skinIndicator1.Size = new System.Drawing.Size(112, 288);
			this.skinIndicator1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.skinIndicator1.TabIndex = 0;
			this.skinIndicator1.Text = "skinIndicator1";
			this.skinIndicator1.Value = 59;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.multimediaButton12);
			this.tabPage9.Controls.Add(this.multimediaButton10);
			this.tabPage9.Controls.Add(this.multimediaButton8);
			this.tabPage9.Controls.Add(this.multimediaButton7);
			this.tabPage9.Controls.Add(this.multimediaButton6);
			this.tabPage9.Controls.Add(this.multimediaButton5);
			this.tabPage9.Controls.Add(this.multimediaButton4);
			this.tabPage9.Controls.Add(this.multimediaButton3);
			this.tabPage9.Controls.Add(this.multimediaButton2);
			this.tabPage9.Controls.Add(this.toggle10);
			this.tabPage9.Controls.Add(this.toggle7);
			this.tabPage9.Controls.Add(this.toggle8);
			this.tabPage9.Controls.Add(this.toggle9);
			this.tabPage9.Controls.Add(this.toggle4);
			this.tabPage9.Controls.Add(this.toggle5);
			this.tabPage9.Controls.Add(this.toggle6);
			this.tabPage9.Controls.Add(this.toggle3);
			this.tabPage9.Controls.Add(this.toggle2);
			this.tabPage9.Controls.Add(this.switch13);
			this.tabPage9.Controls.Add(this.switch14);
			this.tabPage9.Controls.Add(this.switch15);
			this.tabPage9.Controls.Add(this.switch10);
			this.tabPage9.Controls.Add(this.switch11);
			this.tabPage9.Controls.Add(this.switch12);
			this.tabPage9.Controls.Add(this.switch9);
			this.tabPage9.Controls.Add(this.switch8);
			this.tabPage9.Controls.Add(this.multimediaButton1);
			this.tabPage9.Controls.Add(this.toggle1);
			this.tabPage9.Controls.Add(this.switch1);
			this.tabPage9.Controls.Add(this.powerSwitch1);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(664, 342);
			this.tabPage9.TabIndex = 8;
			this.tabPage9.Text = "Switches and buttons";
			this.tabPage9.Click += new System.EventHandler(this.tabPage9_Click);
			// 
			// multimediaButton12
			// 
			this.multimediaButton12.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton12.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton12.Location = new System.Drawing.Point(528, 280);
			this.multimediaButton12.Name = "multimediaButton12";
			this.multimediaButton12.Shape = InstrumentationControls.ShapeKinds.DownArrow;
			this.multimediaButton12.Size = new System.Drawing.Size(104, 48);
			this.multimediaButton12.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton12.TabIndex = 47;
			this.multimediaButton12.Text = "Down";
			// 
			// multimediaButton10
			// 
			this.multimediaButton10.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton10.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton10.Location = new System.Drawing.Point(536, 104);
			this.multimediaButton10.Name = "multimediaButton10";
			this.multimediaButton10.Shape = InstrumentationControls.ShapeKinds.Round4BarLed;
			this.multimediaButton10.Size = new System.Drawing.Size(72, 64);
			this.multimediaButton10.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton10.TabIndex = 45;
			this.multimediaButton10.Text = "Button";
			// 
			// multimediaButton8
			// 
			this.multimediaButton8.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton8.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton8.Location = new System.Drawing.Point(432, 280);
			this.multimediaButton8.Name = "multimediaButton8";
			this.multimediaButton8.Shape = InstrumentationControls.ShapeKinds.UpArrow;
			this.multimediaButton8.Size = new System.Drawing.Size(88, 48);
			this.multimediaButton8.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton8.TabIndex = 43;
			this.multimediaButton8.Text = "Up";
			// 
			// multimediaButton7
			// 
			this.multimediaButton7.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton7.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton7.Location = new System.Drawing.Point(344, 264);
			this.multimediaButton7.Name = "multimediaButton7";
			this.multimediaButton7.Shape = InstrumentationControls.ShapeKinds.RightTriangleHandle;
			this.multimediaButton7.Size = new System.Drawing.Size(72, 64);
			this.multimediaButton7.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton7.TabIndex = 42;
			this.multimediaButton7.Text = "Right";
			// 
			// multimediaButton6
			// 
			this.multimediaButton6.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton6.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton6.Location = new System.Drawing.Point(248, 264);
			this.multimediaButton6.Name = "multimediaButton6";
			this.multimediaButton6.Shape = InstrumentationControls.ShapeKinds.LeftTriangleHandle;
			this.multimediaButton6.Size = new System.Drawing.Size(72, 64);
			this.multimediaButton6.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton6.TabIndex = 41;
			this.multimediaButton6.Text = "Left";
			// 
			// multimediaButton5
			// 
			this.multimediaButton5.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton5.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton5.Location = new System.Drawing.Point(448, 104);
			this.multimediaButton5.Name = "multimediaButton5";
			this.multimediaButton5.Shape = InstrumentationControls.ShapeKinds.Rectangle;
			this.multimediaButton5.Size = new System.Drawing.Size(72, 64);
			this.multimediaButton5.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton5.TabIndex = 40;
			this.multimediaButton5.Text = "Button";
			// 
			// multimediaButton4
			// 
			this.multimediaButton4.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton4.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton4.Location = new System.Drawing.Point(536, 32);
			this.multimediaButton4.Name = "multimediaButton4";
			this.multimediaButton4.Size = new System.Drawing.Size(72, 64);
			this.multimediaButton4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton4.TabIndex = 39;
			this.multimediaButton4.Text = "Button";
			// 
			// multimediaButton3
			// 
			this.multimediaButton3.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton3.FaceColor = System.Drawing.Color.AliceBlue;
			this.multimediaButton3.Location = new System.Drawing.Point(440, 32);
			this.multimediaButton3.Name = "multimediaButton3";
			this.multimediaButton3.Shape = InstrumentationControls.ShapeKinds.Round;
			this.multimediaButton3.Size = new System.Drawing.Size(80, 64);
			this.multimediaButton3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton3.TabIndex = 38;
			this.multimediaButton3.Text = "Button";
			// 
			// multimediaButton2
			// 
			this.multimediaButton2.ActiveLedColor = System.Drawing.Color.Red;
			this.multimediaButton2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton2.FaceColor = System.Drawing.Color.PowderBlue;
			this.multimediaButton2.InactiveLedColor = System.Drawing.Color.Maroon;
			this.multimediaButton2.LedShape = InstrumentationControls.ShapeKinds.Round;
			this.multimediaButton2.Location = new System.Drawing.Point(104, 288);
			this.multimediaButton2.Name = "multimediaButton2";
			this.multimediaButton2.Shape = InstrumentationControls.ShapeKinds.Rectangle2;
			this.multimediaButton2.Size = new System.Drawing.Size(80, 32);
			this.multimediaButton2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton2.TabIndex = 37;
			this.multimediaButton2.Text = "Stop";
			// 
			// toggle10
			// 
			this.toggle10.BackColor = System.Drawing.Color.DarkGray;
			this.toggle10.Bevel.InnerBorder = true;
			this.toggle10.Bevel.OutterBorder = true;
			this.toggle10.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle10.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.toggle10.Location = new System.Drawing.Point(360, 16);
			this.toggle10.Name = "toggle10";
			this.toggle10.Size = new System.Drawing.Size(48, 120);
			this.toggle10.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle10.TabIndex = 36;
			this.toggle10.Text = "toggle10";
			// 
			// toggle7
			// 
			this.toggle7.ActiveLedColor = System.Drawing.Color.Yellow;
			this.toggle7.BackColor = System.Drawing.Color.DarkGray;
			this.toggle7.Bevel.InnerBorder = true;
			this.toggle7.Bevel.OutterBorder = true;
			this.toggle7.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle7.FaceStyle = InstrumentationControls.FaceStyle.RedButton1;
			this.toggle7.InactiveLedColor = System.Drawing.Color.SaddleBrown;
			this.toggle7.Location = new System.Drawing.Point(304, 144);
			this.toggle7.Name = "toggle7";
			this.toggle7.Size = new System.Drawing.Size(32, 56);
			this.toggle7.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle7.TabIndex = 35;
			this.toggle7.Text = "toggle7";
			// 
			// toggle8
			// 
			this.toggle8.ActiveLedColor = System.Drawing.Color.Red;
			this.toggle8.BackColor = System.Drawing.Color.DarkGray;
			this.toggle8.Bevel.InnerBorder = true;
			this.toggle8.Bevel.OutterBorder = true;
			this.toggle8.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle8.FaceStyle = InstrumentationControls.FaceStyle.RedButton1;
			this.toggle8.InactiveLedColor = System.Drawing.Color.DarkRed;
			this.toggle8.Location = new System.Drawing.Point(264, 144);
			this.toggle8.Name = "toggle8";
			this.toggle8.Size = new System.Drawing.Size(32, 56);
			this.toggle8.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle8.TabIndex = 34;
			this.toggle8.Text = "toggle8";
			// 
			// toggle9
			// 
			this.toggle9.BackColor = System.Drawing.Color.DarkGray;
			this.toggle9.Bevel.InnerBorder = true;
			this.toggle9.Bevel.OutterBorder = true;
			this.toggle9.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle9.FaceStyle = InstrumentationControls.FaceStyle.RedButton1;
			this.toggle9.Location = new System.Drawing.Point(224, 144);
			this.toggle9.Name = "toggle9";
			this.toggle9.Size = new System.Drawing.Size(32, 56);
			this.toggle9.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle9.TabIndex = 33;
			this.toggle9.Text = "toggle9";
			// 
			// toggle4
			// 
			this.toggle4.ActiveLedColor = System.Drawing.Color.Yellow;
			this.toggle4.BackColor = System.Drawing.Color.DarkGray;
			this.toggle4.Bevel.InnerBorder = true;
			this.toggle4.Bevel.OutterBorder = true;
			this.toggle4.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle4.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.toggle4.InactiveLedColor = System.Drawing.Color.SaddleBrown;
			this.toggle4.Location = new System.Drawing.Point(304, 80);
			this.toggle4.Name = "toggle4";
			this.toggle4.Size = new System.Drawing.Size(32, 56);
			this.toggle4.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle4.TabIndex = 32;
			this.toggle4.Text = "toggle4";
			// 
			// toggle5
			// 
			this.toggle5.ActiveLedColor = System.Drawing.Color.Red;
			this.toggle5.BackColor = System.Drawing.Color.DarkGray;
			this.toggle5.Bevel.InnerBorder = true;
			this.toggle5.Bevel.OutterBorder = true;
			this.toggle5.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle5.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.toggle5.InactiveLedColor = System.Drawing.Color.DarkRed;
			this.toggle5.Location = new System.Drawing.Point(264, 80);
			this.toggle5.Name = "toggle5";
			this.toggle5.Size = new System.Drawing.Size(32, 56);
			this.toggle5.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle5.TabIndex = 31;
			this.toggle5.Text = "toggle5";
			// 
			// toggle6
			// 
			this.toggle6.BackColor = System.Drawing.Color.DarkGray;
			this.toggle6.Bevel.InnerBorder = true;
			this.toggle6.Bevel.OutterBorder = true;
			this.toggle6.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle6.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.toggle6.Location = new System.Drawing.Point(224, 80);
			this.toggle6.Name = "toggle6";
			this.toggle6.Size = new System.Drawing.Size(32, 56);
			this.toggle6.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle6.TabIndex = 30;
			this.toggle6.Text = "toggle6";
			// 
			// toggle3
			// 
			this.toggle3.ActiveLedColor = System.Drawing.Color.Yellow;
			this.toggle3.BackColor = System.Drawing.Color.DarkGray;
			this.toggle3.Bevel.InnerBorder = true;
			this.toggle3.Bevel.OutterBorder = true;
			this.toggle3.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle3.InactiveLedColor = System.Drawing.Color.SaddleBrown;
			this.toggle3.Location = new System.Drawing.Point(304, 16);
			this.toggle3.Name = "toggle3";
			this.toggle3.Size = new System.Drawing.Size(32, 56);
			this.toggle3.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle3.TabIndex = 29;
			this.toggle3.Text = "toggle3";
			// 
			// toggle2
			// 
			this.toggle2.ActiveLedColor = System.Drawing.Color.Red;
			this.toggle2.BackColor = System.Drawing.Color.DarkGray;
			this.toggle2.Bevel.InnerBorder = true;
			this.toggle2.Bevel.OutterBorder = true;
			this.toggle2.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle2.InactiveLedColor = System.Drawing.Color.DarkRed;
			this.toggle2.Location = new System.Drawing.Point(264, 16);
			this.toggle2.Name = "toggle2";
			this.toggle2.Size = new System.Drawing.Size(32, 56);
			this.toggle2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle2.TabIndex = 28;
			this.toggle2.Text = "toggle2";
			// 
			// switch13
			// 
			this.switch13.ActiveLedColor = System.Drawing.Color.Red;
			this.switch13.Bevel.InnerBorder = true;
			this.switch13.Bevel.OutterBorder = true;
			this.switch13.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch13.Depth = 3;
			this.switch13.FaceStyle = InstrumentationControls.FaceStyle.RedButton1;
			this.switch13.InactiveLedColor = System.Drawing.Color.Maroon;
			this.switch13.Location = new System.Drawing.Point(176, 152);
			this.switch13.Name = "switch13";
			this.switch13.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch13.TabIndex = 27;
			this.switch13.Text = "switch13";
			// 
			// switch14
			// 
			this.switch14.ActiveLedColor = System.Drawing.Color.Yellow;
			this.switch14.Bevel.InnerBorder = true;
			this.switch14.Bevel.OutterBorder = true;
			this.switch14.Bevel.Style = InstrumentationControls.BevelStyle.Raised;
			this.switch14.Depth = 3;
			this.switch14.FaceStyle = InstrumentationControls.FaceStyle.RedButton1;
			this.switch14.InactiveLedColor = System.Drawing.Color.DarkKhaki;
			this.switch14.Location = new System.Drawing.Point(136, 152);
			this.switch14.Name = "switch14";
			this.switch14.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch14.TabIndex = 26;
			this.switch14.Text = "switch14";
			// 
			// switch15
			// 
			this.switch15.Bevel.InnerBorder = true;
			this.switch15.Bevel.OutterBorder = true;
			this.switch15.Bevel.Style = InstrumentationControls.BevelStyle.Inset;
			this.switch15.Depth = 3;
			this.switch15.FaceStyle = InstrumentationControls.FaceStyle.RedButton1;
			this.switch15.Location = new System.Drawing.Point(96, 152);
			this.switch15.Name = "switch15";
			this.switch15.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch15.TabIndex = 25;
			this.switch15.Text = "switch15";
			// 
			// switch10
			// 
			this.switch10.ActiveLedColor = System.Drawing.Color.Red;
			this.switch10.Bevel.InnerBorder = true;
			this.switch10.Bevel.OutterBorder = true;
			this.switch10.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch10.Depth = 3;
			this.switch10.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.switch10.InactiveLedColor = System.Drawing.Color.Maroon;
			this.switch10.Location = new System.Drawing.Point(176, 80);
			this.switch10.Name = "switch10";
			this.switch10.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch10.TabIndex = 24;
			this.switch10.Text = "switch10";
			// 
			// switch11
			// 
			this.switch11.ActiveLedColor = System.Drawing.Color.Yellow;
			this.switch11.Bevel.InnerBorder = true;
			this.switch11.Bevel.OutterBorder = true;
			this.switch11.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch11.Depth = 3;
			this.switch11.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.switch11.InactiveLedColor = System.Drawing.Color.DarkKhaki;
			this.switch11.Location = new System.Drawing.Point(136, 80);
			this.switch11.Name = "switch11";
			this.switch11.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch11.TabIndex = 23;
			this.switch11.Text = "switch11";
			// 
			// switch12
			// 
			this.switch12.Bevel.InnerBorder = true;
			this.switch12.Bevel.OutterBorder = true;
			this.switch12.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch12.Depth = 3;
			this.switch12.FaceStyle = InstrumentationControls.FaceStyle.GreenButton1;
			this.switch12.Location = new System.Drawing.Point(96, 80);
			this.switch12.Name = "switch12";
			this.switch12.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch12.TabIndex = 22;
			this.switch12.Text = "switch12";
			// 
			// switch9
			// 
			this.switch9.ActiveLedColor = System.Drawing.Color.Red;
			this.switch9.Bevel.InnerBorder = true;
			this.switch9.Bevel.OutterBorder = true;
			this.switch9.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch9.InactiveLedColor = System.Drawing.Color.Maroon;
			this.switch9.Location = new System.Drawing.Point(176, 16);
			this.switch9.Name = "switch9";
			this.switch9.Size = new System.Drawing.Size(32, 56);
			this.switch9.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch9.TabIndex = 21;
			this.switch9.Text = "switch9";
			// 
			// switch8
			// 
			this.switch8.ActiveLedColor = System.Drawing.Color.Yellow;
			this.switch8.Bevel.InnerBorder = true;
			this.switch8.Bevel.OutterBorder = true;
			this.switch8.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch8.InactiveLedColor = System.Drawing.Color.DarkKhaki;
			this.switch8.Location = new System.Drawing.Point(136, 16);
			this.switch8.Name = "switch8";
			this.switch8.Size = new System.Drawing.Size(32, 56);
			this.switch8.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch8.TabIndex = 20;
			this.switch8.Text = "switch8";
			// 
			// multimediaButton1
			// 
			this.multimediaButton1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.multimediaButton1.FaceColor = System.Drawing.Color.PowderBlue;
			this.multimediaButton1.LedShape = InstrumentationControls.ShapeKinds.Round3BarLed;
			this.multimediaButton1.Location = new System.Drawing.Point(16, 288);
			this.multimediaButton1.Name = "multimediaButton1";
			this.multimediaButton1.Shape = InstrumentationControls.ShapeKinds.Rectangle2;
			this.multimediaButton1.Size = new System.Drawing.Size(80, 32);
			this.multimediaButton1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.multimediaButton1.TabIndex = 3;
			this.multimediaButton1.Text = "Play";
			// 
			// toggle1
			// 
			this.toggle1.BackColor = System.Drawing.Color.DarkGray;
			this.toggle1.Bevel.InnerBorder = true;
			this.toggle1.Bevel.OutterBorder = true;
			this.toggle1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.toggle1.Location = new System.Drawing.Point(224, 16);
			this.toggle1.Name = "toggle1";
			this.toggle1.Size = new System.Drawing.Size(32, 56);
			this.toggle1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.toggle1.TabIndex = 2;
			this.toggle1.Text = "toggle1";
			// 
			// switch1
			// 
			this.switch1.Bevel.InnerBorder = true;
			this.switch1.Bevel.OutterBorder = true;
			this.switch1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.switch1.Location = new System.Drawing.Point(96, 16);
			this.switch1.Name = "switch1";
			this.switch1.Size = new System.Drawing.Size(32, 56);
			this.switch1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.switch1.TabIndex = 1;
			this.switch1.Text = "switch1";
			// 
			// powerSwitch1
			// 
			this.powerSwitch1.Behaviour = InstrumentationControls.ButtonBehaviour.AlterContent;
			this.powerSwitch1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.powerSwitch1.Location = new System.Drawing.Point(16, 16);
			this.powerSwitch1.Name = "powerSwitch1";
			this.powerSwitch1.Size = new System.Drawing.Size(48, 152);
			this.powerSwitch1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.powerSwitch1.TabIndex = 0;
			this.powerSwitch1.Text = "powerSwitch1";
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.analogClock2);
			this.tabPage10.Controls.Add(this.compas1);
			this.tabPage10.Controls.Add(this.digitalClock2);
			this.tabPage10.Controls.Add(this.digitalClock1);
			this.tabPage10.Controls.Add(this.analogClock1);
			this.tabPage10.Location = new System.Drawing.Point(4, 22);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Size = new System.Drawing.Size(664, 342);
			this.tabPage10.TabIndex = 9;
			this.tabPage10.Text = "Misc";
			// 
			// analogClock2
			// 
			this.analogClock2.BackColor = System.Drawing.Color.Black;
			this.analogClock2.Bevel.InnerBorder = true;
			this.analogClock2.Bevel.OutterBorder = true;
			this.analogClock2.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.analogClock2.ForeColor = System.Drawing.Color.WhiteSmoke;
			this.analogClock2.Location = new System.Drawing.Point(200, 16);
			this.analogClock2.Name = "analogClock2";
			this.analogClock2.PointerColor = System.Drawing.Color.LightSalmon;
			this.analogClock2.ShowSecond = false;
			this.analogClock2.Size = new System.Drawing.Size(160, 168);
			this.analogClock2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.analogClock2.TabIndex = 5;
			this.analogClock2.Text = "analogClock2";
			// 
			// compas1
			// 
			this.compas1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.compas1.Location = new System.Drawing.Point(408, 24);
			this.compas1.Name = "compas1";
			this.compas1.Size = new System.Drawing.Size(224, 224);
			this.compas1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.compas1.TabIndex = 4;
			this.compas1.Text = "compas1";
			this.compas1.Value = 89;
			// 
			// digitalClock2
			// 
			this.digitalClock2.BackColor = System.Drawing.Color.DarkSeaGreen;
			this.digitalClock2.Bevel.InnerBorder = true;
			this.digitalClock2.Bevel.OutterBorder = true;
			this.digitalClock2.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.digitalClock2.Digits.ActiveColor = System.Drawing.Color.Black;
			this.digitalClock2.Digits.DigitHeight = 48;
			this.digitalClock2.Digits.DigitWidth = 24;
			this.digitalClock2.Digits.InactiveColor = System.Drawing.Color.DarkSeaGreen;
			this.digitalClock2.Digits.SegmentThickness = 3;
			this.digitalClock2.Location = new System.Drawing.Point(152, 200);
			this.digitalClock2.Name = "digitalClock2";
			this.digitalClock2.ShowSecond = false;
			this.digitalClock2.Size = new System.Drawing.Size(144, 72);
			this.digitalClock2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.digitalClock2.TabIndex = 3;
			// 
			// digitalClock1
			// 
			this.digitalClock1.Bevel.InnerBorder = true;
			this.digitalClock1.Bevel.OutterBorder = true;
			this.digitalClock1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.digitalClock1.Location = new System.Drawing.Point(24, 200);
			this.digitalClock1.Name = "digitalClock1";
			this.digitalClock1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.digitalClock1.TabIndex = 2;
			// 
			// analogClock1
			// 
			this.analogClock1.Bevel.InnerBorder = true;
			this.analogClock1.Bevel.OutterBorder = true;
			this.analogClock1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.analogClock1.Location = new System.Drawing.Point(24, 16);
			this.analogClock1.Name = "analogClock1";
			this.analogClock1.Size = new System.Drawing.Size(160, 168);
			this.analogClock1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.analogClock1.TabIndex = 0;
			this.analogClock1.Text = "analogClock1";
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.meter2);
			this.tabPage11.Controls.Add(this.circularGauge2);
			this.tabPage11.Controls.Add(this.slidingGauge2);
			this.tabPage11.Controls.Add(this.slidingGauge1);
			this.tabPage11.Controls.Add(this.meter1);
			this.tabPage11.Controls.Add(this.circularGauge1);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Size = new System.Drawing.Size(664, 342);
			this.tabPage11.TabIndex = 10;
			this.tabPage11.Text = "Meters";
			// 
			// meter2
			// 
			this.meter2.BackColor = System.Drawing.Color.DodgerBlue;
			this.meter2.Bevel.InnerBorder = true;
			this.meter2.Bevel.OutterBorder = true;
			this.meter2.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.meter2.ForeColor = System.Drawing.Color.White;
			this.meter2.Location = new System.Drawing.Point(208, 208);
			this.meter2.Name = "meter2";
			this.meter2.ShowGradient = true;
			this.meter2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.meter2.TabIndex = 5;
			this.meter2.Text = "meter2";
			// 
			// circularGauge2
			// 
			this.circularGauge2.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.circularGauge2.Location = new System.Drawing.Point(208, 8);
			this.circularGauge2.Name = "circularGauge2";
			this.circularGauge2.ShowGradient = true;
			this.circularGauge2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.circularGauge2.TabIndex = 4;
			this.circularGauge2.Text = "circularGauge2";
			// 
			// slidingGauge2
			// 
			this.slidingGauge2.BackColor = System.Drawing.Color.White;
			this.slidingGauge2.Bevel.InnerBorder = true;
			this.slidingGauge2.Bevel.OutterBorder = true;
			this.slidingGauge2.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.slidingGauge2.Location = new System.Drawing.Point(536, 32);
			this.slidingGauge2.Name = "slidingGauge2";
			this.slidingGauge2.ShowGradient = true;
			this.slidingGauge2.Size = new System.Drawing.Size(75, 200);
			this.slidingGauge2.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.slidingGauge2.TabIndex = 3;
			this.slidingGauge2.Text = "slidingGauge2";
			// 
			// slidingGauge1
			// 
			this.slidingGauge1.Bevel.InnerBorder = true;
			this.slidingGauge1.Bevel.OutterBorder = true;
			this.slidingGauge1.Bevel.Style = InstrumentationControls.BevelStyle.Stamped;
			this.slidingGauge1.Location = new System.Drawing.Point(448, 40);
			this.slidingGauge1.Name = "slidingGauge1";
			this.slidingGauge1.Size = new System.Drawing.Size(75, 184);
			this.slidingGauge1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.slidingGauge1.TabIndex = 2;
			this.slidingGauge1.Text = "slidingGauge1";
			// 
			// meter1
			// 
			this.meter1.BackColor = System.Drawing.Color.White;
			this.meter1.Bevel.InnerBorder = true;
			this.meter1.Bevel.OutterBorder = true;
			this.meter1.Bevel.Style = InstrumentationControls.BevelStyle.Notch;
			this.meter1.Location = new System.Drawing.Point(32, 208);
			this.meter1.Name = "meter1";
			this.meter1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.meter1.TabIndex = 1;
			this.meter1.Text = "meter1";
			// 
			// circularGauge1
			// 
			this.circularGauge1.Bevel.Style = InstrumentationControls.BevelStyle.None;
			this.circularGauge1.DialColor = System.Drawing.Color.RoyalBlue;
			this.circularGauge1.ForeColor = System.Drawing.Color.White;
			this.circularGauge1.Location = new System.Drawing.Point(24, 8);
			this.circularGauge1.Name = "circularGauge1";
			this.circularGauge1.ShowGradient = true;
			this.circularGauge1.StringRegKey = "{CNAADCAAC9AADCAADDAADLAADCAAAKAACFAAB3AACBAACGAA}";
			this.circularGauge1.TabIndex = 0;
			this.circularGauge1.Text = "circularGauge1";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(680, 389);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form1";
			this.Text = "Instrumentation Widgets Features Demo";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tabPage9.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage11.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Run blocks until Form1 closes. Windows Forms needs the STAThread attribute on Main
			// for its COM-based features, such as the clipboard and drag and drop.
			System.Windows.Forms.Application.Run(new Form1());
		}

		/// <summary>
		/// This handler is wired in InitializeComponent and runs on every change of
		/// advancedSlider9's value, whether by drag or by code.
		/// </summary>
		private void advancedSlider9_ValueChanged(object sender, System.EventArgs e)
		{
			// Both controls keep their default Minimum and Maximum, so the slider value can be
			// copied straight across only while the two ranges match. If either range changes, the
			// value must be mapped here. Both start at 59 in the designer.
			this.skinIndicator1.Value = this.advancedSlider9.Value;
		}

		/// <summary>
		/// Subscribed to tabPage9.Click in InitializeComponent. Deleting this method also requires
		/// removing that subscription, or the form no longer compiles.
		/// </summary>
		private void tabPage9_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
