/*
 * Shows a reusable pop-up notification whose title, sound, icon and message depend on an
 * EventType. Show can be called from any thread: off the UI thread it queues ShowProc with
 * BeginInvoke, otherwise it runs ShowProc directly. ShowProc fills every control and then shows
 * the form. The close button hides the form so the next Show call reuses it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

using EvmeNex;

namespace CustomFormsPDA
{

    /// <summary>
    /// A single borderless, top-most pop-up that is hidden and shown again rather than recreated.
    /// Create it on the UI thread, because Show marshals calls to the thread that created it.
    /// </summary>
    public class NotifyForm: System.Windows.Forms.Form
	{
        private PictureBox PictureBox;
        private Label TitleLbl;
        private Panel WhitePanel;
        private Label PromptLbl;
        private Panel BluePanel;
        private Panel BlackPanel;
        public ImageButton CancelBtn;
        /// <summary>
        /// Supplied by the caller and not disposed by this form.
        /// </summary>
        readonly ImageList ImageList;
        private System.ComponentModel.IContainer components = null;
        int MainThreadId;
        // ********************************************************************
        public NotifyForm(ImageList aImageList): base()
		{
			InitializeComponent();
            // Set after InitializeComponent so the fixed screen position overrides any placement
            // from the designer code.
            Left = 40;
            Top  = 100;
            ImageList = aImageList;
            MainThreadId = Thread.CurrentThread.ManagedThreadId;
        }
        // ********************************************************************
        private delegate void ShowDelegate( string Text, EventType EventType);
        // ********************************************************************
        private void ShowProc( string txt, EventType EventType)
        {
            // The caption is restored on every show, so any change made through the public
            // CancelBtn lasts only until the next message.
            CancelBtn.Caption = "Закрыть";
            // A new Sound object is created for each message that plays one.
            Sound Sound;
            // Any other EventType value keeps the previous title and plays no sound.
            switch (EventType)
            {
                case  EventType.Information:
                    TitleLbl.Text ="ИНФОРМАЦИЯ";
                    Sound = new Sound( SoundImages.NotifySound); Sound.Play();
                    break;
                case  EventType.Warning:
                    TitleLbl.Text ="ПРЕДУПРЕЖДЕНИЕ";
                    Sound = new Sound( SoundImages.WarningSound); Sound.Play();
                    break;
                 case  EventType.Error:
                    TitleLbl.Text ="ОШИБКА";
                    Sound = new Sound( SoundImages.ErrorSound); Sound.Play();
                    break;
            }
            PromptLbl.Text = txt;
            // The image index is the enum's integer value, so the image list must follow EventType
            // order.
            PictureBox.Image = ImageList.Images[(int)EventType];
            // Show is non-modal and returns at once; on a form that is already visible it only
            // refreshes the contents.
            this.Show();
        }
        // ********************************************************************
        public void Show( string txt, EventType EventType)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke needs a Delegate instance, so ShowProc is wrapped in the matching
                // private delegate type.
                ShowDelegate showDelegate = new ShowDelegate( ShowProc);
                object [] Params = { txt, EventType};
                // Returns at once; the form appears later on the UI thread. The array order must
                // match ShowDelegate's parameters.
                this.BeginInvoke( showDelegate, Params);
            }
            else ShowProc( txt, EventType);
        }
        // ********************************************************************
        public void Show( string txt)
        {
            // Without a type, the message is shown as an error.
            Show( txt, EventType.Error);
        }
        // ********************************************************************
        private void CancelBtn_Click(object sender, System.EventArgs e)
        {
            // Hide keeps the instance alive so later Show calls can reuse it.
            Hide();
        }
        // ********************************************************************
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Child controls are released by the base form through its Controls collection.
            base.Dispose( disposing );
        }

	
		#region
		/// <summary>
		/// Builds nested panels: a black 400x260 backdrop holds the white 392x252 panel at (4,4),
		/// which leaves a 4-pixel black border on each side (4+392+4 = 400). A 48-pixel blue strip
		/// across the top carries the title.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NotifyForm));
            this.PictureBox                 = new PictureBox();
            this.TitleLbl                   = new Label();
            this.WhitePanel                 = new System.Windows.Forms.Panel();
            this.CancelBtn                  = new ImageButton();
            this.PromptLbl                  = new System.Windows.Forms.Label();
            this.BluePanel                  = new System.Windows.Forms.Panel();
            this.BlackPanel                 = new System.Windows.Forms.Panel();
            this.WhitePanel.SuspendLayout();
            this.BluePanel.SuspendLayout();
            this.BlackPanel.SuspendLayout();
            this.SuspendLayout();
            this.PictureBox.BackColor       = System.Drawing.Color.White;
            this.PictureBox.Location        = new System.Drawing.Point(16, 64);
            this.PictureBox.Name            = "PictureBox";
            this.PictureBox.Size            = new System.Drawing.Size(64, 128);
            this.TitleLbl.BackColor         = System.Drawing.Color.Blue;
            this.TitleLbl.Font              = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TitleLbl.ForeColor         = System.Drawing.Color.White;
            this.TitleLbl.Location          = new System.Drawing.Point(16, 8);
            this.TitleLbl.Name              = "TitleLbl";
            this.TitleLbl.Size              = new System.Drawing.Size(352, 40);
            this.TitleLbl.Text              = "Title";
            this.WhitePanel.BackColor       = System.Drawing.Color.White;
            this.WhitePanel.Controls.Add( this.CancelBtn);
            this.WhitePanel.Controls.Add( this.PictureBox);
            this.WhitePanel.Controls.Add( this.PromptLbl);
            this.WhitePanel.Controls.Add( this.BluePanel);
            this.WhitePanel.Location        = new System.Drawing.Point(4, 4);
            this.WhitePanel.Name            = "WhitePanel";
            this.WhitePanel.Size            = new System.Drawing.Size(392, 252);
            this.CancelBtn.BackColor        = System.Drawing.Color.LightGray;
            this.CancelBtn.Caption          = "Закрыть";
            this.CancelBtn.DialogResult     = System.Windows.Forms.DialogResult.None;
            this.CancelBtn.Font             = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.CancelBtn.Gradient_Fill    = true;
            this.CancelBtn.Image            = ((System.Drawing.Image)(resources.GetObject("CancelBtn.Image")));
            this.CancelBtn.Location         = new System.Drawing.Point(119, 189);
            this.CancelBtn.Name             = "CancelBtn";
            this.CancelBtn.PressedBackColor = System.Drawing.Color.LightGray;
            this.CancelBtn.Size             = new System.Drawing.Size(165, 51);
            this.CancelBtn.Spacing          = 5;
            this.CancelBtn.StretchImage     = false;
            this.CancelBtn.TabIndex         = 4;
            this.CancelBtn.Click            += new System.EventHandler( this.CancelBtn_Click);
            this.PromptLbl.BackColor        = System.Drawing.Color.White;
            this.PromptLbl.Location         = new System.Drawing.Point(96, 64);
            this.PromptLbl.Name             = "PromptLbl";
            this.PromptLbl.Size             = new System.Drawing.Size(280, 112);
            this.PromptLbl.Text             = "Prompt";
            this.BluePanel.BackColor        = System.Drawing.Color.Blue;
            this.BluePanel.Controls.Add( this.TitleLbl);
            this.BluePanel.Location         = new System.Drawing.Point(0, 0);
            this.BluePanel.Name             = "BluePanel";
            this.BluePanel.Size             = new System.Drawing.Size(392, 48);
            this.BlackPanel.BackColor       = System.Drawing.Color.Black;
            this.BlackPanel.Controls.Add( this.WhitePanel);
            this.BlackPanel.Location        = new System.Drawing.Point(0, 0);
            this.BlackPanel.Name            = "BlackPanel";
            this.BlackPanel.Size            = new System.Drawing.Size(400, 260);
            this.AutoScaleDimensions        = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode              = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize                 = new System.Drawing.Size(400, 260);
            this.ControlBox                 = false;
            this.Controls.Add( this.BlackPanel);
            this.FormBorderStyle            = System.Windows.Forms.FormBorderStyle.None;
            this.Name                       = "NotifyForm";
            this.TopMost                    = true;
            this.WhitePanel.ResumeLayout(false);
            this.BluePanel.ResumeLayout(false);
            this.BlackPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
		#endregion
	}
}
