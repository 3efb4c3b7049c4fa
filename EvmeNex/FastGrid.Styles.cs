using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvmeNex
{
    /// <summary>
    /// One row height, as the designer lists them in FastGrid.ColumnsHeight.
    /// </summary>
    public class VertHeaders
    {
        private int hHeight = 30;
        public int Height
        {
            get { return hHeight; }
            set { hHeight = value; }
        }
    }

    /// <summary>
    /// Looks of the two fixed axes and of the ordinary cells: the fixed row (row 0, "Hor"/"H"), the
    /// fixed columns ("Vert"/"V") and the cells each get a back colour, a text colour, a font and an
    /// edge style. An axis colour left empty or an axis font left null falls back to FixedBackColor,
    /// FixedForeColor and FixedFont.
    /// </summary>
    public partial class FastGrid
    {
        /// <summary>
        /// The edge drawn around a cell. The values are those of Border3DStyle (Raised = 5,
        /// SunkenInner = 8, ...); None draws the plain LineColor rectangle.
        /// </summary>
        [Flags]
        public enum EdgeStyles
        {
            None = 0,
            RaisedOuter = 1,
            SunkenOuter = 2,
            RaisedInner = 4,
            Raised = 5,
            Etched = 6,
            SunkenInner = 8,
            Bump = 9,
            Sunken = 10
        }

        private EdgeStyles hCellStyle;
        private EdgeStyles hHCellStyle;
        private EdgeStyles hVCellStyle;
        public EdgeStyles CellStyle
        {
            get { return hCellStyle; }
            set { hCellStyle = value; }
        }
        public EdgeStyles HCellStyle
        {
            get { return hHCellStyle; }
            set { hHCellStyle = value; }
        }
        public EdgeStyles VCellStyle
        {
            get { return hVCellStyle; }
            set { hVCellStyle = value; }
        }

        /// <summary>
        /// Every ordinary cell gets these colours before OnGetCellInfo, which may change them.
        /// </summary>
        private Color hCellBackColor = Color.White;
        private Color hCellColor = Color.Black;
        public Color CellBackColor
        {
            get { return hCellBackColor; }
            set { hCellBackColor = value; }
        }
        public Color CellColor
        {
            get { return hCellColor; }
            set { hCellColor = value; }
        }

        /// <summary>
        /// The font of the ordinary cells: the same as Font.
        /// </summary>
        public Font CellFont
        {
            get { return Font; }
            set { Font = value; }
        }

        private Color hFixedHBackColor;
        private Color hFixedVBackColor;
        private Color hHorColor;
        private Color hVertColor;
        private Font hHorFixedFont;
        private Font hVertFixedFont;
        public Color FixedHBackColor
        {
            get { return hFixedHBackColor; }
            set { hFixedHBackColor = value; }
        }
        public Color FixedVBackColor
        {
            get { return hFixedVBackColor; }
            set { hFixedVBackColor = value; }
        }
        public Color HorColor
        {
            get { return hHorColor; }
            set { hHorColor = value; }
        }
        public Color VertColor
        {
            get { return hVertColor; }
            set { hVertColor = value; }
        }
        public Font HorFixedFont
        {
            get { return hHorFixedFont; }
            set { hHorFixedFont = value; }
        }
        public Font VertFixedFont
        {
            get { return hVertFixedFont; }
            set { hVertFixedFont = value; }
        }

        /// <summary>
        /// This grid has one fixed row, row 0, drawn as the header band; other counts are ignored.
        /// </summary>
        public int FixedRowCount
        {
            get { return FixedRows; }
            set { }
        }

        /// <summary>
        /// The column widths: the same list as Columns.
        /// </summary>
        public HeaderCollection ColumnsWidth
        {
            get { return Columns; }
        }

        /// <summary>
        /// Row heights as the designer lists them. This grid draws every row DefaultCellHeight high,
        /// so only the list is kept.
        /// </summary>
        private readonly List<VertHeaders> hColumnsHeight = new List<VertHeaders>();
        public List<VertHeaders> ColumnsHeight
        {
            get { return hColumnsHeight; }
        }

        /// <summary>
        /// Horizontal resize: dragging a header's right edge changes the column width. Rows all
        /// have one height here, so there is no row edge to drag and the vertical flag is only kept.
        /// </summary>
        private bool hEnableHorizontalResize = true;
        private bool hEnableVerticalResize = true;
        public bool EnableHorizontalResize
        {
            get { return hEnableHorizontalResize; }
            set { hEnableHorizontalResize = value; }
        }
        public bool EnableVerticalResize
        {
            get { return hEnableVerticalResize; }
            set { hEnableVerticalResize = value; }
        }

        /// <summary>
        /// The selection index the last paint was made for. A paint whose SelectedIndex differs
        /// from it repaints only the rows around the selection change.
        /// </summary>
        public int MySelectedIndex
        {
            get { return oldSelectedIndex; }
            set { oldSelectedIndex = value; }
        }

        /// <summary>
        /// Milliseconds between two repaints. A Refresh that comes sooner is put off until the
        /// interval is over, so a burst of refreshes paints once. 0 paints at once.
        /// </summary>
        private int hMinRefreshInterval;
        public int MinRefreshInterval
        {
            get { return hMinRefreshInterval; }
            set { hMinRefreshInterval = value; }
        }
        private int LastRefresh;
        private Timer RefreshTimer;

        public override void Refresh()
        {
            int wait = MinRefreshInterval - (Environment.TickCount - LastRefresh);
            // A wait longer than the interval means the tick count wrapped: paint at once.
            if (wait <= 0 || wait > MinRefreshInterval)
            {
                LastRefresh = Environment.TickCount;
                base.Refresh();
                return;
            }
            if (RefreshTimer == null)
            {
                RefreshTimer = new Timer();
                RefreshTimer.Tick += new EventHandler(RefreshTimer_Tick);
            }
            if (!RefreshTimer.Enabled)
            {
                RefreshTimer.Interval = wait;
                RefreshTimer.Start();
            }
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            RefreshTimer.Stop();
            Refresh();
        }

        private readonly Dictionary<Color, Brush> BrushCache = new Dictionary<Color, Brush>();
        private Brush CachedBrush(Color c)
        {
            Brush b;
            if (!BrushCache.TryGetValue(c, out b))
                BrushCache[c] = b = new SolidBrush(c);
            return b;
        }

        private Brush FixedBackBrush(int Row)
        {
            Color c = Row < FixedRows ? FixedHBackColor : FixedVBackColor;
            return c.IsEmpty ? FixedBackColorBrush : CachedBrush(c);
        }

        private Brush FixedForeBrush(int Row)
        {
            Color c = Row < FixedRows ? HorColor : VertColor;
            return c.IsEmpty ? FixedColorBrush : CachedBrush(c);
        }

        private readonly List<Font> AxisFontList = new List<Font>();
        /// <summary>
        /// The axis font in the cell's style; style variants are made once and kept.
        /// </summary>
        private Font FixedFontFor(int Row, FontStyle fs)
        {
            Font f = Row < FixedRows ? HorFixedFont : VertFixedFont;
            if (f == null)
                return GetFixedFont(fs);
            if (f.Style == fs)
                return f;
            foreach (Font s in AxisFontList)
                if (s.Name == f.Name && s.Size == f.Size && s.Style == fs)
                    return s;
            Font n = new Font(f, fs);
            AxisFontList.Add(n);
            return n;
        }

        private void DrawEdge(Graphics e, Pen pen, Rectangle r, EdgeStyles style)
        {
            if (style == EdgeStyles.None)
                e.DrawRectangle(pen, r);
            else
                ControlPaint.DrawBorder3D(e, r, (Border3DStyle)style);
        }
    }
}
