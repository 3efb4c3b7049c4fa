/*
 * A reusable modal prompt dialog that asks the user for one to three strings, a choice from a
 * list, or a check box flag. Each Show overload resizes the designer panel and moves the buttons,
 * builds its own input controls inside the panel under the prompt label, and runs ShowDialog. It
 * copies the entered values back through the ref parameters only when the result is OK, then
 * disposes the controls it built. Some overloads also set form-level fields (PatternInput,
 * CheckEnableContols, LinkedValueList, LinkedValuesTBox) that the event handlers read while the
 * dialog is open. The Load handler centers the dialog over the window passed to the constructor.
 */
namespace CustomForms
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class InputForm : Form
	{
		/// <summary>
		/// Holds the two button images, looked up by key name through each button's ImageKey.
		/// </summary>
		private ImageList BtnImageList;
		private Panel Panel;
		private Button CancelBtn;
		private Button OkBtn;
		private Label PromptLbl;
		/// <summary>
		/// Window the dialog is centered over in InputForm_Load; when null, the form keeps whatever
		/// location it already has, because StartPosition is Manual.
		/// </summary>
		private readonly Control MainWnd;

		/// <summary>
		/// Disposes the designer container, which owns BtnImageList, before the base form releases
		/// its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed frame that every Show overload reuses: a bordered panel holding the
		/// prompt label, and two buttons below it. Each button carries a DialogResult, so clicking
		/// it closes ShowDialog with OK or Cancel without any click handler. ControlBox is false,
		/// so the title bar offers no close box.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputForm));
			this.BtnImageList = new System.Windows.Forms.ImageList(this.components);
			this.Panel = new System.Windows.Forms.Panel();
			this.PromptLbl = new System.Windows.Forms.Label();
			this.CancelBtn = new System.Windows.Forms.Button();
			this.OkBtn = new System.Windows.Forms.Button();
			this.Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// BtnImageList
			// 
			this.BtnImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("BtnImageList.ImageStream")));
			this.BtnImageList.TransparentColor = System.Drawing.Color.Transparent;
			this.BtnImageList.Images.SetKeyName(0, "Ok.bmp");
			this.BtnImageList.Images.SetKeyName(1, "Disable.bmp");
			// 
			// Panel
			// 
			this.Panel.BackColor = System.Drawing.Color.LemonChiffon;
			this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel.Controls.Add(this.PromptLbl);
			this.Panel.Location = new System.Drawing.Point(12, 12);
			this.Panel.Name = "Panel";
			this.Panel.Size = new System.Drawing.Size(268, 88);
			this.Panel.TabIndex = 0;
			// 
			// PromptLbl
			// 
			this.PromptLbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.PromptLbl.Location = new System.Drawing.Point(16, 11);
			this.PromptLbl.Name = "PromptLbl";
			this.PromptLbl.Size = new System.Drawing.Size(235, 30);
			this.PromptLbl.TabIndex = 4;
			this.PromptLbl.Text = "Text";
			// 
			// CancelBtn
			// 
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.ImageKey = "Disable.bmp";
			this.CancelBtn.ImageList = this.BtnImageList;
			this.CancelBtn.Location = new System.Drawing.Point(164, 117);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(100, 28);
			this.CancelBtn.TabIndex = 3;
			this.CancelBtn.Text = "Отмена";
			this.CancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CancelBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			// 
			// OkBtn
			// 
			this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkBtn.ImageKey = "Ok.bmp";
			this.OkBtn.ImageList = this.BtnImageList;
			this.OkBtn.Location = new System.Drawing.Point(31, 117);
			this.OkBtn.Name = "OkBtn";
			this.OkBtn.Size = new System.Drawing.Size(100, 28);
			this.OkBtn.TabIndex = 4;
			this.OkBtn.Text = "Ввод";
			this.OkBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.OkBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			// 
			// InputForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 161);
			this.ControlBox = false;
			this.Controls.Add(this.OkBtn);
			this.Controls.Add(this.CancelBtn);
			this.Controls.Add(this.Panel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "InputForm";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.InputForm_Load);
			this.Shown += new System.EventHandler(this.InputForm_Shown);
			this.Panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Designer container; only components created with it, here the image list, are disposed
		/// through it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// The form is built once and can be reused; each Show call adds and removes its own input
		/// controls on top of the designer layout.
		/// </summary>
		public InputForm(Control mainWnd)
		{
			InitializeComponent();
			MainWnd = mainWnd;
		}

		/// <summary>
		/// Controls that ChBox_CheckStateChanged disables while the check box is checked. Some
		/// overloads fill it before setting the check box state, and the check box overloads clear
		/// it after the dialog closes.
		/// </summary>
		private readonly List<Control> CheckEnableContols = new List<Control>();

		/// <summary>
		/// Single text prompt. Value is the initial text; it is overwritten only on OK, so a
		/// cancelled dialog leaves the caller's string unchanged. Returns true only for OK.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value)
		{
			Height = 195;
			Panel.Height = 90;
			OkBtn.Top = 115;
			CancelBtn.Top = 115;
			Text = Title;
			PromptLbl.Text = Prompt;
			// The input sits right under the prompt label: Top = 11 + 30 = 41. Width = 268 - 16 *
			// 2 = 236, which leaves the same 16 px margin on both sides of the panel.
			var txtBox1 = new TextBox() {Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height};
			txtBox1.Width = Panel.Width - txtBox1.Left*2;
			txtBox1.Text = Value;
			Panel.Controls.Add(txtBox1);
			// Setting ActiveControl before ShowDialog gives the text box the keyboard focus when
			// the dialog opens.
			ActiveControl = txtBox1;
			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK) Value = txtBox1.Text;
			// Disposing the box also takes it off the panel, so the next Show call starts from the
			// bare designer layout.
			txtBox1.Dispose();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// List choice prompt. DropDownList lets the user pick only listed items. ValueIndex
		/// selects the initial item: -1 leaves nothing selected, and an index outside the list
		/// makes the SelectedIndex setter throw ArgumentOutOfRangeException. On OK, ValueIndex
		/// receives the picked index.
		/// </summary>
		public bool Show(string Title, string Prompt, ArrayList Values, ref int ValueIndex)
		{
			Height = 195;
			Panel.Height = 90;
			OkBtn.Top = 115;
			CancelBtn.Top = 115;
			Text = Title;
			PromptLbl.Text = Prompt;
			var comboBox1 = new ComboBox() {Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height};
			comboBox1.Width = Panel.Width - comboBox1.Left*2;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int i = 0; i < Values.Count; i++) comboBox1.Items.Add(Values[i]);
			comboBox1.SelectedIndex = ValueIndex;
			Panel.Controls.Add(comboBox1);
			ActiveControl = comboBox1;
			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK) ValueIndex = comboBox1.SelectedIndex;
			comboBox1.Dispose();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Two text prompts. The dialog is taller here (260 with a 150 px panel) and the buttons
		/// move down to 180 to make room for the second label and box.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2)
		{
			Height = 260;
			Panel.Height = 150;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;
			Text = Title;
			PromptLbl.Text = Prompt;
			var textBox1 = new TextBox() {Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height};
			textBox1.Width = Panel.Width - textBox1.Left*2;
			textBox1.Text = Value;
			Panel.Controls.Add(textBox1);

			// The second label starts 20 px below the bottom of the first box. AutoSize sizes it
			// to Prompt2, and the second box is then placed 10 px below the label's bottom edge.
			var label = new Label() {Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox1.Top + textBox1.Height + 20, Text = Prompt2};
			label.AutoSize = true;
			Panel.Controls.Add(label);
			var textBox2 = new TextBox() {Left = label.Left, Top = label.Top + label.Height + 10};
			textBox2.Width = Panel.Width - textBox2.Left*2;
			textBox2.Text = Value2;
			Panel.Controls.Add(textBox2);

			textBox1.Focus();
			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				Value = textBox1.Text;
				Value2 = textBox2.Text;
			}
			textBox1.Dispose();
			textBox2.Dispose();
			label.Dispose();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Same two-box layout, but both boxes are limited to MaxLength characters and filtered by
		/// Pattern through Box_KeyPress. PatternInput stays set after this call returns; it only
		/// affects boxes that subscribe to Box_KeyPress.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Pattern, int MaxLength)
		{
			Height = 260;
			Panel.Height = 150;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;
			PatternInput = Pattern;
			Text = Title;
			PromptLbl.Text = Prompt;
			var textBox1 = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value;
			textBox1.MaxLength = MaxLength;
			textBox1.KeyPress += Box_KeyPress;
			Panel.Controls.Add(textBox1);

			// This label is not AutoSize, so textBox2 sits at the label's default height below it,
			// with no extra gap.
			var label = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox1.Top + textBox1.Height + 20, Text = Prompt2 };
			Panel.Controls.Add(label);
			var textBox2 = new TextBox() { Left = label.Left, Top = label.Top + label.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value2;
			textBox2.MaxLength = MaxLength;
			textBox2.KeyPress += Box_KeyPress;
			Panel.Controls.Add(textBox2);

			textBox1.Focus();
			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				Value = textBox1.Text;
				Value2 = textBox2.Text;
			}
			textBox1.Dispose();
			textBox2.Dispose();
			label.Dispose();
			return dlgRes == DialogResult.OK;
		}
		/// <summary>
		/// Three text prompts. Pattern and MaxLength apply only to the first two boxes; the third
		/// box accepts any text of any length.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string Pattern, int MaxLength)
		{
			Height = 320;
			Panel.Height = 230;
			OkBtn.Top = 250;
			CancelBtn.Top = 250;
			PatternInput = Pattern;
			Text = Title;
			PromptLbl.Text = Prompt;
			var textBox1 = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value;
			textBox1.MaxLength = MaxLength;
			textBox1.KeyPress += Box_KeyPress;
			Panel.Controls.Add(textBox1);

			var label = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox1.Top + textBox1.Height + 20, Text = Prompt2 };
			Panel.Controls.Add(label);
			var textBox2 = new TextBox() { Left = label.Left, Top = label.Top + label.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value2;
			textBox2.MaxLength = MaxLength;
			textBox2.KeyPress += Box_KeyPress;
			Panel.Controls.Add(textBox2);

			var label2 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox2.Top + textBox1.Height + 20, Text = Prompt3 };
			Panel.Controls.Add(label2);
			var textBox3 = new TextBox() { Left = label2.Left, Top = label2.Top + label2.Height };
			textBox3.Width = Panel.Width - textBox3.Left * 2;
			textBox3.Text = Value3;
			Panel.Controls.Add(textBox3);

			textBox1.Focus();
			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				Value = textBox1.Text;
				Value2 = textBox2.Text;
				Value3 = textBox3.Text;
			}
			textBox1.Dispose();
			textBox2.Dispose();
			textBox3.Dispose();
			label.Dispose();
			label2.Dispose();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Three plain text prompts, with no filtering and no length limit; the dialog grows to 320
		/// and the buttons move to 250.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3)
		{
			Height = 320;
			Panel.Height = 230;
			OkBtn.Top = 250;
			CancelBtn.Top = 250;
			Text = Title;
			PromptLbl.Text = Prompt;
			var textBox1 = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value;
			Panel.Controls.Add(textBox1);

			var label = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox1.Top + textBox1.Height + 20, Text = Prompt2 };
			Panel.Controls.Add(label);
			var textBox2 = new TextBox() { Left = label.Left, Top = label.Top + label.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value2;
			Panel.Controls.Add(textBox2);

			var label2 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox2.Top + textBox1.Height + 20, Text = Prompt3 };
			Panel.Controls.Add(label2);
			var textBox3 = new TextBox() { Left = label2.Left, Top = label2.Top + label2.Height };
			textBox3.Width = Panel.Width - textBox3.Left * 2;
			textBox3.Text = Value3;
			Panel.Controls.Add(textBox3);

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				Value = textBox1.Text;
				Value2 = textBox2.Text;
				Value3 = textBox3.Text;
			}
			textBox1.Dispose();
			textBox2.Dispose();
			textBox3.Dispose();
			label.Dispose();
			label2.Dispose();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Two text prompts plus a check box. Checked supplies the initial state and receives the
		/// final state on OK, together with the two strings.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string PromptChBox, ref bool Checked)
		{
			Height = 320;
			Panel.Height = 230;
			OkBtn.Top = 250;
			CancelBtn.Top = 250;
			Text = Title;
			PromptLbl.Text = Prompt;
			var textBox1 = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value;
			Panel.Controls.Add(textBox1);

			var label = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox1.Top + textBox1.Height + 20, Text = Prompt2 };
			Panel.Controls.Add(label);
			var textBox2 = new TextBox() { Left = label.Left, Top = label.Top + label.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value2;
			Panel.Controls.Add(textBox2);

			var chBox = new CheckBox() { Top = textBox2.Top + textBox2.Height + 10, Font = PromptLbl.Font, Height = textBox2.Height, Text = PromptChBox, Width = textBox2.Width, Left = textBox2.Left };
			chBox.CheckStateChanged += ChBox_CheckStateChanged;
			// The handler is attached before Checked is set. An initial true value therefore
			// raises CheckStateChanged at once, while false matches the default state and raises
			// nothing.
			chBox.Checked = Checked;
			Panel.Controls.Add(chBox);

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				Value = textBox1.Text;
				Value2 = textBox2.Text;
				Checked = chBox.Checked;
			}
			textBox1.Dispose();
			textBox2.Dispose();
			chBox.Dispose();
			label.Dispose();
			// Emptying the list keeps a later call from toggling controls that were disposed here.
			CheckEnableContols.Clear();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Three text prompts plus a check box. Checking the box disables the third text box.
		/// </summary>
		public bool Show(string Title, string Prompt, ref string Value, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string PromptChBox, ref bool Checked)
		{
			Height = 320;
			Panel.Height = 230;
			OkBtn.Top = 250;
			CancelBtn.Top = 250;
			Text = Title;
			PromptLbl.Text = Prompt;
			var textBox1 = new TextBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value;
			Panel.Controls.Add(textBox1);

			var label = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox1.Top + textBox1.Height + 20, Text = Prompt2 };
			Panel.Controls.Add(label);
			var textBox2 = new TextBox() { Left = label.Left, Top = label.Top + label.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value2;
			Panel.Controls.Add(textBox2);

			var label2 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = textBox2.Top + textBox1.Height + 20, Text = Prompt3 };
			Panel.Controls.Add(label2);
			var textBox3 = new TextBox() { Left = label2.Left, Top = label2.Top + label2.Height };
			textBox3.Width = Panel.Width - textBox3.Left * 2;
			textBox3.Text = Value3;
			Panel.Controls.Add(textBox3);
			// textBox3 is listed before chBox.Checked is set, so an initial Checked of true
			// disables it as soon as the handler runs. For example, with Checked = true the dialog
			// opens with the third box greyed out.
			CheckEnableContols.Add(textBox3);

			var chBox = new CheckBox() { Top = textBox3.Top + textBox3.Height + 10, Font = PromptLbl.Font, Height = textBox3.Height, Text = PromptChBox, Width = textBox3.Width, Left = textBox3.Left };
			chBox.CheckStateChanged += ChBox_CheckStateChanged;
			chBox.Checked = Checked;
			Panel.Controls.Add(chBox);

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				Value = textBox1.Text;
				Value2 = textBox2.Text;
				Value3 = textBox3.Text;
				Checked = chBox.Checked;
			}
			textBox1.Dispose();
			textBox2.Dispose();
			textBox3.Dispose();
			chBox.Dispose();
			label.Dispose();
			label2.Dispose();
			CheckEnableContols.Clear();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Combo box choice, two text prompts and a check box. Checking the box disables the second
		/// text box, which receives Value3; all four results are copied back only on OK.
		/// </summary>
		public bool Show(string Title, string Prompt, List<object> Values, ref int ValueIndex, string Prompt2, ref string Value2, string Prompt3, ref string Value3, string PromptChBox, ref bool Checked)
		{
			Height = 320;
			Panel.Height = 230;
			OkBtn.Top = 250;
			CancelBtn.Top = 250;
			Text = Title;
			PromptLbl.Text = Prompt;

			var comboBox1 = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			comboBox1.Width = Panel.Width - comboBox1.Left * 2;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int i = 0; i < Values.Count; i++) comboBox1.Items.Add(Values[i]);
			comboBox1.SelectedIndex = ValueIndex;
			Panel.Controls.Add(comboBox1);
			ActiveControl = comboBox1;

			var label1 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = comboBox1.Top + comboBox1.Height + 20, Text = Prompt2, Width = comboBox1.Width };
			Panel.Controls.Add(label1);
			var textBox1 = new TextBox() { Left = label1.Left, Top = label1.Top + label1.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value2;
			Panel.Controls.Add(textBox1);

			// Placed from textBox1.Top plus the combo box height and a 20 px gap, which reuses the
			// spacing of the first label.
			var label2 = new Label()
			             	{
			             		Font = PromptLbl.Font,
			             		Left = PromptLbl.Left,
			             		Top = textBox1.Top + comboBox1.Height + 20,
			             		Text = Prompt3,
			             		Width = comboBox1.Width
			             	};
			Panel.Controls.Add(label2);
			var textBox2 = new TextBox() { Left = label2.Left, Top = label2.Top + label2.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value3;
			Panel.Controls.Add(textBox2);
			// Listed before the check box state is set, so an initial Checked of true opens the
			// dialog with this box disabled.
			CheckEnableContols.Add(textBox2);

			var chBox = new CheckBox() { Top = textBox2.Top + textBox2.Height + 10, Font = PromptLbl.Font, Height = textBox2.Height, Text = PromptChBox, Width = textBox2.Width, Left = textBox2.Left };
			chBox.CheckStateChanged += ChBox_CheckStateChanged;
			chBox.Checked = Checked;
			Panel.Controls.Add(chBox);

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				ValueIndex = comboBox1.SelectedIndex;
				Value2 = textBox1.Text;
				Value3 = textBox2.Text;
				Checked = chBox.Checked;
			}
			comboBox1.Dispose();
			textBox1.Dispose();
			textBox2.Dispose();
			chBox.Dispose();
			label1.Dispose();
			label2.Dispose();
			CheckEnableContols.Clear();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Combo box choice followed by two text prompts; the selected index and both strings are
		/// returned only on OK.
		/// </summary>
		public bool Show(string Title, string Prompt, List<object> Values, ref int ValueIndex, string Prompt2, ref string Value2, string Prompt3, ref string Value3)
		{
			Height = 320;
			Panel.Height = 230;
			OkBtn.Top = 250;
			CancelBtn.Top = 250;
			Text = Title;
			PromptLbl.Text = Prompt;

			var comboBox1 = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			comboBox1.Width = Panel.Width - comboBox1.Left * 2;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int i = 0; i < Values.Count; i++) comboBox1.Items.Add(Values[i]);
			comboBox1.SelectedIndex = ValueIndex;
			Panel.Controls.Add(comboBox1);
			ActiveControl = comboBox1;

			var label1 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = comboBox1.Top + comboBox1.Height + 20, Text = Prompt2, Width = comboBox1.Width };
			Panel.Controls.Add(label1);
			var textBox1 = new TextBox() { Left = label1.Left, Top = label1.Top + label1.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value2;
			Panel.Controls.Add(textBox1);

			var label2 = new Label()
			{
				Font = PromptLbl.Font,
				Left = PromptLbl.Left,
				Top = textBox1.Top + comboBox1.Height + 20,
				Text = Prompt3,
				Width = comboBox1.Width
			};
			Panel.Controls.Add(label2);
			var textBox2 = new TextBox() { Left = label2.Left, Top = label2.Top + label2.Height };
			textBox2.Width = Panel.Width - textBox2.Left * 2;
			textBox2.Text = Value3;
			Panel.Controls.Add(textBox2);
			CheckEnableContols.Add(textBox2);

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				ValueIndex = comboBox1.SelectedIndex;
				Value2 = textBox1.Text;
				Value3 = textBox2.Text;
			}
			comboBox1.Dispose();
			textBox1.Dispose();
			textBox2.Dispose();
			label1.Dispose();
			label2.Dispose();
			CheckEnableContols.Clear();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Combo box choice followed by one text prompt, in the shorter 260 px layout.
		/// </summary>
		public bool Show(string Title, string Prompt, List<object> Values, ref int ValueIndex, string Prompt2, ref string Value2)
		{
			Height = 260;
			Panel.Height = 150;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;
			Text = Title;
			PromptLbl.Text = Prompt;

			var comboBox1 = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			comboBox1.Width = Panel.Width - comboBox1.Left * 2;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int i = 0; i < Values.Count; i++) comboBox1.Items.Add(Values[i]);
			comboBox1.SelectedIndex = ValueIndex;
			Panel.Controls.Add(comboBox1);
			ActiveControl = comboBox1;

			var label1 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = comboBox1.Top + comboBox1.Height + 20, Text = Prompt2, Width = comboBox1.Width };
			Panel.Controls.Add(label1);
			var textBox1 = new TextBox() { Left = label1.Left, Top = label1.Top + label1.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value2;
			Panel.Controls.Add(textBox1);

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				ValueIndex = comboBox1.SelectedIndex;
				Value2 = textBox1.Text;
			}
			comboBox1.Dispose();
			textBox1.Dispose();
			label1.Dispose();
			CheckEnableContols.Clear();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Combo box whose selection fills the text box from a parallel list: picking index i
		/// writes LinkedValues[i].ToString() into the box, and the user may still edit it. For
		/// example, with Values {"A","B"} and LinkedValues {10,20}, picking "B" sets the text to
		/// "20". LinkedValues needs an entry for every index of Values, or the list indexer throws
		/// when the user picks past its end.
		/// </summary>
		public bool Show(string Title, string Prompt, List<object> Values, List<object> LinkedValues, ref int ValueIndex, string Prompt2, ref string Value2)
		{
			Height = 260;
			Panel.Height = 150;
			OkBtn.Top = 180;
			CancelBtn.Top = 180;
			Text = Title;
			PromptLbl.Text = Prompt;
			LinkedValueList = LinkedValues;
			var comboBox1 = new ComboBox() { Left = PromptLbl.Left, Top = PromptLbl.Top + PromptLbl.Height };
			comboBox1.Width = Panel.Width - comboBox1.Left * 2;
			comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
			// Subscribed before the items are added and the initial index is set, so any selection
			// change, including the first one, goes through Box_SelectedIndexChanged.
			comboBox1.SelectedIndexChanged += Box_SelectedIndexChanged;
			for (int i = 0; i < Values.Count; i++) comboBox1.Items.Add(Values[i]);
			comboBox1.SelectedIndex = ValueIndex;
			Panel.Controls.Add(comboBox1);
			ActiveControl = comboBox1;

			var label1 = new Label() { Font = PromptLbl.Font, Left = PromptLbl.Left, Top = comboBox1.Top + comboBox1.Height + 20, Text = Prompt2, Width = comboBox1.Width };
			Panel.Controls.Add(label1);
			var textBox1 = new TextBox() { Left = label1.Left, Top = label1.Top + label1.Height };
			textBox1.Width = Panel.Width - textBox1.Left * 2;
			textBox1.Text = Value2;
			Panel.Controls.Add(textBox1);
			LinkedValuesTBox = textBox1;

			DialogResult dlgRes = ShowDialog();
			if (dlgRes == DialogResult.OK)
			{
				ValueIndex = comboBox1.SelectedIndex;
				Value2 = textBox1.Text;
			}
			comboBox1.Dispose();
			textBox1.Dispose();
			label1.Dispose();
			CheckEnableContols.Clear();
			return dlgRes == DialogResult.OK;
		}

		/// <summary>
		/// Lookup list and target box for Box_SelectedIndexChanged; only the linked-list overload
		/// assigns them.
		/// </summary>
		private List<object> LinkedValueList;
		private TextBox LinkedValuesTBox;
		/// <summary>
		/// Does nothing until both the list and the target box are set. Otherwise it copies the
		/// text of the entry at the combo box's new index into the target box.
		/// </summary>
		private void Box_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (LinkedValueList != null && LinkedValuesTBox != null)
			{
				LinkedValuesTBox.Text = LinkedValueList[((ComboBox)sender).SelectedIndex].ToString();
			}
		}
		/// <summary>
		/// Applies one rule to every listed control: enabled exactly when the check box is
		/// unchecked. Unchecking re-enables them all.
		/// </summary>
		private void ChBox_CheckStateChanged(object sender, EventArgs e)
		{
			bool checkState = ((CheckBox)sender).Checked;
			for (int i = 0; i < CheckEnableContols.Count; i++)
				CheckEnableContols[i].Enabled = !checkState;
		}

		/// <summary>
		/// Allowed characters for Box_KeyPress, set by the two Pattern overloads and left in place
		/// between calls.
		/// </summary>
		private string PatternInput;
		/// <summary>
		/// Drops any typed character that is not in PatternInput by marking the key as handled.
		/// Control keys such as Backspace always pass. A null or empty pattern lets every key
		/// through. The check covers KeyPress only, so text already in the box or pasted in is not
		/// filtered.
		/// </summary>
		private void Box_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!String.IsNullOrEmpty(PatternInput))
			{
				if (PatternInput.IndexOf(e.KeyChar) == -1 && !Char.IsControl(e.KeyChar))
					e.Handled = true;
			}
		}

		private void InputForm_Shown(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Centers the dialog over MainWnd using the Height set by the calling Show overload. For
		/// example, MainWnd Left 100 and Width 800 with a form Width of 300 give x = 100 + (400 -
		/// 150) = 350; integer division drops odd pixels. The StartPosition of Manual is what keeps
		/// these coordinates from being replaced.
		/// </summary>
		private void InputForm_Load(object sender, EventArgs e)
		{
			if (MainWnd != null)
			{
				int x = MainWnd.Left + (MainWnd.Width/2 - Width/2);
				int y = MainWnd.Top + (MainWnd.Height/2 - Height/2);
				Left = x;
				Top = y;
			}
		}
	}
}
