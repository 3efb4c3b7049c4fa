/*
 * Shows the 64 bits of the OBD status flags as an 8 by 8 grid of lamps, one row per byte and one
 * column per bit. A 250 ms timer checks whether a repaint is due: either NeedUpdate was set from
 * outside or OBD.Status reports new flags. The grid's cell callback then fills in the headers, the
 * flag names and the green or grey colours from OBD.Status.Flags. When the user closes the form it
 * is only hidden, so the same instance and its OBD reference can be shown again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using OBD;
using ThreadSafe;
using EvmeNex;

namespace OBD_PCScanner
{
    public class LampsForm : Form
    {
        private FastGrid FGridFlagsLamps;
        private Timer timer;
        private System.ComponentModel.IContainer components = null;

        public HOBD OBD = null;
        public bool NeedUpdate = false;

        private readonly ulong[] EnumValues;

        public LampsForm()
        {
            InitializeComponent();
            Array arr = Enum.GetValues(typeof(HOBDFlags));
            EnumValues = new ulong[arr.Length];
            for (int i = 0; i < arr.Length; i++) EnumValues[i] = (ulong)((HOBDFlags)arr.GetValue(i));

        }

        private void timer_Tick(object sender, EventArgs e)
        {
            UpdateLamps();
        } // timer_Tick 

        /// <summary>
        /// Проверяет OBD и обновляет индикаторы
        /// </summary>
        private void UpdateLamps()
        {
            if (OBD == null) return;
            // Repaints only when something has changed, so the 250 ms tick costs nothing while the
            // flags stay the same; callers set NeedUpdate to force one repaint, for example after
            // assigning OBD.
            if (NeedUpdate || ((OBD.Status.ChStateFlag & ChangeStateFlag.NewFlags) != 0))
                UpdateFlagsLamps();
        } // UpdateLamps

        private void UpdateFlagsLamps()
        {
            // Cleared before the refresh so that a later request is not lost; the refresh itself
            // fills in cell contents through FGridFlagsLamps_OnGetCellInfo.
            NeedUpdate = false;
            FGridFlagsLamps.Refresh();
        }

        private void FGridFlagsLamps_OnGetCellInfo(FastCell FastCell)
        {
            if (FastCell == null) return;
            int col = FastCell.Col;
            int row = FastCell.Row;
            FastCell.Text = "";
            // Row 0 is the fixed bit header, so columns 1..8 show "b:0".."b:7".
            if (row == 0)
            {
                if (col != 0) FastCell.Text = "b:" + (col - 1);
                return;
            }
            if (col == 0)
            {
                // Column 0 labels each byte row, e.g. row 1 gives "F1 08" and row 8 gives "F8 0F",
                // since the hex part is row + 7.
                FastCell.Text = String.Format("F{0} {1}", row, (row + 7).ToString("X2"));
                return;
            }
            if (OBD != null)
            {
                // Maps a data cell to its bit number, so rows 1..8 and columns 1..8 cover bits
                // 0..63; e.g. row 3, col 5 gives 2*8 + 4 = 20, so the mask is 1 << 20.
                byte mask_num = (byte)((row - 1) * 8 + (col - 1));
                ulong mask_off = 1ul << mask_num;

                bool Valid = true;
                // Only bits set in HOBDFlags.AllOn get a flag name; the others still show their
                // colour.
                if (((ulong)HOBDFlags.AllOn & mask_off) == 0) Valid = false;

                FastCell.Text = Valid ? ((HOBDFlags)mask_off).ToString() : "";
                // A set bit lights the cell green and a clear bit greys it, whether or not the bit
                // has a name.
                if ((((ulong)OBD.Status.Flags) & mask_off) != 0ul)
                    FastCell.BackColor = Color.Green;
                else
                    FastCell.BackColor = Color.LightGray;
            }
        }

        private void LampsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is turned into Hide; other reasons, such as application shutdown,
            // still close and dispose the form.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LampsForm));
            FGridFlagsLamps = new EvmeNex.FastGrid();
            timer = new Timer(components);
            this.SuspendLayout();
            // 
            // FGridFlagsLamps
            // 
            this.FGridFlagsLamps.AutoCellWidth = true;
            this.FGridFlagsLamps.BackColor = System.Drawing.SystemColors.Window;
            this.FGridFlagsLamps.CellBackColor = System.Drawing.Color.White;
            this.FGridFlagsLamps.CellColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.CellFont = new System.Drawing.Font("Tahoma", 8F);
            this.FGridFlagsLamps.CellStyle = ((EvmeNex.FastGrid.EdgeStyles)(8));
            this.FGridFlagsLamps.ColCount = 9;
            this.FGridFlagsLamps.ColumnsHeight.AddRange(new EvmeNex.VertHeaders[] {
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 },
            new EvmeNex.VertHeaders { Height = 20 }});
            this.FGridFlagsLamps.ColumnsWidth.AddRange(new EvmeNex.Header[] {
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 },
            new EvmeNex.Header { Width = 40 }});
            this.FGridFlagsLamps.Cursor = System.Windows.Forms.Cursors.Default;
            this.FGridFlagsLamps.DefaultCellHeight = 20;
            this.FGridFlagsLamps.DefaultCellWidth = 40;
            this.FGridFlagsLamps.Dock = DockStyle.Fill;
            this.FGridFlagsLamps.EnableHorizontalResize = true;
            this.FGridFlagsLamps.EnableVerticalResize = true;
            this.FGridFlagsLamps.FixedColCount = 1;
            this.FGridFlagsLamps.FixedHBackColor = System.Drawing.Color.LightGray;
            this.FGridFlagsLamps.FixedRowCount = 1;
            this.FGridFlagsLamps.FixedVBackColor = System.Drawing.Color.LightGray;
            this.FGridFlagsLamps.HCellStyle = ((EvmeNex.FastGrid.EdgeStyles)(5));
            this.FGridFlagsLamps.HorColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.HorFixedFont = new System.Drawing.Font("Tahoma", 10F);
            this.FGridFlagsLamps.LineColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.Location = new System.Drawing.Point(0, 0);
            this.FGridFlagsLamps.MinRefreshInterval = 100;
            this.FGridFlagsLamps.MySelectedIndex = -1;
            this.FGridFlagsLamps.Name = "FGridFlagsLamps";
            this.FGridFlagsLamps.ResizeColor = System.Drawing.Color.LightSkyBlue;
            this.FGridFlagsLamps.RowCount = 9;
            this.FGridFlagsLamps.SelectedBackColor = System.Drawing.Color.LightGray;
            this.FGridFlagsLamps.SelectedIndex = -2;
            this.FGridFlagsLamps.Size = new System.Drawing.Size(596, 242);
            this.FGridFlagsLamps.TabIndex = 0;
            this.FGridFlagsLamps.VCellStyle = ((EvmeNex.FastGrid.EdgeStyles)(5));
            this.FGridFlagsLamps.VertColor = System.Drawing.Color.Black;
            this.FGridFlagsLamps.VertFixedFont = new System.Drawing.Font("Tahoma", 10F);
            this.FGridFlagsLamps.OnGetCellInfo += new FastGrid.EventGetCellInfo(FGridFlagsLamps_OnGetCellInfo);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 250;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // LampsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 242);
            this.Controls.Add(this.FGridFlagsLamps);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LampsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Лампы";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LampsForm_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
