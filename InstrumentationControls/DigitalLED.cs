using System;
using System.Drawing;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Shows Text as seven-segment digits drawn with the Digits settings, centred in the work area.
	/// </summary>
	[ToolboxBitmap(typeof(DigitalLED))]
	public class DigitalLED : WidgetBase
	{
		private DigitsDisplay digits;

		public DigitalLED()
		{
			Digits = new DigitsDisplay();
		}

		[Category("Appearance")]
		[Description("Look of the digits")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DigitsDisplay Digits
		{
			get { return digits; }
			set
			{
				digits = value;
				digits.Owner = this;
				Invalidate();
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			Invalidate();
			base.OnTextChanged(e);
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			digits.Draw(g, WorkRectangle, Text);
		}
	}
}
