using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// Base of the push buttons and switches. A MomentarySwitch is Pressed while the left mouse
	/// button is held on it; a latching behaviour (CheckBox and its other names) flips
	/// Pressed on each click. A click is a release over the control or PerformClick; it
	/// raises Click and passes DialogResult to the form. A disabled button does not click.
	/// </summary>
	[DefaultEvent("Click")]
	public abstract class ButtonBase : WidgetBase, IButtonControl
	{
		private ButtonBehaviour behaviour = ButtonBehaviour.MomentarySwitch;
		private DialogResult dialogResult = DialogResult.None;
		private bool pressed = false;
		private bool highlighted = false;
		private bool holding = false;

		protected ButtonBase()
		{
			// Clicks are raised here on release, so the control's own click handling is off.
			SetStyle(ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
		}

		[DefaultValue(ButtonBehaviour.MomentarySwitch)]
		[Category("Behavior")]
		[Description("Momentary push or latching switch")]
		public ButtonBehaviour Behaviour
		{
			get { return behaviour; }
			set
			{
				if (behaviour != value)
				{
					behaviour = value;
					Pressed = false;
				}
			}
		}

		[DefaultValue(DialogResult.None)]
		[Category("Behavior")]
		[Description("Result passed to the parent form on click")]
		public DialogResult DialogResult
		{
			get { return dialogResult; }
			set { dialogResult = value; }
		}

		/// <summary>
		/// Held down (momentary) or switched on (latching).
		/// </summary>
		[Browsable(false)]
		public bool Pressed
		{
			get { return pressed; }
			protected set
			{
				if (pressed != value)
				{
					pressed = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The mouse is over the control.
		/// </summary>
		protected bool Highlighted
		{
			get { return highlighted; }
		}

		private bool Latching
		{
			get { return behaviour != ButtonBehaviour.MomentarySwitch; }
		}

		/// <summary>
		/// Draws the focus rectangle just inside WorkRectangle while the control has focus.
		/// </summary>
		protected void DrawSelect(Graphics g)
		{
			if (Focused && ShowFocusCues)
			{
				Rectangle r = WorkRectangle;
				r.Inflate(-2, -2);
				ControlPaint.DrawFocusRectangle(g, r);
			}
		}

		public void NotifyDefault(bool value)
		{
			// No default-button cue is drawn.
		}

		public void PerformClick()
		{
			if (Enabled)
			{
				if (Latching)
					Pressed = !pressed;
				OnClick(EventArgs.Empty);
			}
		}

		protected override void OnClick(EventArgs e)
		{
			Form form = FindForm();
			if (form != null && dialogResult != DialogResult.None)
				form.DialogResult = dialogResult;
			base.OnClick(e);
		}

		private void Press()
		{
			holding = true;
			if (!Latching)
				Pressed = true;
		}

		/// <summary>
		/// Ends a hold; a release over the control clicks.
		/// </summary>
		private void Release(bool click)
		{
			holding = false;
			if (!Latching)
				Pressed = false;
			if (click)
				PerformClick();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (CanFocus)
					Focus();
				Press();
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			// A held momentary button pops up while the mouse is dragged off it.
			if (holding && !Latching)
				Pressed = ClientRectangle.Contains(e.Location);
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (holding && e.Button == MouseButtons.Left)
				Release(ClientRectangle.Contains(e.Location));
			base.OnMouseUp(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			highlighted = true;
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			highlighted = false;
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			Invalidate();
			base.OnGotFocus(e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			Invalidate();
			base.OnLostFocus(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			Invalidate();
			base.OnEnabledChanged(e);
		}
	}
}
