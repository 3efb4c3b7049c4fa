/*
 * A Windows Forms main window that drives an HOBD connection and shows its state and log. The
 * constructor builds the chart, creates HOBD with the program folder and gives it the shared log
 * queue. Load then restores HOBD settings and copies the port into the port selector, and Closing
 * saves them. A UI timer polls HOBD on every tick: it shows a fatal error and disconnects, syncs
 * the status label and enabled states, and moves queued log items into EventList. The grid fetches
 * each cell's text from EventList through OnGetCellInfo, and PWChart draws the chart through an
 * off-screen bitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using EvmeNex;
using CustomFormsPDA;
using OBD;

namespace OBD_PDAScanner
{
	/// <summary>
	/// Main form: polls the HOBD connection on a UI timer, mirrors its state into the controls and
	/// drains the shared log queue into the event grid.
	/// </summary>
	public class MainFormPDAScanner : System.Windows.Forms.Form
	{
		#region Designer Windows Code
        /// <summary>
        /// Queue shared with HOBD, which writes into it; the form only reads it from the timer
        /// tick.
        /// </summary>
        private ThreadSafe.LogStorage Log = new ThreadSafe.LogStorage();
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem ExitItem;
		private System.Windows.Forms.TabPage LambdaPage;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage LogPage;
		private System.Windows.Forms.TabPage SettingsPage;
		private PWChart Chart;
		private LogEventList EventList;
		private EvmeNex.FastGrid EventsGrid;
        /// <summary>
        /// Set in the constructor; the timer ticks arrive through the message loop after the
        /// constructor returns, so every handler that reads OBD finds it assigned.
        /// </summary>
        private HOBD OBD;
        private Steema.TeeChart.Styles.Line LineSeries;
        readonly string ProgramDir;
        /// <summary>
        /// Read only by UpdateSeries to produce the chart's sample values.
        /// </summary>
        private System.Random r = new System.Random();
        /// <summary>
        /// Created in MainForm_Load, so it is null before Load; timer_Tick reaches it only after a
        /// fatal error, which needs a started connection.
        /// </summary>
        private CustomFormsPDA.NotifyForm NF;
        private Label StatusLbl;
        private System.Windows.Forms.Timer timer;
        private EvmeNex.GroupBox ConnectionSettingsGroup;
        public System.Windows.Forms.NumericUpDown PortUpDown;
        private System.Windows.Forms.Label PortLbl;
        private ImageButton ConnectBtn;
        private Panel ChartPanel;
        private ImageList EventImageList;
		private System.ComponentModel.IContainer components = null;
		#endregion


		public MainFormPDAScanner()
		{
			InitializeComponent();

            // Runs after InitializeComponent because the chart is added to ChartPanel, which only
            // exists from then on.
            InitChart();
            // Location is the file path of the executing assembly (CodeBase is a URI), so ProgramDir
            // is its folder with a trailing separator, passed to HOBD.
            ProgramDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + System.IO.Path.DirectorySeparatorChar;
            // Must exist before the first tick, since UpdateLog and the grid callback both read
            // it.
            EventList = new LogEventList();
            OBD = new HOBD(ProgramDir);
            // From here on HOBD writes into the same queue that UpdateLog drains.
            OBD.Log = Log;

		}

		private void ExitItem_Click(object sender, System.EventArgs e)
		{
			// Close raises Closing, so MainForm_Closing saves HOBD before the form goes away.
			Close();
		}

        private void PortUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The designer sets Maximum to 16 and leaves the default Minimum of 0, so the cast
            // yields a whole port number from 0 to 16.
            OBD.Params.PortNumber = (int)PortUpDown.Value;
        }

        private void ConnectBtn_Click(object sender, EventArgs e)
        {
            // Any state other than Disconnected, including Connecting, makes the button
            // disconnect.
            if (OBD.Status.State == HOBDState.Disconnected) Connect();
            else Disconnect();

        }

        private void Connect()
        {
            OBD.Connect();
        }

        private void Disconnect()
        {
            OBD.Disconnect();
        }

        /// <summary>
        /// Runs on the UI thread, so control updates here need no Invoke.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (OBD.Status.State != HOBDState.Disconnected)
            {
                // A fatal error is checked only while not disconnected, so it is shown once and
                // Disconnect stops it being reported again on the next tick.
                string err = OBD.FatalError;
                if (!string.IsNullOrEmpty(err))
                {
                    // Shown with the Error event type; the next line disconnects so the same error
                    // is not shown twice.
                    NF.Show(err, CustomFormsPDA.EventType.Error);
                    Disconnect();
                }
            }
            
            UpdateButtons();
            UpdateLog();
        }

        /// <summary>
        /// Each property is written only when it differs, so the once-per-tick call does not
        /// repaint unchanged controls.
        /// </summary>
        private void UpdateButtons()
        {
            string statestr = OBD.Status.StateStr;
        
            if (StatusLbl.Text != statestr) StatusLbl.Text = statestr;
            
            // The button is disabled while connecting, so a second Connect or Disconnect cannot
            // start mid-attempt.
            bool b = OBD.Status.State != HOBDState.Connecting;
            if (ConnectBtn.Enabled != b) ConnectBtn.Enabled = b;

            // The port can be changed only while disconnected, so PortNumber does not change under
            // an open connection.
            b = OBD.Status.State == HOBDState.Disconnected;
            if (PortUpDown.Enabled != b) PortUpDown.Enabled = b;
        }

        /// <summary>
        /// Fills the series with 100 random values in the range -1 to 1.
        /// </summary>
        private void UpdateSeries()
        {
            // BeginUpdate and EndUpdate group the 100 Adds into one change, and Repaint then draws
            // the result.
            LineSeries.BeginUpdate();
            
            LineSeries.Clear();
            double[] p = new double[100];
            for (int i = 0; i < p.Length; i++)
                p[i] = r.NextDouble()*2d - 1;

            for (int i = 0 ; i < p.Length  ; i++)
            {
                LineSeries.Add(p[i], Color.Yellow);
            }

            LineSeries.EndUpdate();
            LineSeries.Repaint();
        }

        private void InitChart()
        {
            Chart = new PWChart();
            LineSeries = new Steema.TeeChart.Styles.Line(Chart.Chart);
            
            // ColorEach is set to true again further down, so each point keeps the yellow colour
            // passed to Add.
            LineSeries.ColorEach = false; 
            LineSeries.Color = Color.Yellow;
            Chart.Location = new Point(0, 0);
            Chart.Series.Add(LineSeries); 

            Chart.Axes.Left.Labels.Font.Size = 6;
            Chart.Axes.Bottom.Labels.Font.Size = 6;
            Chart.Size = new Size(224, 168);
            // Fill docking overrides the explicit Size once the chart is inside ChartPanel, so the
            // chart follows the panel's size.
            Chart.Dock = DockStyle.Fill;
            LineSeries.Marks.Visible = false;
            Chart.Aspect.View3D = false;
            Chart.Axes.Left.Title.Visible = false; 
            Chart.Axes.Bottom.Labels.Style = Steema.TeeChart.AxisLabelStyle.Auto;

            
            LineSeries.ColorEach = true;
            Chart.Panel.MarginLeft = 0;
            Chart.Panel.MarginBottom = 0;
            Chart.GetAxisLabel +=new Steema.TeeChart.Pocket.GetAxisLabelEventHandler(Chart_GetAxisLabel);
            ChartPanel.Controls.Add(Chart);

            Chart.Legend.Visible = false;
            Chart.Panel.Color = Color.Gray;



            Chart.Header.Text = "Кол-во в мин";
            Chart.Header.Visible = false;
          
        }

        void Chart_GetAxisLabel(object sender, Steema.TeeChart.Pocket.GetAxisLabelEventArgs e)
        {
            if (sender == Chart.Axes.Bottom)
            {
                try
                {
                }
                catch { e.LabelText = ""; }
            }
        }
	
        /// <summary>
        /// Row 0 is the header; data row n shows EventList entry n - 1, newest first, since
        /// AddRecord inserts at index 0.
        /// </summary>
        private void EventsGrid_OnGetCellInfo(FastCell FastCell)
        {
            FastCell.FontStyle = FontStyle.Regular;
            // Row 0 is the header row; columns 0 and 1 get their fixed titles and any other column
            // keeps no text.
            if (FastCell.Row == 0)
            {
                FastCell.Aligment = Aligment.Center;
                switch (FastCell.Col)
                {
                    case 0:  FastCell.Text = "Время"; break;
                    case 1:  FastCell.Text = "Событие"; break;
                    default: break;
                }
            }
            else
            {
                FastCell.Aligment = Aligment.Left;
                FastCell.BackColor = EventsGrid.BackColor;
                FastCell.ForeColor = EventsGrid.ForeColor;

                // For example, grid row 1 maps to EventList[0], the newest event, and row 2 to the
                // one before it.
                int i = FastCell.Row - 1;

                // The grid may ask for a row past the list end, so those cells are blanked.
                if (i < EventList.Count)
                {
                    LogEventList.LogEvent ev = EventList[i];
                    // An event with fewer strings than columns leaves the extra columns empty.
                    string str = FastCell.Col < ev.LogStrings.Length ? ev.LogStrings[FastCell.Col] : "";
                    FastCell.ForeColor = ev.LogColor;
                    FastCell.FontStyle = ev.Style;
                    FastCell.Text = str;
                }
                else FastCell.Text = "";

            }


        }

        private void UpdateLog()
        {
            bool b = false;
            // Drains every queued item in one tick; the grid is refreshed once afterwards rather
            // than per item.
            while (Log.LogCount > 0)
            {
                // The loop needs each read of LogItems to take one item off the queue; otherwise
                // LogCount would never reach zero.
                EventList.AddRecord(Log.LogItems);
                b = true;
            }

            // b stays false when the queue was empty, so an idle tick leaves the grid alone.
            if (b) UpdateEventGrid();
        }

        /// <summary>
        /// Setting RowCount redraws the grid; if the count is unchanged the new content still needs
        /// a Refresh.
        /// </summary>
        private void UpdateEventGrid()
        {
            // One extra row holds the header; for example, 3 events give RowCount 4.
            if (EventsGrid.RowCount != (EventList.Count + 1)) EventsGrid.RowCount = EventList.Count + 1;
            else EventsGrid.Refresh();

        }

        /// <summary>
        /// OBD.Load must run before the port value is read back; setting PortUpDown.Value fires
        /// ValueChanged, which writes the same number back to Params.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            OBD.Load();

            // Built here rather than in the constructor; it gets EventImageList, which
            // InitializeComponent filled with three images.
            NF = new CustomFormsPDA.NotifyForm(EventImageList);

            PortUpDown.Value = OBD.Params.PortNumber;
        }

        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing runs before disposal, so HOBD still exists when Save is called.
            OBD.Save();
        }



		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, and only then are the designer
			// components released.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFormPDAScanner));
            EvmeNex.Header Header1 = new EvmeNex.Header();
            EvmeNex.Header Header2 = new EvmeNex.Header();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.ExitItem = new System.Windows.Forms.MenuItem();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.LambdaPage = new System.Windows.Forms.TabPage();
            this.ChartPanel = new System.Windows.Forms.Panel();
            this.SettingsPage = new System.Windows.Forms.TabPage();
            this.ConnectionSettingsGroup = new EvmeNex.GroupBox();
            this.ConnectBtn = new EvmeNex.ImageButton();
            this.PortUpDown = new System.Windows.Forms.NumericUpDown();
            this.PortLbl = new System.Windows.Forms.Label();
            this.LogPage = new System.Windows.Forms.TabPage();
            this.EventsGrid = new EvmeNex.FastGrid();
            this.StatusLbl = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer();
            this.EventImageList = new System.Windows.Forms.ImageList();
            this.tabControl.SuspendLayout();
            this.LambdaPage.SuspendLayout();
            this.SettingsPage.SuspendLayout();
            this.ConnectionSettingsGroup.SuspendLayout();
            this.LogPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.ExitItem);
            // 
            // ExitItem
            // 
            this.ExitItem.Text = "Выход";
            this.ExitItem.Click += new System.EventHandler(this.ExitItem_Click);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.LambdaPage);
            this.tabControl.Controls.Add(this.SettingsPage);
            this.tabControl.Controls.Add(this.LogPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.None;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(497, 505);
            this.tabControl.TabIndex = 0;
            // 
            // LambdaPage
            // 
            this.LambdaPage.Controls.Add(this.ChartPanel);
            this.LambdaPage.Location = new System.Drawing.Point(0, 0);
            this.LambdaPage.Name = "LambdaPage";
            this.LambdaPage.Size = new System.Drawing.Size(497, 461);
            this.LambdaPage.Text = "O2";
            // 
            // ChartPanel
            // 
            this.ChartPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChartPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.ChartPanel.Location = new System.Drawing.Point(7, 7);
            this.ChartPanel.Name = "ChartPanel";
            this.ChartPanel.Size = new System.Drawing.Size(483, 350);
            // 
            // SettingsPage
            // 
            this.SettingsPage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.SettingsPage.Controls.Add(this.ConnectionSettingsGroup);
            this.SettingsPage.Location = new System.Drawing.Point(0, 0);
            this.SettingsPage.Name = "SettingsPage";
            this.SettingsPage.Size = new System.Drawing.Size(497, 461);
            this.SettingsPage.Text = "Настройки";
            // 
            // ConnectionSettingsGroup
            // 
            this.ConnectionSettingsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectionSettingsGroup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ConnectionSettingsGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ConnectionSettingsGroup.Controls.Add(this.ConnectBtn);
            this.ConnectionSettingsGroup.Controls.Add(this.PortUpDown);
            this.ConnectionSettingsGroup.Controls.Add(this.PortLbl);
            this.ConnectionSettingsGroup.FFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.ConnectionSettingsGroup.FForeColor = System.Drawing.Color.Navy;
            this.ConnectionSettingsGroup.Location = new System.Drawing.Point(9, 15);
            this.ConnectionSettingsGroup.Name = "ConnectionSettingsGroup";
            this.ConnectionSettingsGroup.Size = new System.Drawing.Size(481, 88);
            this.ConnectionSettingsGroup.TText = "Подключение";
            // 
            // ConnectBtn
            // 
            this.ConnectBtn.BackColor = System.Drawing.Color.LightGray;
            this.ConnectBtn.Caption = "";
            this.ConnectBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ConnectBtn.Gradient_Fill = true;
            this.ConnectBtn.Image = ((System.Drawing.Image)(resources.GetObject("ConnectBtn.Image")));
            this.ConnectBtn.ImageIndex = -1;
            this.ConnectBtn.ImageList = null;
            this.ConnectBtn.Location = new System.Drawing.Point(303, 30);
            this.ConnectBtn.Name = "ConnectBtn";
            this.ConnectBtn.PressedBackColor = System.Drawing.Color.LightGray;
            this.ConnectBtn.Size = new System.Drawing.Size(48, 45);
            this.ConnectBtn.Spacing = 5;
            this.ConnectBtn.StretchImage = true;
            this.ConnectBtn.TabIndex = 63;
            this.ConnectBtn.Click += new System.EventHandler(this.ConnectBtn_Click);
            // 
            // PortUpDown
            // 
            this.PortUpDown.BackColor = System.Drawing.SystemColors.Info;
            this.PortUpDown.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.PortUpDown.Location = new System.Drawing.Point(113, 36);
            this.PortUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.PortUpDown.Name = "PortUpDown";
            this.PortUpDown.Size = new System.Drawing.Size(183, 33);
            this.PortUpDown.TabIndex = 61;
            this.PortUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PortUpDown.ValueChanged += new System.EventHandler(this.PortUpDown_ValueChanged);
            // 
            // PortLbl
            // 
            this.PortLbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.PortLbl.ForeColor = System.Drawing.Color.Navy;
            this.PortLbl.Location = new System.Drawing.Point(12, 36);
            this.PortLbl.Name = "PortLbl";
            this.PortLbl.Size = new System.Drawing.Size(95, 34);
            this.PortLbl.Text = "Bt порт";
            // 
            // LogPage
            // 
            this.LogPage.Controls.Add(this.EventsGrid);
            this.LogPage.Location = new System.Drawing.Point(0, 0);
            this.LogPage.Name = "LogPage";
            this.LogPage.Size = new System.Drawing.Size(489, 467);
            this.LogPage.Text = "Лог";
            // 
            // EventsGrid
            // 
            this.EventsGrid.AdditionalInfoSize = 0;
            this.EventsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EventsGrid.AutoCellWidth = true;
            this.EventsGrid.BackColor = System.Drawing.SystemColors.Window;
            this.EventsGrid.ColCount = 2;
            Header1.Width = 100;
            Header2.Width = 100;
            this.EventsGrid.Columns.AddRange(new EvmeNex.Header[] {
            Header1,
            Header2});
            this.EventsGrid.FixedBackColor = System.Drawing.Color.LightGray;
            this.EventsGrid.FixedColCount = 0;
            this.EventsGrid.FixedFont = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.EventsGrid.FixedForeColor = System.Drawing.Color.Black;
            this.EventsGrid.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular);
            this.EventsGrid.LineColor = System.Drawing.Color.Gray;
            this.EventsGrid.Location = new System.Drawing.Point(3, 3);
            this.EventsGrid.Name = "EventsGrid";
            this.EventsGrid.ResizeColor = System.Drawing.Color.LightSkyBlue;
            this.EventsGrid.RowCount = 1;
            this.EventsGrid.SelectedBackColor = System.Drawing.Color.LightBlue;
            this.EventsGrid.SelectedIndex = -1;
            this.EventsGrid.Size = new System.Drawing.Size(483, 461);
            this.EventsGrid.TabIndex = 0;
            this.EventsGrid.OnGetCellInfo += new EvmeNex.FastGrid.EventGetCellInfo(this.EventsGrid_OnGetCellInfo);
            // 
            // StatusLbl
            // 
            this.StatusLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StatusLbl.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.StatusLbl.ForeColor = System.Drawing.Color.Navy;
            this.StatusLbl.Location = new System.Drawing.Point(3, 508);
            this.StatusLbl.Name = "StatusLbl";
            this.StatusLbl.Size = new System.Drawing.Size(491, 28);
            this.StatusLbl.Text = "Состояние";
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // EventImageList
            // 
            this.EventImageList.ImageSize = new System.Drawing.Size(32, 64);
            this.EventImageList.Images.Clear();
            this.EventImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.EventImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.EventImageList.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            // 
            // MainFormPDAScanner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(497, 536);
            this.Controls.Add(this.StatusLbl);
            this.Controls.Add(this.tabControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 52);
            this.Menu = this.mainMenu1;
            this.Name = "MainFormPDAScanner";
            this.Text = "H OBD";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.tabControl.ResumeLayout(false);
            this.LambdaPage.ResumeLayout(false);
            this.SettingsPage.ResumeLayout(false);
            this.ConnectionSettingsGroup.ResumeLayout(false);
            this.LogPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

    }


    /// <summary>
    /// TeeChart control that draws through a cached bitmap, rebuilt after each resize.
    /// </summary>
    public class PWChart : Steema.TeeChart.Pocket.TChart
    {
        private Bitmap bmp = null;
        /// <summary>
        /// Draws into bmp; a null g is the sign that the bitmap must be rebuilt before the next
        /// paint.
        /// </summary>
        Graphics g = null;
        private void CreateBMP()
        {
            if (bmp != null) bmp.Dispose();
            if (g != null) bmp.Dispose();
            // The bitmap takes the control's size at that moment; filling a 483 by 350 ChartPanel
            // gives a 483 by 350 bitmap.
            bmp = new Bitmap(Width, Height);
            g = Graphics.FromImage(bmp);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The next paint makes the bitmap again at the new size.
            if (g != null) g.Dispose();
            // Clearing g rather than only disposing it is what makes OnPaint call CreateBMP again.
            g = null;
        }
        /// <summary>
        /// Draws the chart into an off-screen bitmap and copies it to the screen in one step.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Any exception during painting is caught and dropped, so that paint leaves the screen
            // unchanged rather than stopping the program.
            try
            {
                // The bitmap is created on the first paint after a resize, at the size the
                // control has then.
                if ( g == null) CreateBMP();
                g.Clear(BackColor);
                // The base chart paints into these arguments, so it draws onto the bitmap through
                // g and keeps the original clip rectangle.
                PaintEventArgs pea = new PaintEventArgs(g, e.ClipRectangle);
                Graphics oldg = e.Graphics;
          
                base.OnPaint(pea);
                // The whole bitmap is copied to the screen at the top-left corner in one call,
                // which avoids drawing the chart in visible steps.
                oldg.DrawImage(bmp, 0, 0);
                GC.SuppressFinalize(pea);
       
                pea = null;
            }

            catch
            {
            }
        }
    }
}
