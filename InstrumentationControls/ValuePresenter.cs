using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Base of the widgets that show an int Value within Minimum..Maximum. Any assigned Value is
	/// clamped into the range and never throws; ValueChanged and a repaint follow only a real
	/// change. While Editable, the left mouse button (down and drag) sets Value = PointToValue.
	/// </summary>
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	public abstract class ValuePresenter : WidgetBase
	{
		private int value = 0;
		private int minimum = 0;
		private int maximum = 100;
		private int increment = 5;

		[Category("Action")]
		[Description("Occurs when the Value property changed")]
		public event EventHandler ValueChanged;

		protected virtual void OnValueChanged(EventArgs e)
		{
			if (ValueChanged != null)
				ValueChanged(this, e);
		}

		[DefaultValue(0)]
		[Category("Behavior")]
		[Description("Current value, kept within Minimum..Maximum")]
		public int Value
		{
			get { return value; }
			set
			{
				int v = Math.Max(minimum, Math.Min(maximum, value));
				if (v != this.value)
				{
					this.value = v;
					Invalidate();
					OnValueChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// A Minimum above Maximum moves Maximum up to it, so the designer's order (Maximum,
		/// Minimum, Value) gives the intended range. Value is clamped into the new range.
		/// </summary>
		[DefaultValue(0)]
		[Category("Behavior")]
		[Description("Lower end of the range")]
		public int Minimum
		{
			get { return minimum; }
			set
			{
				if (minimum != value)
				{
					minimum = value;
					maximum = Math.Max(maximum, value);
					Invalidate();
					Value = this.value;
				}
			}
		}

		/// <summary>
		/// A Maximum below Minimum moves Minimum down to it.
		/// </summary>
		[DefaultValue(100)]
		[Category("Behavior")]
		[Description("Upper end of the range")]
		public int Maximum
		{
			get { return maximum; }
			set
			{
				if (maximum != value)
				{
					maximum = value;
					minimum = Math.Min(minimum, value);
					Invalidate();
					Value = this.value;
				}
			}
		}

		[DefaultValue(5)]
		[Category("Behavior")]
		[Description("Step of the value")]
		public int Increment
		{
			get { return increment; }
			set { increment = value; }
		}

		/// <summary>
		/// Whether the user may change Value with the mouse. False here.
		/// </summary>
		protected virtual bool Editable
		{
			get { return false; }
		}

		/// <summary>
		/// The value a mouse point stands for. This base has no geometry and returns Value.
		/// </summary>
		protected virtual int PointToValue(Point p)
		{
			return value;
		}

		/// <summary>
		/// Text of a value on the scale.
		/// </summary>
		protected virtual string FormatValue(int value)
		{
			return value.ToString();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (Editable && e.Button == MouseButtons.Left)
			{
				if (CanFocus)
					Focus();
				Value = PointToValue(e.Location);
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (Editable && e.Button == MouseButtons.Left)
				Value = PointToValue(e.Location);
			base.OnMouseMove(e);
		}
	}
}
