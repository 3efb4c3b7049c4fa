namespace EvmeNex
{
    partial class FastGrid
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.hScroll = new System.Windows.Forms.HScrollBar();
            this.vScroll = new System.Windows.Forms.VScrollBar();
            this.himageList = new System.Windows.Forms.ImageList();
            this.SuspendLayout();
            // 
            // hScroll
            // 
            this.hScroll.LargeChange = 1;
            this.hScroll.Location = new System.Drawing.Point(20, 63);
            this.hScroll.Name = "hScroll";
            this.hScroll.Size = new System.Drawing.Size(124, 20);
            this.hScroll.TabIndex = 0;
            this.hScroll.Visible = false;
            this.hScroll.ValueChanged += new System.EventHandler(this.hScroll_ValueChanged);
            // 
            // vScroll
            // 
            this.vScroll.LargeChange = 1;
            this.vScroll.Location = new System.Drawing.Point(0, 0);
            this.vScroll.Maximum = 10;
            this.vScroll.Minimum = 1;
            this.vScroll.Name = "vScroll";
            this.vScroll.Size = new System.Drawing.Size(20, 95);
            this.vScroll.TabIndex = 1;
            this.vScroll.Value = 1;
            this.vScroll.Visible = false;
            this.vScroll.ValueChanged += new System.EventHandler(this.vScroll_ValueChanged);
            // 
            // himageList
            // 
            this.himageList.ImageSize = new System.Drawing.Size(16, 16);
            this.himageList.Images.Clear();
            // 
            // FastGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.vScroll);
            this.Controls.Add(this.hScroll);
            this.Name = "FastGrid";
            this.Size = new System.Drawing.Size(150, 97);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.HScrollBar hScroll;
        private System.Windows.Forms.VScrollBar vScroll;
        private System.Windows.Forms.ImageList himageList;
    }
}
