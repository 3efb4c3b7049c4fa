/*
 * Provides a designer type converter for DigitsDisplay and a PowerSwitch toggle control. The
 * converter shows a DigitsDisplay as "WidthxHeight" text, exposes the type's properties for
 * expansion in a property grid, and builds a fresh instance from edited values. PowerSwitch lets
 * its base class paint, then draws a lever whose direction follows the Pressed state.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Microsoft.Win32;

namespace InstrumentationControls
{
	public class DigitsDisplayConverter : TypeConverter 
	{
		/// <summary>
		/// Only string output is handled here, and value must be a DigitsDisplay. Width 10 and
		/// height 20 give "10x20"; the other settings do not appear in the text. Other target types
		/// go to the base converter.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		
		{ 
			if (destinationType == typeof(string)) 
			{ 
				DigitsDisplay dd = (DigitsDisplay)value;
				return dd.DigitWidth.ToString() + 'x' + dd.DigitHeight.ToString(); 
			} 
			return base.ConvertTo(context, culture, value, destinationType); 
	
		} 

 		/// <summary>
 		/// Starts from a new DigitsDisplay, so any key missing from the dictionary keeps that
 		/// type's default. Each present value is unboxed with a direct cast, so it must already be
 		/// the matching int, Color or bool.
 		/// </summary>
 		public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) 
		{ 
			DigitsDisplay dd = new DigitsDisplay();
			
			if (propertyValues.Contains("DigitWidth")) 
			{
				dd.DigitWidth = (int)propertyValues["DigitWidth"]; 
			} 
			
			if (propertyValues.Contains("DigitHeight")) 
			{ 
				dd.DigitHeight = (int)propertyValues["DigitHeight"]; 
			} 
			
			if (propertyValues.Contains("DigitSpace")) 
			{ 
				dd.DigitSpace = (int)propertyValues["DigitSpace"]; 
			} 
			
			if (propertyValues.Contains("SegmentSpace")) 
			{ 
				dd.SegmentSpace = (int)propertyValues["SegmentSpace"];
			} 
			
			if (propertyValues.Contains("SegmentThickness")) 
			{ 
				dd.SegmentThickness = (int)propertyValues["SegmentThickness"]; 
			} 

			if (propertyValues.Contains("ActiveColor")) 
			{ 
				dd.ActiveColor = (Color)propertyValues["ActiveColor"]; 
			} 

			if (propertyValues.Contains("InactiveColor")) 
			{ 
				dd.InactiveColor = (Color)propertyValues["InactiveColor"]; 
			} 

			if (propertyValues.Contains("AntiAlias")) 
			{ 
				dd.AntiAlias = (bool)propertyValues["AntiAlias"]; 
			} 
		
			return dd; 
		} 

		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) 
		{ 
			return true; 
		} 

		/// <summary>
		/// Returning the DigitsDisplay type's own properties, together with the two true flags,
		/// lets a property grid expand the value and rebuild it through CreateInstance after a
		/// subproperty is edited.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
		{ 
			return TypeDescriptor.GetProperties(typeof(DigitsDisplay), attributes);
		} 

		public override bool GetPropertiesSupported(ITypeDescriptorContext context) 
		{ 
			return true; 
		} 
	} 

	[ToolboxBitmap(typeof(PowerSwitch))]
	public class PowerSwitch : ButtonBase
	{
		public PowerSwitch() 
		{
			// this control is to be used like a Checkbox
			Behaviour=ButtonBehaviour.CheckBox;
		}
		
		#region Properties

		[Description("Active led color")]
		[DefaultValue(typeof(Color),"LightGreen")]
		[Category("Appearance")]
		public Color ActiveLedColor
		{
			get {return this.activeLedColor;}
			set 
			{
				if (value!=this.activeLedColor)
				{ 
					this.activeLedColor=value;
					Invalidate();
				}			
			}
		}

		protected override Size DefaultSize {get {return new Size(32,48);}}

		[DefaultValue(typeof(Color),"Green")]
		[Category("Appearance")]
		[Description("Inactive led color")]
		public Color InactiveLedColor
		{
			get {return this.inactiveLedColor;}
			set 
			{
				if (value!=this.inactiveLedColor)
				{ 
					this.inactiveLedColor=value;
					Invalidate();
				}			
			}
		}
		
		#endregion

		#region fields 

		private Color activeLedColor=Color.LightGreen;
		private Color inactiveLedColor=Color.Green;

		#endregion

		/// <summary>
		/// The base class paints first, so the lever is drawn over its output.
		/// </summary>
		protected override void Draw(Graphics g,Rectangle r) 
		{
			base.Draw(g,r);
			DrawToggle(g);
		}

		private void DrawToggle(Graphics g)
		{
			g.SmoothingMode=SmoothingMode.AntiAlias;
			
			Rectangle rect=WorkRectangle;
			Point center=new Point(rect.X+rect.Width/2,rect.Y+rect.Height/2);
			// halfHeight is the knob radius and sets the lever's scale. The knob center sits
			// 2*halfHeight from the middle and reaches 3*halfHeight, so the h/6 bound keeps it
			// inside the height and the w/2 bound inside the width. For a 28x44 work area, min(12,
			// 5) = 5, so m = 3 and m1 = 2. Below 18 px of height, halfHeight is zero or less.
			int halfHeight=Math.Min(rect.Width / 2 - 2, rect.Height / 6 - 2); 
			int m = (int)((float)halfHeight / 1.5f);
			int m1=(int)((float)halfHeight / 2.3f);
			
			// Pressed puts the knob above the center and unpressed below it; with halfHeight 5 the
			// knob center is 10 px away.
			int ybase;
			if (this.Pressed) 
				ybase = center.Y - halfHeight * 2; 
			else 
				ybase = center.Y + halfHeight * 2;

			Rectangle gr1= new Rectangle(center.X - m, center.Y - m, (m * 2) + 0, (m * 2) + 0);
			System.Drawing.Brush brush1=new LinearGradientBrush(gr1,Color.Gainsboro,Color.Gray,45f);
			g.FillEllipse(brush1, gr1);
			brush1.Dispose();

			Brush br;
			if (this.Pressed) 
				br=new SolidBrush(Color.DarkGray);
			else 
				br=new SolidBrush(Color.Gainsboro);
						
			// Trapezoid running from the pivot, 2*m1 wide, out to the knob center, where it is
			// 2*halfHeight wide; with the disc of radius m1 it forms the lever shaft.
			Point[] pol=new Point[4]{
										new Point(center.X - m1, center.Y),
										new Point(center.X + m1, center.Y),
										new Point(center.X + halfHeight, ybase),
										new Point(center.X - halfHeight, ybase)
									};
			
			Rectangle gr= new Rectangle(center.X - m1, center.Y - m1, (m1 * 2) + 0, (m1 * 2) + 0);
			g.FillEllipse(br, gr);
			g.FillPolygon(br, pol);
			br.Dispose();
			
			Brush br1;
			if (!this.Pressed) 
				br1=new SolidBrush(Color.DarkGray);
			else 
				br1=new SolidBrush(Color.Gainsboro);

			Rectangle gr2= new Rectangle(center.X - halfHeight, ybase - halfHeight, (halfHeight * 2) + 0, (halfHeight * 2) + 0);
			g.FillEllipse(br1, gr2);
			br1.Dispose();
			g.SmoothingMode=SmoothingMode.Default;

		}
	}
}
