/*
 * Shows a borderless, top-most modal dialog that asks for one to three text values, a choice from
 * a list, or text plus a check box, and hands the answers back through ref parameters. Each Show
 * overload resizes the frame built in InitializeComponent, adds its own input controls to
 * WhitePanel below PromptLbl, and blocks in ShowDialog. It copies values back only when ShowDialog
 * returns OK, then disposes the controls it created. The text-field overloads also turn the soft
 * input panel on before ShowDialog and off after it. Symbols and CheckEnableContols are form-wide
 * state that the key and check-box handlers read while a dialog is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CustomFormsPDA
{
	public class InputForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label PromptLbl;
		private System.Windows.Forms.Label TitleLbl;
		private System.Windows.Forms.Panel BlackPanel;
		private System.Windows.Forms.Panel WhitePanel;
		private EvmeNex.ImageButton OkBtn;
		private EvmeNex.ImageButton CancelBtn;
		private System.Windows.Forms.Panel BluePanel;
		/// <summary>
		/// Soft input panel; the text-field overloads enable it before ShowDialog and disable it
		/// afterwards.
		/// </summary>
		private Microsoft.WindowsCE.Forms.InputPanel InputPanel;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Controls that ChBox_CheckStateChanged disables while a check box is checked; only the
		/// three-field check-box overload adds to it, and both check-box overloads clear it after
		/// the dialog closes.
		/// </summary>
		private readonly System.Collections.Generic.List<Control> CheckEnableContols = new System.Collections.Generic.List<Control>();
		/// <summary>
		/// Characters Box_KeyPress accepts, stored upper-case; set by the overloads that take a
		/// Symbols argument.
		/// </summary>
		private string Symbols = "";
		
		public InputForm()
		{
			InitializeComponent();
			// Overrides the designer Location (0, 52), so the dialog opens at (40, 100); the
			// three-field and check-box overloads later set Top to 55.
			Left = 40;
			Top = 100;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				if (components != null) components.Dispose();
			base.Dispose(disposing);
		}
     
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputForm));
			this.TitleLbl = new System.Windows.Forms.Label();
			this.PromptLbl = new System.Windows.Forms.Label();
			this.BlackPanel = new System.Windows.Forms.Panel();
			this.WhitePanel = new System.Windows.Forms.Panel();
			this.CancelBtn = new EvmeNex.ImageButton();
			this.OkBtn = new EvmeNex.ImageButton();
			this.BluePanel = new System.Windows.Forms.Panel();
			this.InputPanel = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
			this.BlackPanel.SuspendLayout();
			this.WhitePanel.SuspendLayout();
			this.BluePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// TitleLbl
			// 
			this.TitleLbl.BackColor = System.Drawing.Color.Blue;
			this.TitleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.TitleLbl.ForeColor = System.Drawing.Color.White;
			this.TitleLbl.Location = new System.Drawing.Point(16, 8);
			this.TitleLbl.Name = "TitleLbl";
			this.TitleLbl.Size = new System.Drawing.Size(352, 40);
			this.TitleLbl.Text = "Title";
			// 
			// PromptLbl
			// 
			this.PromptLbl.BackColor = System.Drawing.Color.White;
			this.PromptLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular);
			this.PromptLbl.Location = new System.Drawing.Point(32, 64);
			this.PromptLbl.Name = "PromptLbl";
			this.PromptLbl.Size = new System.Drawing.Size(336, 29);
			this.PromptLbl.Text = "Prompt";
			// 
			// BlackPanel
			// 
			this.BlackPanel.BackColor = System.Drawing.Color.Black;
			this.BlackPanel.Controls.Add(this.WhitePanel);
			this.BlackPanel.Location = new System.Drawing.Point(0, 0);
			this.BlackPanel.Name = "BlackPanel";
			this.BlackPanel.Size = new System.Drawing.Size(399, 260);
			// 
			// WhitePanel
			// 
			this.WhitePanel.BackColor = System.Drawing.Color.White;
			this.WhitePanel.Controls.Add(this.CancelBtn);
			this.WhitePanel.Controls.Add(this.OkBtn);
			this.WhitePanel.Controls.Add(this.PromptLbl);
			this.WhitePanel.Controls.Add(this.BluePanel);
			this.WhitePanel.Location = new System.Drawing.Point(4, 4);
			this.WhitePanel.Name = "WhitePanel";
			this.WhitePanel.Size = new System.Drawing.Size(392, 252);
			// 
			// CancelBtn
			// 
			this.CancelBtn.BackColor = System.Drawing.Color.LightGray;
			this.CancelBtn.Caption = "Отмена";
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.CancelBtn.Gradient_Fill = true;
			this.CancelBtn.Image = ((System.Drawing.Image)(resources.GetObject("CancelBtn.Image")));
			this.CancelBtn.ImageIndex = -1;
			this.CancelBtn.ImageList = null;
			this.CancelBtn.Location = new System.Drawing.Point(214, 179);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.PressedBackColor = System.Drawing.Color.LightGray;
			this.CancelBtn.Size = new System.Drawing.Size(154, 50);
			this.CancelBtn.Spacing = 5;
			this.CancelBtn.StretchImage = false;
			this.CancelBtn.TabIndex = 5;
			this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
			// 
			// OkBtn
			// 
			this.OkBtn.BackColor = System.Drawing.Color.LightGray;
			this.OkBtn.Caption = "Ввод";
			this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkBtn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.OkBtn.Gradient_Fill = true;
			this.OkBtn.Image = ((System.Drawing.Image)(resources.GetObject("OkBtn.Image")));
			this.OkBtn.ImageIndex = -1;
			this.OkBtn.ImageList = null;
			this.OkBtn.Location = new System.Drawing.Point(21, 179);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.PressedBackColor = System.Drawing.Color.LightGray;
			this.OkBtn.Size = new System.Drawing.Size(154, 50);
			this.OkBtn.Spacing = 5;
			this.OkBtn.StretchImage = false;
			this.OkBtn.TabIndex = 6;
			this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
			// 
			// BluePanel
			// 
			this.BluePanel.BackColor = System.Drawing.Color.Blue;
			this.BluePanel.Controls.Add(this.TitleLbl);
			this.BluePanel.Location = new System.Drawing.Point(0, 0);
			this.BluePanel.Name = "BluePanel";
			this.BluePanel.Size = new System.Drawing.Size(392, 48);
			// 
			// InputForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(399, 260);
			this.ControlBox = false;
			this.Controls.Add(this.BlackPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 52);
			this.Name = "InputForm";
			this.TopMost = true;
			this.BlackPanel.ResumeLayout(false);
			this.WhitePanel.ResumeLayout(false);
			this.BluePanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Прототипы функций

		/// <summary>
		/// Single unfiltered text field; the box sits directly under PromptLbl at (32, 93) and is
		/// 392 - 2 * 32 = 328 px wide, giving equal side margins.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value)
		{
			// Frame sizes are reset on each call because the multi-field overloads enlarge them;
			// the white panel is 8 px shorter than the black one, which leaves the 4 px black
			// border at top and bottom.
			Height = 260;
			BlackPanel.Height = 260;
			WhitePanel.Height = 252;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			WhitePanel.Controls.Add(box);
            // Enables the soft input panel again each time the box gains focus, not just once
            // before ShowDialog.
            box.GotFocus += Box_GotFocus;

			this.InputPanel.Enabled = true;
			// Blocks until the dialog closes; the box text must be read before the Dispose call
			// below.
			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK) Value = box.Text;
			box.Dispose();
			return result == DialogResult.OK;
		}


		/// <summary>
		/// Same layout as the single-field overload, but it limits input to MaxLen characters and
		/// filters keys through Box_KeyPress against Symbols.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, int MaxLen, string Symbols)
		{
			Height = 260;
			BlackPanel.Height = 260;
			WhitePanel.Height = 252;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			box.MaxLength = MaxLen;
			box.KeyPress += Box_KeyPress;
			// Upper-cased to match the upper-cased key in Box_KeyPress; the handler reads this
			// field on each key press, so setting it after subscribing still takes effect.
			this.Symbols = Symbols.ToUpper();
			WhitePanel.Controls.Add(box);
			this.InputPanel.Enabled = true;
			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK) Value = box.Text;
			box.Dispose();
			// Restores the default filter once the dialog has closed.
			this.Symbols = "";
			return result == DialogResult.OK;
		}


		/// <summary>
		/// Two filtered fields that share one MaxLen and one Symbols set; the frame grows to 370 px
		/// so the second label and box fit above the buttons, which move to 270.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, int MaxLen, string Symbols)
		{

			Height = 370;
			BlackPanel.Height = 360;
			WhitePanel.Height = 352;
			OkBtn.Top = 270;
			CancelBtn.Top = 270;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			box.MaxLength = MaxLen;
			box.KeyPress += Box_KeyPress;
			WhitePanel.Controls.Add(box);

			// метка второго MB
			var label = new Label();
			label.Font = PromptLbl.Font;
			label.Left = PromptLbl.Left;
			label.Height = PromptLbl.Height;
			// The second label sits 20 px below the first box, and its height is copied from
			// PromptLbl, so box2 lands directly under it.
			label.Top = box.Top + box.Height + 20;
			label.Text = Prompt2;
			WhitePanel.Controls.Add(label);

			var box2 = new TextBox();
			box2.Left = label.Left;
			box2.Top = label.Top + label.Height;
			box2.Width = WhitePanel.Width - box2.Left * 2;
			box2.Text = Value2;
			box2.MaxLength = MaxLen;
			box2.KeyPress += Box_KeyPress;
			WhitePanel.Controls.Add(box2);

			// A null Symbols is stored as null, and Box_KeyPress then lets every key through.
			this.Symbols = Symbols == null ? null : Symbols.ToUpper();

			this.InputPanel.Enabled = true;
			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK)
			{
				Value = box.Text;
				Value2 = box2.Text;
			}
			box.Dispose();
			box2.Dispose();
			label.Dispose();

			return result == DialogResult.OK;
		}

		/// <summary>
		/// Accepts a typed character only if it appears in Symbols. Both sides are upper-cased, so
		/// "a" passes when Symbols holds "A". Control keys such as backspace always pass, and so
		/// does every key when Symbols is null.
		/// </summary>
		private void Box_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The key becomes a one-character upper-case string, so the test below is a
			// case-insensitive search in Symbols.
			string key = e.KeyChar.ToString().ToUpper();

			if (Symbols == null || Char.IsControl(e.KeyChar) || Symbols.IndexOf(key) != -1)
				e.Handled = false;
			else
				e.Handled = true;
		}

		/// <summary>
		/// List choice; the combo is filled from Values in order, so the returned ValueIndex
		/// indexes Values directly. This overload never enables the soft input panel.
		/// </summary>
		public bool Show(string Title, string Prompt, System.Collections.Generic.List<object> Values, ref int ValueIndex)
		{
			Height = 260;
			BlackPanel.Height = 260;
			WhitePanel.Height = 252;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var combo = new ComboBox();
			combo.Left = PromptLbl.Left;
			combo.Top = PromptLbl.Top + PromptLbl.Height;
			combo.Width = WhitePanel.Width - combo.Left * 2;

			for (int i = 0; i < Values.Count; i++) combo.Items.Add(Values[i]);
			// A value of -1 leaves no item selected; the standard ComboBox rejects any other index
			// outside 0..Count-1 with an exception.
			combo.SelectedIndex = ValueIndex;

			WhitePanel.Controls.Add(combo);
			var result = this.ShowDialog();
			// On Cancel, ValueIndex keeps the caller's value.
			if (result == DialogResult.OK) ValueIndex = combo.SelectedIndex;
			combo.Dispose();
			return result == DialogResult.OK;
		}
		// Ввод 2 полей
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2)
		{
			// Same layout as the filtered two-field overload, but with no MaxLen and no key
			// filtering.
			Height = 370;
			BlackPanel.Height = 360;
			WhitePanel.Height = 352;
			OkBtn.Top = 270;
			CancelBtn.Top = 270;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			WhitePanel.Controls.Add(box);

			// метка второго MB
			var label = new Label();
			label.Font = PromptLbl.Font;
			label.Left = PromptLbl.Left;
			label.Height = PromptLbl.Height;
			label.Top = box.Top + box.Height + 20;
			label.Text = Prompt2;
			WhitePanel.Controls.Add(label);

			var box2 = new TextBox();
			box2.Left = label.Left;
			box2.Top = label.Top + label.Height;
			box2.Width = WhitePanel.Width - box2.Left * 2;
			box2.Text = Value2;
			WhitePanel.Controls.Add(box2);

			this.InputPanel.Enabled = true;

			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK)
			{
				Value = box.Text;
				Value2 = box2.Text;
			}
			box.Dispose();
			box2.Dispose();
			label.Dispose();

			return result == DialogResult.OK;
		}
		// Ввод в 3 управляющих поля
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3)
		{
			// Raises the dialog to Top 55 to make room for the 380 px frame; overloads that keep
			// the 260 or 370 px frame never write Top.
			Top = 55;
			Height = 380;
			BlackPanel.Height = 380;
			WhitePanel.Height = 372;
			OkBtn.Top = 310;
			CancelBtn.Top = 310;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.GotFocus += Box_GotFocus;
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			
			WhitePanel.Controls.Add(box);

			// метка второго MB
			var label = new Label();
			label.Font = PromptLbl.Font;
			label.Left = PromptLbl.Left;
			label.Height = PromptLbl.Height;
			// The gaps shrink to 10 px here so that three label-box pairs fit above the buttons at
			// 310.
			label.Top = box.Top + box.Height + 10;
			label.Text = Prompt2;
			WhitePanel.Controls.Add(label);

			var box2 = new TextBox();
			box2.GotFocus += Box_GotFocus;
			box2.Left = label.Left;
			box2.Top = label.Top + label.Height;
			box2.Width = WhitePanel.Width - box2.Left * 2;
			box2.Text = Value2;
			WhitePanel.Controls.Add(box2);

			// метка третьего MB
			var label3 = new Label();
			label3.Font = PromptLbl.Font;
			label3.Left = PromptLbl.Left;
			label3.Height = PromptLbl.Height;
			label3.Top = box2.Top + box2.Height + 10;
			label3.Text = Prompt3;
			WhitePanel.Controls.Add(label3);

			var box3 = new TextBox();
			box3.GotFocus += Box_GotFocus;
			box3.Left = label3.Left;
			box3.Top = label3.Top + label3.Height;
			box3.Width = WhitePanel.Width - box3.Left * 2;
			box3.Text = Value3;
			WhitePanel.Controls.Add(box3);

			this.InputPanel.Enabled = true;

			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK)
			{
				Value = box.Text;
				Value2 = box2.Text;
				Value3 = box3.Text;
			}

			box.Dispose();
			box2.Dispose();
			box3.Dispose();
			label.Dispose();
			label3.Dispose();

			return result == DialogResult.OK;
		}
		// 3 поля и CheckBox
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string PromptChBox, ref bool Checked)
		{
			// Three fields plus a check box beside the third field; checking the box disables the
			// third field through CheckEnableContols.
			Top = 55;
			Height = 380;
			BlackPanel.Height = 380;
			WhitePanel.Height = 372;
			OkBtn.Top = 310;
			CancelBtn.Top = 310;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.GotFocus += Box_GotFocus;
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			WhitePanel.Controls.Add(box);

			// метка второго MB
			var label = new Label();
			label.Font = PromptLbl.Font;
			label.Left = PromptLbl.Left;
			label.Height = PromptLbl.Height;
			label.Top = box.Top + box.Height + 10;
			label.Text = Prompt2;
			WhitePanel.Controls.Add(label);

			var box2 = new TextBox();
			box2.GotFocus += Box_GotFocus;
			box2.Left = label.Left;
			box2.Top = label.Top + label.Height;
			box2.Width = WhitePanel.Width - box2.Left * 2;
			box2.Text = Value2;
			WhitePanel.Controls.Add(box2);

			// метка третьего MB
			var label3 = new Label();
			label3.Font = PromptLbl.Font;
			label3.Left = PromptLbl.Left;
			label3.Height = PromptLbl.Height;
			label3.Top = box2.Top + box2.Height + 10;
			label3.Text = Prompt3;
			// Unlike the other labels, label3 gets an explicit width: the same 328 px as the
			// full-width boxes.
			label3.Width = WhitePanel.Width - box.Left * 2;
			WhitePanel.Controls.Add(label3);

			var box3 = new TextBox();
			box3.GotFocus += Box_GotFocus;
			box3.Left = label3.Left;
			box3.Top = label3.Top + label3.Height;
			box3.Text = Value3;
			WhitePanel.Controls.Add(box3);
			// Registers box3 so that ChBox_CheckStateChanged toggles it; the list is cleared after
			// the dialog closes.
			CheckEnableContols.Add(box3);

			// Чек бокс
			var MyImage = new System.Drawing.Bitmap(1, 1);
			var DrawingGraphics = System.Drawing.Graphics.FromImage(MyImage);
			var checkBox = new CheckBox();
			checkBox.Top = box3.Top;
			checkBox.Height = box3.Height;
			checkBox.Text = PromptChBox;
			// box3 is sized to its starting text, with a minimum of twice its height. Example:
			// text 40 px wide and a box 24 px high give max(40, 48) = 48, so box3 is 58 px wide
			// and the check box starts 10 px to its right.
			var Sz = DrawingGraphics.MeasureString(box3.Text, box3.Font).ToSize();
			if (Sz.Width < box3.Height * 2) Sz.Width = box3.Height * 2;
			box3.Width = Sz.Width + 10;
			checkBox.Width = WhitePanel.Width - box3.Left - box3.Width;
			checkBox.Left = box3.Left + box3.Width + 10;
			// Subscribe before setting Checked. When Checked is true, the state change fires the
			// handler and box3 starts disabled; when it is false, no event fires and box3 stays
			// enabled.
			checkBox.CheckStateChanged += ChBox_CheckStateChanged;
			checkBox.Checked = Checked;
			WhitePanel.Controls.Add(checkBox);

			this.InputPanel.Enabled = true;
			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK)
			{
				Value = box.Text;
				Value2 = box2.Text;
				Value3 = box3.Text;
				Checked = checkBox.Checked;
			}
			box.Dispose();
			box2.Dispose();
			box3.Dispose();
			checkBox.Dispose();
			label.Dispose();
			label3.Dispose();
			DrawingGraphics.Dispose();
			MyImage.Dispose();
			CheckEnableContols.Clear();

			return result == DialogResult.OK;
		}

		// 2 поля и CheckBox
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string PromptChBox, ref bool Checked)
		{
			// Two fields plus a check box under the second; nothing is added to
			// CheckEnableContols, so the check box only reports its state back through Checked.
			Top = 55;
			Height = 380;
			BlackPanel.Height = 380;
			WhitePanel.Height = 372;
			OkBtn.Top = 310;
			CancelBtn.Top = 310;

			TitleLbl.Text = Title;
			PromptLbl.Text = Prompt;

			var box = new TextBox();
			box.GotFocus += Box_GotFocus;
			box.Left = PromptLbl.Left;
			box.Top = PromptLbl.Top + PromptLbl.Height;
			box.Width = WhitePanel.Width - box.Left * 2;
			box.Text = Value;
			WhitePanel.Controls.Add(box);

			// метка второго MB
			var label = new Label();
			label.Font = PromptLbl.Font;
			label.Left = PromptLbl.Left;
			label.Height = PromptLbl.Height;
			label.Top = box.Top + box.Height + 10;
			label.Text = Prompt2;
			WhitePanel.Controls.Add(label);

			var box2 = new TextBox();
			box2.GotFocus += Box_GotFocus;
			box2.Left = label.Left;
			box2.Top = label.Top + label.Height;
			box2.Width = WhitePanel.Width - box2.Left * 2;
			box2.Text = Value2;
			WhitePanel.Controls.Add(box2);

			// Чек бокс
			var checkBox = new CheckBox();
			checkBox.Top = box2.Top + box2.Height + 10;
			checkBox.Height = box2.Height;
			checkBox.Text = PromptChBox;
			checkBox.Width = box2.Width;
			checkBox.Left = box2.Left;
			checkBox.CheckStateChanged += ChBox_CheckStateChanged;
			checkBox.Checked = Checked;
			WhitePanel.Controls.Add(checkBox);

			this.InputPanel.Enabled = true;
			var result = this.ShowDialog();
			this.InputPanel.Enabled = false;

			if (result == DialogResult.OK)
			{
				Value = box.Text;
				Value2 = box2.Text;
				Checked = checkBox.Checked;
			}

			box.Dispose();
			box2.Dispose();
			checkBox.Dispose();
			label.Dispose();
			CheckEnableContols.Clear();

			return result == DialogResult.OK;
		}


		/// <summary>
		/// Disables each registered control while the sender is checked and enables it again when
		/// it is unchecked.
		/// </summary>
		private void ChBox_CheckStateChanged(object sender, System.EventArgs e)
		{
			var state = ((CheckBox)sender).Checked;
			for (int i = 0; i < CheckEnableContols.Count; i++) CheckEnableContols[i].Enabled = !state;
		}

		/// <summary>
		/// Turns the soft input panel on each time a subscribed box gains focus.
		/// </summary>
		private void Box_GotFocus(object sender, System.EventArgs e)
		{
			this.InputPanel.Enabled = true;
		}
		#endregion


		/// <summary>
		/// Empty; the Show overloads decide between OK and Cancel only from the value that
		/// ShowDialog returns.
		/// </summary>
		private void OkBtn_Click(object sender, System.EventArgs e)
		{
		}

		private void CancelBtn_Click(object sender, System.EventArgs e)
		{

		}
	}



}
