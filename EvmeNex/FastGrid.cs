/*
 * Implements a double-buffered WinForms grid control with one fixed header row, optional fixed
 * left columns, scrollbars, and a band of extra rows drawn under the selected row. The row and
 * column counts size a two-dimensional cell array and the column header collection. Every paint
 * draws into an offscreen bitmap, which is then copied inside a border. Before each cell is drawn,
 * OnGetCellInfo lets the owner fill in its text, colors and images. Mouse handlers turn presses
 * into a selected row and column, a column resize, or click events. Brushes, pens and fonts are
 * created lazily and dropped when their color or font changes, and auto cell width grows columns
 * during a paint and then paints again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;


namespace EvmeNex
{
    public partial class FastGrid : System.Windows.Forms.UserControl
    {

        /* Constante Globale Pentru Fix Cells */
        private const int FixedRows = 1;

        #region Decarari Evenimente
        /// <summary>
        /// Raised for each cell just before it is painted, after its back and fore colors have been
        /// reset to the grid defaults. A handler can set text, colors, images and style for that
        /// paint. It is not raised while a column is being resized.
        /// </summary>
        public delegate void EventGetCellInfo(FastCell FastCell);
        public event EventGetCellInfo OnGetCellInfo;

        /// <summary>
        /// Raised from OnDoubleClick with the row and column recorded by the last mouse-down. It
        /// fires only when that press landed on a cell and the pointer has not since moved more
        /// than 10 pixels; row 0 is the header row.
        /// </summary>
        public delegate void EventMouseDblClick(int Row, int Col);
        public event EventMouseDblClick OnMouseDblClick;

        /// <summary>
        /// Raised from OnClick under the same rule as OnMouseDblClick, with the row and column
        /// stored by OnMouseDown.
        /// </summary>
        public delegate void EventMouseClick(int Row, int Col);
        public event EventMouseClick OnMouseClick;

        /// <summary>
        /// Being private with new, these hide the inherited Click and DoubleClick members when the
        /// control is used through the FastGrid type; cell clicks are reported through OnMouseClick
        /// and OnMouseDblClick instead.
        /// </summary>
        private new event EventHandler Click;
        private new event EventHandler DoubleClick;
        #endregion

        /// <summary>
        /// Assigning Font here runs the overridden setter, which measures character widths into
        /// WidthFont and WidthBoldFont. If those stayed 0, the auto cell width estimate would be 0
        /// for every text and would never widen a column.
        /// </summary>
        public FastGrid()
        {
            InitializeComponent();
            m_columns = new HeaderCollection();
            this.Font = new System.Drawing.Font("Tahoma", 6, FontStyle.Regular);
        }

        #region Variabile
        /// <summary>
        /// Column headers indexed by column; their Width values drive hit testing, layout and
        /// painting. ResizeHeader adds or removes entries to match ColCount whenever it runs.
        /// </summary>
        private HeaderCollection m_columns = new HeaderCollection();
        /// <summary>
        /// Indexed [row, column], with row 0 as the header row. ResizeCellArray rebuilds it when
        /// the counts change and keeps the existing cells that still fit.
        /// </summary>
        protected FastCell[,] CellsArray;
        /// <summary>
        /// Color-key attributes for drawing cell images; they are disposed and recreated for each
        /// image so the key matches that image's top-left pixel.
        /// </summary>
        private ImageAttributes imageAttr = new ImageAttributes();
        /// <summary>
        /// SelectedIndex as of the last paint, with -1 meaning no selection. OnPaint compares it
        /// with SelectedIndex: equal values give a full repaint, different ones give a repaint of
        /// only the rows the selection change touched.
        /// </summary>
        private int oldSelectedIndex = -1;

        /// <summary>
        /// Creates the collection on demand if it is null, so callers never get null.
        /// </summary>
        public HeaderCollection Columns
        {
            get
            {
                if (m_columns == null)
                    m_columns = new HeaderCollection();
                return m_columns;
            }
        }

        /// <summary>
        /// Image source for cell ImageIndex and GetImage values. Setting it replaces the list
        /// created in InitializeComponent.
        /// </summary>
        public ImageList ImageList
        {
            get { return himageList; }
            set { himageList = value; }
        }

        /* Culoarile */
        private Brush fForeColorBrush;
        private Brush fBackColorBrush;
        private Brush fResizeColorBrush = null;
        private Color hResizeColor = System.Drawing.Color.LightSkyBlue;
        /// <summary>
        /// Created on first use from ResizeColor. The setter disposes it and clears the field, so
        /// the next paint builds a brush in the new color; the other lazy brushes and pens below
        /// follow the same pattern.
        /// </summary>
        protected Brush ResizeColorBrush
        {
            get
            {
                if (fResizeColorBrush == null)
                    fResizeColorBrush = new SolidBrush(this.ResizeColor);
                return fResizeColorBrush;
            }
        }
        /// <summary>
        /// Fill color of the header and data cells of the column being resized. Unlike
        /// FixedForeColor, the setter does not repaint, so the change shows on the next paint.
        /// </summary>
        public Color ResizeColor
        {
            get
            {
                return (hResizeColor);
            }
            set
            {
                hResizeColor = value;
                if (fResizeColorBrush != null)
                {
                    fResizeColorBrush.Dispose();
                    fResizeColorBrush = null;
                }
            }

        }

        private Brush fSelectedBackColorBrush = null;
        private Color hSelectedBackColor = System.Drawing.Color.LightBlue;
        /// <summary>
        /// Used for the selected row's cells and for the additional info band under it.
        /// </summary>
        protected Brush SelectedBackColorBrush
        {
            get
            {
                if (fSelectedBackColorBrush == null)
                    fSelectedBackColorBrush = new SolidBrush(this.SelectedBackColor);
                return fSelectedBackColorBrush;
            }
        }
        /// <summary>
        /// The setter does not repaint. PaintCell treats Color.Transparent as "no selection color"
        /// and then draws selected cells with their own back color.
        /// </summary>
        public Color SelectedBackColor
        {
            get
            {
                return (hSelectedBackColor);
            }
            set
            {
                hSelectedBackColor = value;
                if (fSelectedBackColorBrush != null)
                {
                    fSelectedBackColorBrush.Dispose();
                    fSelectedBackColorBrush = null;
                }
            }

        }

        /* Font-ul */
        private System.Collections.Generic.List<System.Drawing.Font> FontList =
            new System.Collections.Generic.List<System.Drawing.Font>();
        /// <summary>
        /// Returns a font with the grid font's family and size in the requested style. One font per
        /// style is cached in FontList, so repeated paints reuse it; the Font setter disposes and
        /// clears the cache.
        /// </summary>
        protected System.Drawing.Font GetFont(System.Drawing.FontStyle fs)
        {
            System.Drawing.Font tmpFont = null;
            foreach (System.Drawing.Font fnt in FontList)
                if (fnt != null)
                    if (fnt.Style == fs)
                        tmpFont = fnt;
            if (tmpFont == null)
            {
                tmpFont = new Font(hFont.Name, hFont.Size, fs);
                FontList.Add(tmpFont);
            }
            return (tmpFont);
        }
        private System.Collections.Generic.List<System.Drawing.Font> FixedFontList =
            new System.Collections.Generic.List<System.Drawing.Font>();

        /// <summary>
        /// Same cache as GetFont, built from FixedFont. PaintHeaderCell also uses it to tell
        /// whether a header cell's font is the cached fixed font, which decides whether the
        /// character-width estimate applies.
        /// </summary>
        private System.Drawing.Font GetFixedFont(System.Drawing.FontStyle fs)
        {
            System.Drawing.Font tmpFont = null;
            foreach (System.Drawing.Font fnt in FixedFontList)
                if (fnt != null)
                    if (fnt.Style == fs)
                        tmpFont = fnt;
            if (tmpFont == null)
            {
                tmpFont = new Font(hFixedFont.Name, hFixedFont.Size, fs);
                FixedFontList.Add(tmpFont);
            }
            return (tmpFont);
        }

        /// <summary>
        /// Stores the font in hFont without passing it to the base property, and ignores null. The
        /// setter drops the cached style fonts, then measures "V" in regular and bold. Those widths
        /// times the text length give the auto cell width estimate, e.g. a 7-pixel "V" and 12
        /// characters estimate 84 pixels.
        /// </summary>
        public override Font Font
        {
            get
            {
                return (hFont);
            }
            set
            {
                if (value != null)
                {
                    hFont = value;
                    foreach (System.Drawing.Font fnt in FontList)
                        fnt.Dispose();
                    FontList.Clear();

                    // A 1-pixel-high scratch bitmap supplies a Graphics for MeasureString outside
                    // of a paint; it and the temporary fonts are disposed right after measuring.
                    System.Drawing.Bitmap bitmap;
                    System.Drawing.Graphics gr;
                    bitmap = new Bitmap(100, 1);
                    gr = System.Drawing.Graphics.FromImage(bitmap);

                    //retain the same size and family name specified by the control's font
                    Font MyFont = new Font(this.Font.Name, this.Font.Size, FontStyle.Regular);
                    Font MyFont2 = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    // The cast truncates, e.g. a measured 7.8 becomes 7, so long texts can be
                    // estimated a few pixels short.
                    WidthFont = (int)(gr.MeasureString("V", MyFont).Width);
                    WidthBoldFont = (int)(gr.MeasureString("V", MyFont2).Width);
                    bitmap.Dispose();
                    gr.Dispose();
                    MyFont.Dispose();
                    MyFont2.Dispose();
                    this.Refresh();
                }
            }
        }

        private Font hFont = new System.Drawing.Font("Tahoma", 6, FontStyle.Regular);
        private Font hFixedFont = new System.Drawing.Font("Tahoma", 6, FontStyle.Regular);
        /// <summary>
        /// Font for header and fixed-column cells. Like Font, the setter clears the style cache,
        /// measures "V" in regular and bold into WidthFixedFont and WidthFixedBoldFont for the
        /// header width estimate, and repaints.
        /// </summary>
        public Font FixedFont
        {
            get
            {
                return (hFixedFont);
            }
            set
            {
                hFixedFont = value;
                FixedFontList.Clear();
                /* Recalculare pentru WordWarp */
                System.Drawing.Bitmap bitmap;
                System.Drawing.Graphics gr;
                bitmap = new Bitmap(100, 1);
                gr = System.Drawing.Graphics.FromImage(bitmap);

                //retain the same size and family name specified by the control's font
                Font MyFont = new Font(this.FixedFont.Name, this.FixedFont.Size,
                    FontStyle.Regular);
                Font MyFont2 = new Font(this.FixedFont.Name, this.FixedFont.Size,
                          FontStyle.Bold);
                WidthFixedFont = (int)(gr.MeasureString("V", MyFont).Width);
                WidthFixedBoldFont = (int)(gr.MeasureString("V", MyFont2).Width);
                bitmap.Dispose();
                gr.Dispose();
                MyFont.Dispose();
                MyFont2.Dispose();
                this.Refresh();
            }
        }
        private Brush fFixedColorBrush = null;
        private Color hFixedForeColor = Color.Black;
        /// <summary>
        /// Brush in FixedForeColor, recreated lazily after the color changes.
        /// </summary>
        protected Brush FixedColorBrush
        {
            get
            {
                if (fFixedColorBrush == null)
                    fFixedColorBrush = new SolidBrush(this.FixedForeColor);
                return fFixedColorBrush;
            }
        }
        /// <summary>
        /// Default fore color of header and fixed-column cells; PaintHeaderCell resets each such
        /// cell to it before raising OnGetCellInfo. The setter repaints.
        /// </summary>
        public Color FixedForeColor
        {
            get
            {
                return (hFixedForeColor);
            }
            set
            {
                hFixedForeColor = value;
                if (fFixedColorBrush != null)
                {
                    fFixedColorBrush.Dispose();
                    fFixedColorBrush = null;
                }

                this.Refresh();
            }

        }

        private Brush fFixedBackColorBrush = null;
        private Color hFixedBackColor = Color.LightGray;
        protected Brush FixedBackColorBrush
        {
            get
            {
                if (fFixedBackColorBrush == null)
                    fFixedBackColorBrush = new SolidBrush(this.FixedBackColor);
                return fFixedBackColorBrush;
            }
        }
        /// <summary>
        /// Default back color of header cells. PaintAdvancedInfo also fills the fixed-column strip
        /// beside the additional info band with it. The setter repaints.
        /// </summary>
        public Color FixedBackColor
        {
            get
            {
                return (hFixedBackColor);
            }
            set
            {
                hFixedBackColor = value;
                if (fFixedBackColorBrush != null)
                {
                    fFixedBackColorBrush.Dispose();
                    fFixedBackColorBrush = null;
                }

                this.Refresh();
            }

        }

        private Color hLineColor = Color.Gray;
        private Pen fLineColorPen1 = null;
        private Pen fLineColorPen2 = null;
        /// <summary>
        /// One-pixel pen for ordinary cell edges.
        /// </summary>
        protected Pen LineColorPen1
        {
            get
            {
                if (fLineColorPen1 == null)
                    fLineColorPen1 = new Pen(this.LineColor);
                return fLineColorPen1;
            }
        }
        /// <summary>
        /// Two-pixel pen for header-row edges and for the frame around the selected row and its
        /// band.
        /// </summary>
        protected Pen LineColorPen2
        {
            get
            {
                if (fLineColorPen2 == null)
                    fLineColorPen2 = new Pen(this.LineColor, 2.0f);
                return fLineColorPen2;
            }
        }
        /// <summary>
        /// Drops both pens so each is rebuilt in the new color, then repaints.
        /// </summary>
        public Color LineColor
        {
            get
            {
                return (hLineColor);
            }
            set
            {
                hLineColor = value;
                if (fLineColorPen1 != null)
                {
                    fLineColorPen1.Dispose();
                    fLineColorPen1 = null;
                }
                if (fLineColorPen2 != null)
                {
                    fLineColorPen2.Dispose();
                    fLineColorPen2 = null;
                }

                this.Refresh();
            }

        }

        /// <summary>
        /// Shared brush for text whose color equals the grid ForeColor; PaintCellText makes and
        /// disposes a temporary brush for any other color.
        /// </summary>
        protected System.Drawing.Brush ForeColorBrush
        {
            get
            {
                if (fForeColorBrush == null)
                    fForeColorBrush = new SolidBrush(this.ForeColor);
                return fForeColorBrush;
            }
        }

        /// <summary>
        /// Keeps the value in the base property and drops the cached brush; no repaint is requested
        /// here.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (fForeColorBrush != null)
                {
                    fForeColorBrush.Dispose();
                    fForeColorBrush = null;
                }
            }

        }

        /// <summary>
        /// Fills cells whose back color equals the grid BackColor, and blanks leftover band area
        /// below the last row.
        /// </summary>
        protected System.Drawing.Brush BackColorBrush
        {
            get
            {
                if (fBackColorBrush == null)
                    fBackColorBrush = new SolidBrush(this.BackColor);
                return fBackColorBrush;
            }
        }

        /// <summary>
        /// Keeps the value in the base property and drops the cached brush. InitDoubleBuffer and
        /// the full repaint clear the buffer with this color.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if (fBackColorBrush != null)
                {
                    fBackColorBrush.Dispose();
                    fBackColorBrush = null;
                }
            }

        }


        /* Resize Column */
        private int TempMouseRow, TempMouseCol;
        /// <summary>
        /// Position of the last mouse-down. OnMouseMove measures the resize drag and the
        /// click-cancel distance from it.
        /// </summary>
        private Point TempMousePoint;
        /// <summary>
        /// Copy of the column widths taken at the start of an auto-width paint. Cells that need
        /// more room grow these copies, and the end of OnPaint writes them back to Columns.
        /// </summary>
        private Header[] NewWidth;

        /// <summary>
        /// Set by a mouse-down on a cell and cleared when the pointer moves more than 10 pixels in
        /// either axis. OnClick and OnDoubleClick raise their events only while it is true.
        /// </summary>
        private bool MouseClickOk = false;
        /// <summary>
        /// True when the press landed in the top row band, which is screen row 0.
        /// </summary>
        private bool HeaderClick = false;
        /// <summary>
        /// Width of the column being resized at mouse-down; OnMouseMove adds the horizontal drag
        /// distance to it.
        /// </summary>
        private int BeginResizeWidth = 0;
        /// <summary>
        /// True while a header press near a column's right edge is resizing SplitIndex. During that
        /// time the column is painted in ResizeColor and OnGetCellInfo is not raised.
        /// </summary>
        private bool SplitHeadClick = false;
        private int SplitIndex = 0;

        /* Temp pt redesenat */
        private int SelectedRow, SelectedCol;

        private int hFixedColsCount = 0;
        /// <summary>
        /// Number of left columns that stay in place while scrolling horizontally. Values below 0
        /// or above ColCount are ignored, so set ColCount first: with ColCount 0, any positive
        /// value is rejected. The setter moves CurCol to the first scrollable column and raises
        /// hScroll.Minimum to match, e.g. 2 gives CurCol 2 and a minimum of 2.
        /// </summary>
        public int FixedColCount
        {
            get { return hFixedColsCount; }
            set
            {
                if ((value <= -1) || (value > this.ColCount))
                    return;
                hFixedColsCount = value;
                this.CurCol = value;
                hScroll.Minimum = value;
                this.Refresh();
            }
        }


        private int hDefaultCellHeight = 30;
        /// <summary>
        /// Height of every row in pixels, clamped to at least 2. It also sets CellHeight, which
        /// drives hit testing and layout.
        /// </summary>
        public int DefaultCellHeight
        {
            get
            {
                return (hDefaultCellHeight);
            }
            set
            {
                hDefaultCellHeight = value;
                if (hDefaultCellHeight < 2)
                    hDefaultCellHeight = 2;
                CellHeight = hDefaultCellHeight;
                this.Refresh();
            }
        }
        private int hCellHeight = 30;
        /// <summary>
        /// Divisor in OnMouseDown and OnPaint when turning y positions into rows; the clamp to 2
        /// keeps it from ever being zero. The setter repaints.
        /// </summary>
        private int CellHeight
        {
            get
            {
                return (hCellHeight);
            }
            set
            {
                hCellHeight = value;
                if (hCellHeight < 2)
                    hCellHeight = 2;
                this.Refresh();
            }
        }

        private int hDefaultCellWidth = 100;
        /// <summary>
        /// Gives every existing column this width and makes it the default for new headers, through
        /// m_columns.DefaultWidth and ResizeHeader.
        /// </summary>
        public int DefaultCellWidth
        {
            get
            {
                return (hDefaultCellWidth);
            }
            set
            {
                hDefaultCellWidth = value;
                m_columns.DefaultWidth = hDefaultCellWidth;
                if (hDefaultCellWidth < 2)
                    hDefaultCellWidth = 2;
                for (int i = 0; i < m_columns.Count; i++)
                    m_columns[i].Width = hDefaultCellWidth;
                this.Refresh();
            }
        }

        private int hRowCount = FixedRows;
        /// <summary>
        /// Total rows including header row 0; values below FixedRows become FixedRows. The setter
        /// rebuilds the cell array and keeps CurRow within 1 to RowCount - 2, e.g. RowCount 10 with
        /// CurRow 12 gives 8. When RowCount is 1, the first clamp gives -1 and the second then 1.
        /// OnPaint later overwrites vScroll.Maximum when the bar is shown.
        /// </summary>
        public int RowCount
        {
            get
            {
                return (hRowCount);
            }
            set
            {
                hRowCount = value;
                if (hRowCount < FixedRows)
                    hRowCount = FixedRows;
                ResizeCellArray();
                vScroll.Maximum = value + 5;
                if (CurRow > RowCount - 2)
                    CurRow = RowCount - 2;
                if (CurRow < 1)
                    CurRow = 1;
                this.Refresh();
            }
        }

        private int hColCount = 0;
        /// <summary>
        /// Negative values become 0. The setter rebuilds the cell array and sets the horizontal
        /// scrollbar maximum to the last column index, e.g. 5 columns give 4. It also pulls CurCol
        /// back to FixedColCount when CurCol lies past ColCount - FixedColCount.
        /// </summary>
        public int ColCount
        {
            get { return hColCount; }
            set
            {
                bool AddColumn = false;
                if (value < hColCount)
                    AddColumn = true;
                hColCount = value;
                if (hColCount < 0)
                    hColCount = 0;
                if (AddColumn)
                    ResizeHeader();
                ResizeCellArray();
                if (value > 0)
                    hScroll.Maximum = value - 1;
                if (CurCol > ColCount - FixedColCount)
                    CurCol = FixedColCount;
                this.Refresh();
            }
        }

        /// <summary>
        /// Applies the column count, row count and default column width together, with one
        /// cell-array rebuild and one repaint instead of one per property setter. Every existing
        /// header is reset to DefaultWidht, clamped to at least 2.
        /// </summary>
        public void SetRowColCount(int Row, int Col, int DefaultWidht)
        {
            bool AddColumn = false;
            if (Col < hColCount)
                AddColumn = true;
            hColCount = Col;
            if (hColCount < 0)
                hColCount = 0;
            if (AddColumn)
                ResizeHeader();

            if (Col > 0)
                hScroll.Maximum = Col - 1;
            if (CurCol > ColCount - FixedColCount)
                CurCol = FixedColCount;
            hRowCount = Row;
            if (hRowCount < FixedRows)
                hRowCount = FixedRows;
            vScroll.Maximum = Row + 5;
            if (CurRow > RowCount - 2)
                CurRow = RowCount - 2;
            if (CurRow < 1)
                CurRow = 1;
            hDefaultCellWidth = DefaultWidht;
            m_columns.DefaultWidth = hDefaultCellWidth;
            if (hDefaultCellWidth < 2)
                hDefaultCellWidth = 2;
            for (int i = 0; i < m_columns.Count; i++)
                m_columns[i].Width = hDefaultCellWidth;
            ResizeCellArray();
            this.Refresh();
        }

        /// <summary>
        /// First data row shown under the header, which is the vertical scroll position. It starts
        /// at 1 because row 0 is the header.
        /// </summary>
        protected int CurRow = FixedRows;
        /// <summary>
        /// First scrollable column shown after the fixed ones; the full repaint raises it to
        /// FixedColCount if it is lower.
        /// </summary>
        protected int CurCol = 0;

        /// <summary>
        /// Builds a RowCount by ColCount array. Each position inside both old bounds keeps its old
        /// cell, unless that cell is null. Every other position gets a new cell with its Row and
        /// Col set and empty text. Example: growing 3x2 to 5x2 keeps rows 0 to 2 and creates rows 3
        /// and 4, while shrinking drops cells outside the new bounds. The first call starts from an
        /// empty array, so every cell is new.
        /// </summary>
        private void ResizeCellArray()
        {
            if (CellsArray == null)
                CellsArray = new FastCell[0, 0];
            FastCell[,] newCellsArray = new FastCell[RowCount, ColCount];

            int oldRowCount = CellsArray.GetLength(0);
            int olcColCount = CellsArray.GetLength(1);
            for (int row = 0; row < RowCount; row++)
            {
                for (int col = 0; col < ColCount; col++)
                {
                    FastCell newCell = new FastCell();

                    //set default values
                    newCell.Row = row;
                    newCell.Col = col;
                    newCell.Text = "";

                    if ((col < olcColCount) && (row < oldRowCount))
                    {
                        // =====================================================
                        FastCell oldCell = CellsArray[row, col];
                        if (oldCell != null)
                            newCellsArray[row, col] = CellsArray[row, col];
                        else
                            newCellsArray[row, col] = newCell;
                    }
                    else
                    {
                        newCellsArray[row, col] = newCell;
                    }

                }
            }
            CellsArray = newCellsArray;
        }

        /// <summary>
        /// Appends headers of DefaultCellWidth, or removes them from the end, until the count
        /// equals ColCount.
        /// </summary>
        private void ResizeHeader()
        {
            if (m_columns == null)
                m_columns = new HeaderCollection();
            if (m_columns.Count < ColCount)
            {
                while (m_columns.Count < ColCount)
                {
                    m_columns.Add(new Header(DefaultCellWidth));
                }
            }
            if (m_columns.Count > ColCount)
            {
                while (m_columns.Count > ColCount)
                {
                    m_columns.RemoveAt(m_columns.Count - 1);
                }
            }

        }
        #endregion

        #region Paint
        /// <summary>
        /// Set during a paint when auto cell width had to widen a column. The end of OnPaint then
        /// writes NewWidth back and paints again instead of copying the buffer.
        /// </summary>
        private bool NeedResizeWidth = false;
        /// <summary>
        /// Left empty because OnPaint covers the client area with the buffer and the border, so no
        /// separate background erase happens first.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Hit-tests a press into a row and a column. Row 0 is the header. Fixed columns are
        /// scanned from x 0, then scrollable columns from CurCol onward starting after the fixed
        /// width. The results go to SelectedRow, SelectedCol and SelectedIndex, and a header press
        /// near a column edge starts a resize.
        /// </summary>
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            SplitHeadClick = false;
            HeaderClick = false;
            MouseClickOk = false;
            int RowClick = -1, ColClick = -1;

            int TotalWidth = 0;
            // Screen row under the pointer, e.g. e.Y 75 with CellHeight 30 gives 2, the second
            // data row on screen.
            int tmpY = e.Y / CellHeight;

            // Non-header screen rows are mapped through RowScreenToReal, which accounts for the
            // scroll position and the band. A press inside the band maps to SelectedRow itself.
            if (tmpY != 0)
                RowClick = RowScreenToReal(tmpY);
            else
            {
                HeaderClick = true;
                RowClick = 0;
                this.SelectedIndex = -1;
            }
            // A data press outside rows 1 to RowCount - 1 clears the selection and repaints.
            // Header presses always go on to column hit testing.
            if ((RowClick < 1 || RowClick >= RowCount) && !HeaderClick)
            {
                SelectedIndex = -1;
                SelectedRow = -1;
                this.Refresh();
            }
            else
            {
                int LastTotalWidth = 0;
                // ========================= HEADERUL IN FIXED CELL ================
                for (int i = 0; i < FixedColCount; i++)
                {
                    // The loop does not break, so a point exactly on the boundary of two fixed
                    // columns matches both and the later one wins, unless the earlier match
                    // already started a resize.
                    TotalWidth += m_columns[i].Width;
                    if (e.X >= LastTotalWidth && e.X <= TotalWidth)
                    {
                        if (!SplitHeadClick)
                        {
                            if (HeaderClick)
                            {
                                // A press within 20 pixels of the column's right edge starts a
                                // resize. Example: column spans 0 to 100 and press at 85 gives a
                                // distance of 15, so column 0 is resized.
                                if (EnableHorizontalResize && Math.Abs(e.X - TotalWidth) < 20)
                                {
                                    SplitHeadClick = true;
                                    SplitIndex = i;
                                }
                            }
                            ColClick = i;
                        }
                    }
                    LastTotalWidth = TotalWidth;
                }
                // ========================== HEADERUL IN CELULELE NORMALE ============
                for (int j = CurCol; j < ColCount; j++)
                {

                    // After the fixed loop, TotalWidth equals the width of all fixed columns, so
                    // column j starts at that width plus the widths from CurCol to j - 1. The
                    // first match ends the scan.
                    if (e.X >= TotalWidth && e.X <= TotalWidth + m_columns[j].Width)
                    {
                        if (HeaderClick)
                        {
                            if (EnableHorizontalResize && Math.Abs(e.X - (TotalWidth + m_columns[j].Width)) < 20)
                            {
                                SplitHeadClick = true;
                                SplitIndex = j;
                            }
                        }
                        ColClick = j;
                        break;
                    }
                    TotalWidth += m_columns[j].Width;
                }


                // ========== IN CAZUL CARE NU AM DAT CLICK PT A REDIMENSIONA HEADERUL =============
                if (ColClick < 0)
                {
                    // A press right of the last column clears the selection.
                    SelectedIndex = -1;
                    SelectedRow = -1;
                    this.Refresh();
                }
                else
                {
                    // Stored so OnMouseMove can measure the drag distance from here.
                    TempMousePoint.X = e.X;
                    TempMousePoint.Y = e.Y;
                    TempMouseCol = ColClick;
                    TempMouseRow = RowClick;
                    SelectedCol = TempMouseCol;
                    // SelectedIndex is the zero-based data row, e.g. row 3 gives 2; a header press
                    // leaves SelectedRow at 0 and SelectedIndex at -1.
                    if (TempMouseRow == 0)
                        SelectedIndex = -1;
                    else
                        SelectedIndex = TempMouseRow - 1;
                    SelectedRow = TempMouseRow;
                    MouseClickOk = true;
                    this.Refresh();
                    // Width at the start of the drag; each later move sets the width from this
                    // value plus the distance moved.
                    if (SplitHeadClick)
                        BeginResizeWidth = m_columns[SplitIndex].Width;
                }

            }
        }

        /// <summary>
        /// During a resize, the new width is the start width plus the horizontal distance from the
        /// press. Example: start width 100 and press at x 200; moving to 170 gives 70, and moving
        /// to 90 would give -10, so that move is ignored. Any move of more than 10 pixels also
        /// cancels a pending click.
        /// </summary>
        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // ============================= REDIMENSIONARE COLONITA =============================
            int TotalX = e.X - TempMousePoint.X;
            if (SplitHeadClick)
            {
                if ((TotalX + BeginResizeWidth) > 0)
                    m_columns[SplitIndex].Width = BeginResizeWidth + TotalX;
                this.Refresh();
            }
            int TotalY = Math.Abs(e.Y - TempMousePoint.Y);
            if (Math.Abs(TotalX) > 10 || TotalY > 10)
                MouseClickOk = false;
        }

        /// <summary>
        /// Ends a resize and repaints, so the column loses its resize color and OnGetCellInfo runs
        /// again for all cells.
        /// </summary>
        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            if (SplitHeadClick)
            {
                SplitHeadClick = false;
                this.Refresh();
            }
        }


        /// <summary>
        /// Raises OnMouseClick only when MouseClickOk is true, with the row and column stored by
        /// the last mouse-down.
        /// </summary>
        protected override void OnClick(System.EventArgs e)
        {
            if (MouseClickOk)
            {
                if (OnMouseClick != null)
                    OnMouseClick(SelectedRow, SelectedCol);
            }
        }

        /// <summary>
        /// Same rule as OnClick, raising OnMouseDblClick.
        /// </summary>
        protected override void OnDoubleClick(System.EventArgs e)
        {
            if (MouseClickOk)
            {
                if (OnMouseDblClick != null)
                    OnMouseDblClick(SelectedRow, SelectedCol);
            }
        }

        /// <summary>
        /// Pins the vertical bar to the right edge at full height and the horizontal bar along the
        /// bottom, left of the vertical bar. It then rebuilds the offscreen buffer for the new
        /// size.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            vScroll.Top = 0;
            vScroll.Left = this.Width - vScroll.Width;
            vScroll.Height = this.Height;
            hScroll.Top = this.Height - hScroll.Height;
            hScroll.Left = 0;
            hScroll.Width = this.Width - vScroll.Width;
            InitDoubleBuffer();
        }

        /// <summary>
        /// Offscreen image every paint draws into; InitDoubleBuffer sizes it 2 pixels smaller than
        /// the control.
        /// </summary>
        Bitmap m_bmpOffscreen = null;

        /// <summary>
        /// Disposes the old bitmap and its Graphics and creates both again for the current size,
        /// cleared to BackColor.
        /// </summary>
        private void InitDoubleBuffer()
        {
            if (m_bmpOffscreen != null)
            {
                m_bmpOffscreen.Dispose();
            }
            if (gxOff != null)
                gxOff.Dispose();
            // At least one pixel each way, so a grid shrunk to its border (a minimized form) keeps
            // a buffer.
            m_bmpOffscreen = new Bitmap(Math.Max(this.Width - 2, 1), Math.Max(this.Height - 2, 1));
            gxOff = System.Drawing.Graphics.FromImage(m_bmpOffscreen);
            gxOff.Clear(this.BackColor);
            // A cleared buffer needs a full paint, not a repaint of the selection change only.
            oldSelectedIndex = SelectedIndex;
        }

        /// <summary>
        /// Works out the visible rows and columns and shows or hides the scrollbars. If the
        /// selection is unchanged since the last paint, it redraws the whole buffer; otherwise it
        /// redraws only the rows the selection change touched. It then either copies the buffer to
        /// the screen, or applies widths grown by auto cell width and paints again.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            /* Refresh */

            NeedResizeWidth = false;
            // Snapshots the current widths so PaintHeaderCell and PaintCellText can grow the
            // copies while drawing.
            if (AutoCellWidth)
            {
                // =============== SALVEZ DIMENSIUNILE ANTERIOARE (CELE ORIGINALE)
                // ========================
                NewWidth = new Header[ColCount];
                for (int i = 0; i < ColCount; i++)
                {
                    NewWidth[i] = new Header(Columns[i].Width);
                }
            }

            // The row value below is the real row just past the last one that fits. Example:
            // Height 300, CellHeight 30, CurRow 1 and no selection give 10, so rows 1 to 9 are
            // drawn under the header.
            bool ShowVScroll = false;
            // The vertical bar shows when the rows do not all fit or the view is already scrolled
            // down, e.g. 10 screen rows for RowCount 12.
            if (((this.Height / CellHeight) < RowCount) || (CurRow > FixedRows))
                ShowVScroll = true;

            // ============= CALCULARE CATE LINII INCAP PT VSCROLLLBAR ======================
            int row = RowScreenToReal(this.Height / CellHeight);
            // The range runs from 1 to RowCount - 2, and with LargeChange 1 the bar can reach its
            // Maximum. Its value becomes CurRow, so RowCount 12 allows CurRow 1 to 10.
            if (ShowVScroll)
            {
                vScroll.Minimum = 1;
                vScroll.Maximum = RowCount - 2;
                vScroll.Visible = true;
            }
            else
            {
                vScroll.Visible = false;
            }


            // =================== INFORMATII DESPRE COLOANE ================
            System.Collections.Generic.List<int> cols = new System.Collections.Generic.List<int>();
            // cols gets each column's left offset measured from column 0. Example: widths 50, 60
            // and 100 give 0, 50, 110, and the appended end 210.
            int TotalWidth = 0;
            int visibileColumns = 0;
            for (int j = 0; j < ColCount; j++)
            {
                cols.Add(TotalWidth);
                TotalWidth += m_columns[j].Width;
            }
            // The right edge of the last column, where scrolled columns would start when all are fixed.
            cols.Add(TotalWidth);

            // The horizontal bar appears only when the total column width exceeds the control
            // width; its width leaves room for the vertical bar when that is shown.
            if (TotalWidth > this.Width)
            {
                if (vScroll.Visible)
                    hScroll.Width = this.Width - vScroll.Width;
                else
                    hScroll.Width = this.Width;
                hScroll.Maximum = ColCount - 1;
                hScroll.Visible = true;
            }
            else
            {
                hScroll.Visible = false;
            }


            // ================ INFORMATII DESPRE COLOANE, NUMAI PT CELE NORMALE =================
            TotalWidth = 0;
            // Starts FixedColCount columns before CurCol, so that many widths are summed before
            // the total reaches the control width. Example: CurCol and FixedColCount 1, widths 50,
            // 60, 100, 80 and Width 200 give sums 50, 110 and 210. The loop stops at column 2, so
            // visibileColumns ends at 3 and columns 1 and 2 are drawn after the fixed one.
            for (int j = CurCol - FixedColCount; j < ColCount; j++)
            {
                visibileColumns = j;

                TotalWidth += m_columns[j].Width;
                if (TotalWidth >= this.Width)
                    break;
            }
            visibileColumns++; // +1 pentru ca aduna de la 0 si nu de la 1
            // Clamps both exclusive bounds so the loops below never index past the row or column
            // count.
            if (row > RowCount)
                row = RowCount;
            if (visibileColumns > ColCount)
                visibileColumns = ColCount;


            // ======================= REDIMENSIONEZ CELULELE DIN FUNDAL ======================

            int width = this.Width - 2;
            int height = this.Height - 2;
            if (hScroll.Visible)
            {
                height -= hScroll.Height;
                height++;
            }
            if (vScroll.Visible)
            {
                width -= vScroll.Width;
                width++;
            }


            // ======================= PREPREZ SA DESENEZ ========================
            int FixedColsWidth = 0;
            // Total width of the fixed columns, where scrolled columns start. Example: fixed
            // widths 50 and 60 with FixedColCount 2 give 110.
            if (cols.Count > 0)
                FixedColsWidth = cols[FixedColCount] - cols[0];
            // Equal indexes mean scrolling, resizing or data changes rather than a new selection,
            // so the buffer is cleared and everything is drawn.
            if (oldSelectedIndex == SelectedIndex)
            {
                if (gxOff == null)
                    InitDoubleBuffer();
                gxOff.Clear(this.BackColor);
                // Keeps the view on data rows and scrollable columns before drawing.
                if (CurRow == 0)
                    CurRow = 1;
                if (CurCol < FixedColCount)
                    CurCol = FixedColCount;

                // ==================== HEADER PT FIXED COLUMN ================
                if (FixedColCount > 0)
                {
                    // Fixed-column cells of the visible data rows are drawn in header style
                    // through PaintHeaderCell, at x offsets measured from column 0.
                    for (int j = 0; j < FixedColCount; j++)
                        for (int i = CurRow; i < row; i++)
                        {
                            TotalWidth = cols[j] - cols[0];
                            System.Drawing.Rectangle rect = this.GetCellRect(i, j, TotalWidth, false);
                            if (i == 0)
                            {
                                rect.Width -= 1;
                                rect.Height -= 1;
                            }
                            PaintHeaderCell(gxOff, i, j, rect);
                        }
                }
                // ==================== HEADER PT CELULELE NORMALE ================

                // draw first column from Columns[0] to Columns[FixedCol], also CurrentRow FIXED (header)
                for (int j = 0; j < FixedColCount; j++)
                {
                    // Header cells of the fixed columns sit at y 0, one pixel smaller on each side
                    // so the neighbouring edges stay visible.
                    TotalWidth = cols[j] - cols[0];
                    Rectangle rect = GetCellRect(0, j, TotalWidth, true);
                    rect.Height -= 1;
                    rect.Width -= 1;
                    PaintHeaderCell(gxOff, 0, j, rect);
                }

                for (int j = CurCol; j < visibileColumns; j++)
                {
                    // A scrolled column's x is the fixed width plus its offset from CurCol.
                    // Example: fixed width 110 and CurCol 2 with cols[2] 110 and cols[3] 210 put
                    // column 3 at x 210.
                    TotalWidth = FixedColsWidth + cols[j] - cols[CurCol];
                    Rectangle rect = GetCellRect(0, j, TotalWidth, true);
                    rect.Height -= 1;
                    rect.Width -= 1;
                    PaintHeaderCell(gxOff, 0, j, rect);

                }
                // ============== CELULELE NORMALE ================

                // NONFIXED COL
                for (int i = CurRow; i < row; i++)
                {
                    for (int j = CurCol; j < visibileColumns; j++)
                    {
                        TotalWidth = FixedColsWidth + cols[j] - cols[CurCol];
                        Rectangle rect = GetCellRect(i, j, TotalWidth, false);
                        // The selected row is left out here and drawn by the next loop after the
                        // other rows; that loop also sums its visible cell widths for the band.
                        if (i != SelectedRow)
                            PaintCell(gxOff, i, j, rect);
                    }
                }

                // Total width of the selected row's visible cells, passed to PaintAdvancedInfo as
                // the band width.
                int rectangleWidth = 0;
                for (int j = CurCol; j < visibileColumns; j++)
                {
                    TotalWidth = FixedColsWidth + cols[j] - cols[CurCol];
                    Rectangle rect = GetCellRect(SelectedRow, j, TotalWidth, false);
                    rectangleWidth += rect.Width;
                    // The selected row is drawn only when a data row is selected and it is not
                    // above the view.
                    if (SelectedIndex > -1 && CurRow <= SelectedRow)
                    {
                        PaintCell(gxOff, SelectedRow, j, rect);
                    }
                }

                // ============== SELECTED ROW ========================
                if (SelectedIndex > -1 && CurRow <= SelectedRow && row >= SelectedRow && SelectedRow < RowCount)
                    PaintAdvancedInfo(gxOff, FixedColsWidth, rectangleWidth);
            }
            else if (m_bmpOffscreen != null)
            {

                // ==================== CREEZ GRAFICUL ================
                gxOff.Dispose();
                // Only the Graphics is recreated; the buffer keeps the previous picture, and just
                // the affected rows are drawn over it.
                gxOff = System.Drawing.Graphics.FromImage(m_bmpOffscreen);

                // ==================== VARUABILE PT FILL SI REFRESH NUMAI ZONA CARE E NECESARA
                // ========================
                int NeedSeletedRow = -1, NewSeletedRow = -1;
                // True when a row is selected now, false when the selection was cleared.
                bool FillRect = false, IsNewRow = (SelectedIndex >= 0);
                // ========================= CAND REDESENEZ NEW SELECTED INDEX ================
                if (IsNewRow)
                {
                    // ========================= ME AFIS CATE CELULE INCAP ================
                    int ScreenRow = this.Height;
                    // Number of whole rows that fit above the horizontal bar, e.g. Height 300, bar
                    // 20 and CellHeight 30 give 9.
                    if (hScroll.Visible)
                        ScreenRow -= hScroll.Height;
                    ScreenRow /= CellHeight;
                    int ScreenRowSelected = RowRealToScreen(SelectedRow);


                    // If the selected row is above the view, or its band would run past the
                    // bottom, CurRow moves and a full repaint is requested. Example: 9 rows fit,
                    // selected screen row 7, band 3: 7 + 3 = 10 is more than 9, so CurRow grows by
                    // 1.
                    if ((SelectedRow < CurRow) || (ScreenRowSelected + AdditionalInfoSize > ScreenRow))
                    {
                        CurRow = CurRow + ScreenRowSelected + AdditionalInfoSize - ScreenRow;
                        oldSelectedIndex = SelectedIndex;
                        // oldSelectedIndex was just matched, so the requested paint takes the full
                        // branch. This pass returns without copying its buffer.
                        this.Refresh();
                        return;
                    }
                }

                // With a band, the rows between the old and new selection shift, so NeedSeletedRow
                // to NewSeletedRow marks the range of real rows to redraw.
                if (AdditionalInfoSize > 0)
                {
                    // The old selected row, which is oldSelectedIndex + 1, is not above the view.
                    if ((oldSelectedIndex >= 0) && (CurRow <= oldSelectedIndex + 1))
                    {
                        if (IsNewRow)
                        {
                            // Example, moving down: old index 2 and new index 5 with band 3 redraw
                            // rows 3 to 5, then row 6 separately. Moving up: old 5 and new 2
                            // redraw rows 4 to 9, which covers the old band area.
                            NeedSeletedRow = oldSelectedIndex + 1;
                            NewSeletedRow = oldSelectedIndex + 1 + AdditionalInfoSize;
                            if (oldSelectedIndex > SelectedIndex)
                            {
                                NeedSeletedRow = SelectedIndex + 1 + 1;
                            }
                            else
                            {
                                NewSeletedRow = SelectedIndex + 1 - 1;
                            }
                        }
                        else
                        {
                            // With the selection cleared, everything from the old row to the last
                            // visible row is redrawn. FillRect is set when fewer rows than the
                            // band remain below the view, e.g. RowCount 12, row 10 and band 3, so
                            // the leftover band area is blanked.
                            NeedSeletedRow = oldSelectedIndex + 1;
                            NewSeletedRow = row - 1;
                            FillRect = (RowCount - row < AdditionalInfoSize);
                        }
                    }
                    else
                    {
                        // When the old selection was off screen, the rows below the new one are
                        // redrawn if its band fits. 999 with NewSeletedRow still -1 leaves the
                        // range empty, so only the selected row itself is drawn.
                        if ((SelectedIndex + 1 + AdditionalInfoSize) <= row)
                        {
                            NeedSeletedRow = SelectedIndex + 1 + 1;
                            NewSeletedRow = row - 1;
                        }
                        else
                        {
                            NeedSeletedRow = 999;
                        }
                    }
                }
                else
                {
                    // An old index below -1 (LampsForm's designer sets -2) has no row to repaint.
                    NeedSeletedRow = Math.Max(oldSelectedIndex, -1) + 1;
                    // Without a band, only the old selected row needs redrawing, e.g. old index 2
                    // redraws row 3 to remove its highlight.
                    NewSeletedRow = oldSelectedIndex + 1;
                }
                // Keeps the range within the rows that fit on screen.
                if (NewSeletedRow >= row)
                    NewSeletedRow = row - 1;
                // ============= DESENEZ LINIILE FROZEN SI DOAR LINIA LA CARE S-A DAT CLICK SI URMATOARELE, 
                // SI ULTIMA DACA INFORMATIILE ADITIONALE NU SE POT DESENA
                int rectangleWidth = 0;
                // Fixed columns are redrawn for the changed range, and for the new selected row
                // when there is one.
                if (FixedColCount > 0)
                {
                    for (int j = 0; j < FixedColCount; j++)
                    {
                        for (int i = NeedSeletedRow; i <= NewSeletedRow; i++)
                        {
                            TotalWidth = cols[j] - cols[0];
                            Rectangle rect = GetCellRect(i, j, TotalWidth, false);
                            if (i == 0)
                            {
                                rect.Width -= 1;
                                rect.Height -= 1;
                            }
                            PaintHeaderCell(gxOff, i, j, rect);
                        }
                        if (IsNewRow)
                        {
                            Rectangle rect = GetCellRect(SelectedRow, j, cols[j] - cols[0], false);
                            if (SelectedRow == 0)
                            {
                                rect.Width -= 1;
                                rect.Height -= 1;
                            }
                            PaintHeaderCell(gxOff, SelectedRow, j, rect);
                        }
                    }
                }

                // ============ HEADERUL
                for (int j = CurCol; j < visibileColumns; j++)
                {
                    // ================ TOTUL DUPA ULTIMUL FIXED COLUMN
                    TotalWidth = FixedColsWidth + cols[j] - cols[CurCol];

                    // ================ LINIILE CE AU EVENIMENTUL LA
                    for (int i = NeedSeletedRow; i <= NewSeletedRow; i++)
                    {
                        // ============ RECTANGLE-UL RESPECTIV
                        Rectangle rect = GetCellRect(i, j, TotalWidth, false);
                        if (!IsNewRow)
                            rectangleWidth += rect.Width;
                        PaintCell(gxOff, i, j, rect);
                    }
                    // The new selected row is drawn after the range, and its widths give the band
                    // width.
                    if (IsNewRow)
                    {
                        Rectangle rect = GetCellRect(SelectedRow, j, TotalWidth, false);
                        rectangleWidth += rect.Width;
                        PaintCell(gxOff, SelectedRow, j, rect);
                    }
                }

                // The band is redrawn under the new selected row, over the rows it pushes down.
                if (IsNewRow && AdditionalInfoSize > 0)
                {
                    // =============== CAND TREBUIE DESENAT DEASUPRA SELECTEDROW
                    PaintAdvancedInfo(gxOff, FixedColsWidth, rectangleWidth);
                }

                // Blanks the leftover band area below the last row. Example: row 10, RowCount 12
                // and band 3 give 3 + 10 - 12 = 1 row of height.
                if (FillRect)
                {
                    Rectangle rect = GetCellRect(row, 0, 0, false);
                    rect.Width = FixedColsWidth + rectangleWidth + 1;
                    rect.Height *= AdditionalInfoSize + row - RowCount;
                    rect.Y += 1;
                    gxOff.FillRectangle(this.BackColorBrush, rect);
                }
                // Recorded so that the next paint without a selection change takes the full
                // branch.
                oldSelectedIndex = SelectedIndex;
            }

            //==================== NECESAR TRIMIS PT RESIZE CELULELE NEW WIDTH
            if (NeedResizeWidth)
            {
                // Widths grown during this paint are written to the columns and another paint is
                // requested. This pass does not copy its buffer, so the grown layout is what
                // reaches the screen.
                for (int i = 0; i < ColCount; i++)
                {
                    this.Columns[i].Width = NewWidth[i].Width;
                }
                this.Refresh();
                NeedResizeWidth = false;
            }
            else
            {
                // ================== DOUBLE BUFFER ===================
                // The buffer is 2 pixels smaller than the control and is drawn at (1,1), inside
                // the border.
                e.Graphics.DrawImage(m_bmpOffscreen, 1, 1);
                DrawBorder(e.Graphics);
            }


        }

        /// <summary>
        /// The caller supplies x. For data cells, y is the screen row times CellHeight, so rows
        /// below the selection move down by the band, e.g. CurRow 4, row 6, no selection and
        /// CellHeight 30 give y 90. Header cells are pinned to y 0.
        /// </summary>
        protected Rectangle GetCellRect(int Row, int Col, int TotalWidth, bool HeadCell)
        {
            Rectangle rect;
            if (!HeadCell)
                rect = new Rectangle(TotalWidth,
                    RowRealToScreen(Row) * CellHeight,
                    m_columns[Col].Width,
                    CellHeight);
            else
                rect = new Rectangle(TotalWidth,
                    0,
                    m_columns[Col].Width,
                    CellHeight);
            return (rect);
        }

        /// <summary>
        /// Draws a header or fixed-column cell: resets its colors, raises OnGetCellInfo, fills it,
        /// draws its edge, then draws its image and text.
        /// </summary>
        protected void PaintHeaderCell(Graphics e, int Row, int Col, Rectangle itemRect)
        {
            // create default values and initially set them to default values.
            Pen forePen = LineColorPen1;
            // Row and Col must lie inside CellsArray; the cell object is reused, so the colors set
            // here persist on it.
            FastCell cell = CellsArray[Row, Col];
            cell.BackColor = FixedBackColor;
            cell.ForeColor = FixedForeColor;

            if (OnGetCellInfo != null && !SplitHeadClick)
                OnGetCellInfo(cell);
            Brush ForeColor = FixedForeBrush(Row);
            Brush BackColor = FixedBackBrush(Row);
            // The column being resized is filled with ResizeColor no matter what the handler
            // chose.
            if (SplitHeadClick && Col == SplitIndex)
                BackColor = ResizeColorBrush;
            // The fill is inset by one pixel so the edge drawn next is not covered.
            e.FillRectangle(BackColor, new Rectangle(
                itemRect.X + 1, itemRect.Y + 1, itemRect.Width - 1, itemRect.Height - 1));

            // draw grid cell rect
            if (Row == 0)
            {
                forePen = LineColorPen2;
            }
            // Header-row cells use HCellStyle and fixed-column data cells use VCellStyle.
            DrawEdge(e, forePen, itemRect, Row < FixedRows ? HCellStyle : VCellStyle);

            // check if we need to draw an image for this grid cell, and draw it
            if (cell.ImageIndex != -1)
            {
                Image img = ImageList.Images[cell.ImageIndex];
                if (img != null)
                {
                    itemRect.Width -= 5;
                    itemRect.X += 5;

                    imageAttr.Dispose();
                    imageAttr = new ImageAttributes();
                    Color color = BackgroundImageColor(img);
                    imageAttr.SetColorKey(color, color);

                    // =========================
                    Rectangle myrectangle = new Rectangle(
                        itemRect.X + 1, itemRect.Y + 1, img.Width, img.Height);
                    if (string.IsNullOrEmpty(cell.Text))
                    {
                        myrectangle.X = itemRect.X + (itemRect.Width / 2 - myrectangle.Width / 2);
                    }

                    if (myrectangle.Height < (itemRect.Height - 2))
                        myrectangle.Y += (itemRect.Height - myrectangle.Height) / 2;
                    else
                        myrectangle.Intersect(itemRect);

                    e.DrawImage(img, myrectangle,
                        0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttr);

                    // The text area starts after the image plus 2 pixels.
                    itemRect.X += img.Width + 2;
                    itemRect.Width -= img.Width + 2;

                }
            }

            // check if we need to paint the cell's text, and paint it
            if (!string.IsNullOrEmpty(cell.Text))
            {
                System.Drawing.Font font = FixedFontFor(Row, cell.FontStyle);
                // =========== ALIGMENT
                System.Drawing.StringFormat sFormat =
                    new StringFormat(StringFormatFlags.NoWrap);

                switch (cell.Aligment)
                {
                    case Aligment.Left:
                        sFormat.Alignment = StringAlignment.Near;
                        break;
                    case Aligment.Center:
                        sFormat.Alignment = StringAlignment.Center;
                        break;
                    case Aligment.Right:
                        sFormat.Alignment = StringAlignment.Far;
                        break;
                }
                sFormat.LineAlignment = StringAlignment.Center;
                // Leaves 2 pixels of padding on each side for the text and the width check.
                itemRect.Inflate(-2, 0);
                // ========== AUTOCELLWIDTH
                if (AutoCellWidth)
                {
                    // The estimate is the text length times the width of "V" in the fixed font. If
                    // the cell's font is not the cached fixed font of that style, the text is
                    // measured exactly. Example: width 6 and 20 characters give 120, so a 96-pixel
                    // area grows the column by 24 and NeedResizeWidth is set.
                    int WidthTotalText = 0;
                    if ((font.Style == FontStyle.Bold))
                        WidthTotalText = WidthFixedBoldFont * cell.Text.Length;
                    else
                        WidthTotalText = WidthFixedFont * cell.Text.Length;
                    // GetFixedFont adds that style to the cache if it is not there yet.
                    if (font != GetFixedFont(font.Style))
                        WidthTotalText = (int)e.MeasureString(cell.Text, font).Width;
                    if (WidthTotalText > itemRect.Width)
                    {
                        Header h;
                        int width;
                        h = Columns[cell.Col];
                        width = h.Width = h.Width + (WidthTotalText - itemRect.Width);
                        if (width > NewWidth[cell.Col].Width)
                            NewWidth[cell.Col].Width += WidthTotalText - itemRect.Width;
                        // ========MAI REDESENEZ O DATA
                        NeedResizeWidth = true;
                    }
                }
                // ============== DRAW STRING
                e.DrawString(cell.Text, font, ForeColor,
                    itemRect, sFormat);
                sFormat.Dispose();
            }

        }

        /// <summary>
        /// Draws a data cell. Rows past the end are skipped. Colors are reset to CellBackColor and
        /// CellColor before OnGetCellInfo runs. The selected row gets SelectedBackColor and an
        /// inner border, unless a band is shown.
        /// </summary>
        protected virtual void PaintCell(Graphics e, int Row, int Col, Rectangle itemRect)
        {
            // ========= A FOST SELECTAT UND RANDUL CRED, MOTIVUL EROARII ROW SELECTED
            if (Row > RowCount - 1)
                return;
            FastCell cell = CellsArray[Row, Col];
            cell.BackColor = CellBackColor;
            cell.ForeColor = CellColor;
            if (OnGetCellInfo != null && !SplitHeadClick)
                OnGetCellInfo(cell);

            Pen forePen = LineColorPen1;
            if (Row == SelectedRow)
                cell.State = DrawCellState.Selected;
            else
                cell.State = DrawCellState.None;

            bool innerBorder = false;

            Color x;
            if (cell.State == DrawCellState.Selected && SelectedBackColor != Color.Transparent)
            {
                x = SelectedBackColor;
                // A handler-set back color that differs from the grid's wins over the selection
                // color. Comparing ToArgb matches colors by value, not by how the Color was
                // created.
                if (cell.BackColor.ToArgb() != this.BackColor.ToArgb())
                    x = cell.BackColor;
                innerBorder = true;
                forePen = LineColorPen1;
            }
            else
                x = cell.BackColor;

            // With a band, PaintAdvancedInfo frames the selected row together with the band, so no
            // inner border is drawn here.
            if (AdditionalInfoSize > 0)
                innerBorder = false;

            if (SplitHeadClick && Col == SplitIndex)
                x = ResizeColor;

            // A temporary brush is used only when the color differs from BackColor, and it is
            // disposed right after the fill.
            Brush Bbrush = BackColorBrush;
            if (x != this.BackColor)
                Bbrush = new SolidBrush(x);

            e.FillRectangle(Bbrush, new Rectangle(
                itemRect.X, itemRect.Y, itemRect.Width, itemRect.Height));
            if (Bbrush != BackColorBrush)
                Bbrush.Dispose();


            // Selected cells get no edge while a band is shown, for the same reason.
            if (!(AdditionalInfoSize != 0 && cell.State == DrawCellState.Selected))
                DrawEdge(e, forePen, itemRect, CellStyle);
            if (innerBorder)
            {
                // The inner border is pulled in by a pixel on the first scrollable and last
                // columns to stay inside the grid lines.
                if (Col == FixedColCount)
                    itemRect.X += 1;
                if (Col == ColCount - 1)
                    itemRect.Width -= 1;
                itemRect.Inflate(0, -1);
                e.DrawRectangle(forePen, itemRect);
            }

            // Images go first, and the text uses the area left to their right.
            itemRect = PaintCellImage(e, itemRect, cell);
            itemRect = PaintCellText(e, itemRect, cell, false);

        }

        /// <summary>
        /// Draws the band under the selected row. Its width is the row's visible cell width, capped
        /// to the space right of the fixed columns and left of the vertical bar. It fills the fixed
        /// strip beside the band and fills the band, frames the row and band, then paints each info
        /// cell in its own row slot.
        /// </summary>
        protected void PaintAdvancedInfo(Graphics e, int TotalWidth, int RectWidth)
        {
            // Example: Width 400, fixed width 110 and a visible 20-pixel bar cap the band at 270
            // pixels.
            int Width = this.Width - TotalWidth;
            if (vScroll.Visible)
                Width -= vScroll.Width;
            if (RectWidth > Width)
                RectWidth = Width;

            Rectangle rect = GetCellRect(SelectedRow, CurCol, TotalWidth, false);
            // =================== SCOT ULTIMA LINIE
            rect.Width = RectWidth;

            // =================== PANA ALA VERDE
            if (FixedColCount > 0)
            {
                // Strip from x 0 to the band's left edge, under the fixed columns, as tall as the
                // band.
                Rectangle fixedrect = new Rectangle(0, rect.Bottom, rect.X, rect.Height * AdditionalInfoSize);
                e.FillRectangle(this.FixedBackColorBrush, fixedrect);
            }

            // ========================= DESENEZ SELECTIA =================
            Rectangle rect2 = rect;
            // Starts one pixel up, on the selected row's bottom line, so no gap is left between
            // the row and the band.
            rect2.Y += rect2.Height - 1;
            rect2.Height *= AdditionalInfoSize;
            e.FillRectangle(SelectedBackColorBrush, rect2);

            // ============ DESENEZ BORDERUL
            Rectangle rect3 = rect;
            // The frame spans the selected row plus the band, e.g. CellHeight 30 and band 3 give
            // 120 pixels, 118 after the 1-pixel inset.
            rect3.Height *= AdditionalInfoSize + 1;
            rect3.Inflate(-1, -1);
            e.DrawRectangle(LineColorPen2, rect3);


            for (int i = 0; i < AdditionalInfoSize; i++)
            {
                // Info cell i occupies the (i + 1)th row slot below the selected row, after
                // OnGetAdditionalInfo fills it.
                rect.Y += rect.Height;
                if (OnGetAdditionalInfo != null)
                    OnGetAdditionalInfo(AdditionalInfo[i], i);

                Rectangle newRect = PaintCellImage(e, rect, AdditionalInfo[i]);
                // Band cells pass true so they never widen a column.
                PaintCellText(e, newRect, AdditionalInfo[i], true);
            }
        }

        /// <summary>
        /// Draws the cell's text with a 2-pixel side padding and returns the padded rectangle. A
        /// text color other than ForeColor gets a temporary brush that is disposed afterwards. The
        /// auto width check works as in PaintHeaderCell, with WidthFont and WidthBoldFont and no
        /// exact measuring.
        /// </summary>
        protected Rectangle PaintCellText(Graphics e, Rectangle itemRect, FastCell Cell,
            bool SupressAutoCellWidth)
        {
            if (!string.IsNullOrEmpty(Cell.Text))
            {
                Brush ForeColor = ForeColorBrush;
                if (Cell.ForeColor != this.ForeColor)
                    ForeColor = new SolidBrush(Cell.ForeColor);

                System.Drawing.Font font = GetFont(Cell.FontStyle);
                #region setup the text output format from the cell's properties
                System.Drawing.StringFormat sFormat =
                    new StringFormat(StringFormatFlags.NoWrap);

                switch (Cell.Aligment)
                {
                    case Aligment.Left:
                        sFormat.Alignment = StringAlignment.Near;
                        break;
                    case Aligment.Center:
                        sFormat.Alignment = StringAlignment.Center;
                        break;
                    case Aligment.Right:
                        sFormat.Alignment = StringAlignment.Far;
                        break;
                }
                sFormat.LineAlignment = StringAlignment.Center;
                #endregion
                itemRect.Inflate(-2, 0);
                if (AutoCellWidth && !SupressAutoCellWidth)
                {
                    // ==================== VERIFICA DACA MAI MARE TEXTEXUL SI REDIMENSIONEAZA CELULA
                    int WidthTotalText = 0;
                    if ((font.Style == FontStyle.Bold))
                        WidthTotalText = WidthBoldFont * Cell.Text.Length;
                    else
                        WidthTotalText = WidthFont * Cell.Text.Length;
                    if (WidthTotalText > itemRect.Width)
                    {

                        Header h;
                        int width;
                        h = Columns[Cell.Col];
                        width = h.Width = h.Width + (WidthTotalText - itemRect.Width);
                        if (width > NewWidth[Cell.Col].Width)
                            NewWidth[Cell.Col].Width += WidthTotalText - itemRect.Width;
                        NeedResizeWidth = true;
                    }
                }
                e.DrawString(Cell.Text, font, ForeColor,
                    itemRect, sFormat);
                sFormat.Dispose();
                if (ForeColor != ForeColorBrush)
                    ForeColor.Dispose();
            }
            return (itemRect);
        }

        /// <summary>
        /// Draws each image id of the cell from left to right, skipping -1 and null images. Each
        /// image moves the area right by 5 before it and by its width plus 2 after it, e.g. two
        /// 16-pixel images take 46 pixels.
        /// </summary>
        protected Rectangle PaintCellImage(Graphics e, Rectangle itemRect, FastCell Cell)
        {
            for (int i = 0; i < Cell.ImageCount; i++)
            {
                int ImageId = Cell.GetImage(i);
                if (ImageId != -1)
                {
                    Image img = ImageList.Images[ImageId];
                    if (img != null)
                    {
                        itemRect.Width -= 5;
                        itemRect.X += 5;

                        imageAttr.Dispose();
                        imageAttr = new ImageAttributes();
                        Color color = BackgroundImageColor(img);
                        imageAttr.SetColorKey(color, color);

                        // =========================
                        Rectangle myrectangle = new Rectangle(
                            itemRect.X + 1, itemRect.Y + 1, img.Width, img.Height);
                        if (string.IsNullOrEmpty(Cell.Text))
                        {
                            myrectangle.X = itemRect.X + (itemRect.Width / 2 - myrectangle.Width / 2);
                        }

                        if (myrectangle.Height < (itemRect.Height - 2))
                            myrectangle.Y += (itemRect.Height - myrectangle.Height) / 2;
                        else
                            myrectangle.Intersect(itemRect);

                        e.DrawImage(img, myrectangle,
                            0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttr);

                        itemRect.X += img.Width + 2;
                        itemRect.Width -= img.Width + 2;

                    }
                }
            }

            return (itemRect);
        }

        /// <summary>
        /// A 3-pixel pen around the client area covers the 1-pixel margin left around the buffer.
        /// </summary>
        private void DrawBorder(System.Drawing.Graphics gr)
        {
            Rectangle r = this.ClientRectangle;
            r.Height -= 1;
            r.Width -= 1;
            gr.DrawRectangle(borderPen, r);
        }


        private Pen borderPen = new Pen(System.Drawing.Color.Black, 3);

        /// <summary>
        /// Copies the image into a Bitmap to read its top-left pixel, which is used as the
        /// transparent color key. The copy is made on every image draw.
        /// </summary>
        private Color BackgroundImageColor(Image image)
        {
            Bitmap bmpImage = new Bitmap(image);
            Color BgC = bmpImage.GetPixel(0, 0);
            bmpImage.Dispose();
            return (BgC);
        }
        #endregion

        #region ScrollBar
        /// <summary>
        /// The scrollbar value is the first data row shown; the paint clamps it to at least 1.
        /// </summary>
        private void vScroll_ValueChanged(object sender, EventArgs e)
        {
            CurRow = vScroll.Value;
            this.Refresh();
        }

        /// <summary>
        /// hScroll.Minimum equals FixedColCount, so the value is the first scrollable column.
        /// </summary>
        private void hScroll_ValueChanged(object sender, EventArgs e)
        {
            CurCol = hScroll.Value;
            this.Refresh();
        }
        #endregion

        #region Variabile pt Sume Cellule si AdditionalCell
        /* Pt Sume in celule */
        private int WidthFont = 0, WidthBoldFont = 0;
        /// <summary>
        /// Filled by the FixedFont setter; stays 0 until FixedFont is assigned.
        /// </summary>
        private int WidthFixedFont = 0, WidthFixedBoldFont = 0;
        private bool hAutoCellWidth = true;
        /// <summary>
        /// On by default; when true, cells whose text does not fit widen their column during the
        /// paint. The setter repaints.
        /// </summary>
        public bool AutoCellWidth
        {
            get { return hAutoCellWidth; }
            set
            {
                hAutoCellWidth = value;
                this.Refresh();
            }
        }

        /* Pt Cellule Aditionale */
        private int fSelectedIndex = -1;
        /// <summary>
        /// Zero-based data row index, equal to SelectedRow - 1, with -1 meaning none. The setter
        /// neither repaints nor updates SelectedRow. OnPaint compares it with oldSelectedIndex to
        /// choose a full or partial repaint.
        /// </summary>
        public virtual int SelectedIndex
        {
            get { return fSelectedIndex; }
            set
            {
                fSelectedIndex = value;
            }
        }

        #endregion
        #region AdditionalCells
        /// <summary>
        /// One cell per band row, drawn under the selected row.
        /// </summary>
        protected FastCell[] AdditionalInfo = new FastCell[0];
        /// <summary>
        /// Graphics over m_bmpOffscreen, created by InitDoubleBuffer and recreated in the partial
        /// repaint.
        /// </summary>
        Graphics gxOff = null;

        /// <summary>
        /// Raised once per band row inside PaintAdvancedInfo, with the cell and its index counting
        /// from 0.
        /// </summary>
        public delegate void OnGetAdditionalInfoDelegate(FastCell FastCell, int Index);
        public event OnGetAdditionalInfoDelegate OnGetAdditionalInfo;
        /* Cheie Pt Redimensionare */
        private int newAdditionalInfoSize;
        /// <summary>
        /// Number of band rows under the selected row. Setting the same value does nothing.
        /// Existing cells are kept and new slots get fresh cells; a negative value makes the array
        /// creation throw. A one-shot 10 ms timer then repaints, and changes made while it is
        /// running share that single repaint.
        /// </summary>
        public int AdditionalInfoSize
        {
            get { return newAdditionalInfoSize; }
            set
            {
                if ((AdditionalInfoSize != value))
                {
                    newAdditionalInfoSize = value;
                    FastCell[] newAdditionalInfo = new FastCell[newAdditionalInfoSize];
                    // ============= REDIMENSIONEZ HEADERCOLLECTION
                    for (int i = 0; i < AdditionalInfo.Length && (i < newAdditionalInfoSize); i++)
                    {
                        newAdditionalInfo[i] = this.AdditionalInfo[i];
                    }

                    if (newAdditionalInfoSize > AdditionalInfo.Length)
                    {
                        for (int i = AdditionalInfo.Length; i < newAdditionalInfoSize; i++)
                            newAdditionalInfo[i] = new FastCell();
                    }
                    AdditionalInfo = newAdditionalInfo;

                    if (AdInfTimer == null)
                    {
                        AdInfTimer = new Timer();
                        AdInfTimer.Interval = 10;
                        AdInfTimer.Tick += new EventHandler(AdInfTimer_Tick);
                    }
                    if (AdInfTimer.Enabled)
                        return;
                    // ======================= SETEZ TIMERUL CA SA FIE MARE PANA DESEAZA SI ALA VERDE
                    AdInfTimer.Enabled = true; // pun 100 pt speed mai mare , 10 ala verde fabulos
                }
            }
        }
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and can call Refresh.
        /// </summary>
        Timer AdInfTimer = null;
        /// <summary>
        /// Disables itself first so each start gives exactly one repaint.
        /// </summary>
        void AdInfTimer_Tick(object sender, EventArgs e)
        {
            AdInfTimer.Enabled = false;
            this.Refresh();
        }
        #endregion

        #region Functii
        /// <summary>
        /// Screen row is Row - CurRow + 1, and rows below a selected data row move down by the
        /// band. Example: CurRow 4, SelectedRow 5 and band 3 put row 5 on screen row 2 and row 6 on
        /// screen row 6.
        /// </summary>
        public int RowRealToScreen(int Row)
        {
            int ScreenRow = Row - CurRow + 1;
            if ((SelectedRow >= 1) && (Row > SelectedRow))
                return (ScreenRow + AdditionalInfoSize);
            else
                return (ScreenRow);
        }

        /// <summary>
        /// Inverse of RowRealToScreen; screen rows inside the band map to SelectedRow. Example:
        /// CurRow 4, SelectedRow 5 and band 3 map screen row 4 to 5 and screen row 6 to 6.
        /// </summary>
        public int RowScreenToReal(int Row)
        {
            int RealRow = Row + CurRow - 1;
            // ================ MISCA CELULELE IN JOS
            if ((SelectedRow >= 1) && (RealRow > SelectedRow))
            {
                RealRow -= AdditionalInfoSize;
                if (RealRow <= SelectedRow)
                    return (SelectedRow);
                return (RealRow);
            }
            return (RealRow);
        }


        #endregion
    }


}
