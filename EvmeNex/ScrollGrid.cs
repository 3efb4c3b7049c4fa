using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace EvmeNex
{
	/// <summary>
	/// One column of a tScrollPage: its header text and width in pixels.
	/// </summary>
	[TypeConverter(typeof(ColumnInfoConverter))]
	public class ColumnInfo
	{
		private string caption = "";
		private int width = 100;

		public string Caption
		{
			get { return caption; }
			set { caption = value; }
		}

		public int Width
		{
			get { return width; }
			set { width = value; }
		}
	}

	/// <summary>
	/// Reads a ColumnInfo from "Caption,Width", e.g. "Time,120". The width follows the last comma,
	/// so the caption may hold commas itself.
	/// </summary>
	public class ColumnInfoConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string s = value as string;
			if (s == null)
				return base.ConvertFrom(context, culture, value);
			int i = s.LastIndexOf(',');
			ColumnInfo c = new ColumnInfo();
			c.Caption = s.Substring(0, i).Trim();
			c.Width = int.Parse(s.Substring(i + 1), CultureInfo.InvariantCulture);
			return c;
		}
	}

	/// <summary>
	/// One line of a tScrollPage: a text per column, drawn in ForeColor.
	/// </summary>
	public class tScrollRow
	{
		private string[] columns = new string[0];
		private Color foreColor = Color.Black;

		public string[] Columns
		{
			get { return columns; }
			set { columns = value; }
		}

		public Color ForeColor
		{
			get { return foreColor; }
			set { foreColor = value; }
		}
	}

	/// <summary>
	/// A list of rows under column headers. AddRow only queues a row; queued rows are shown when
	/// the owning tScrollGrid's UpdateGrid runs, at most once every MinUpdateTime milliseconds (an
	/// update that comes sooner is done when the time is up).
	/// </summary>
	public class tScrollPage : UserControl
	{
		private readonly ListView Grid = new ListView();
		private readonly Label Status = new Label();
		private readonly List<tScrollRow> Rows = new List<tScrollRow>();
		private readonly List<tScrollRow> Pending = new List<tScrollRow>();
		private readonly Timer UpdateTimer = new Timer();
		private readonly ColumnInfoList columns = new ColumnInfoList();
		private int LastUpdate = Environment.TickCount - 100000;
		private string hFilter = "";
		private string hCaption = "";
		private bool hUseFilter;
		private int hItemsCount;
		private string[] hButtons = new string[0];
		private int hMaxRowCount = -1;
		private bool hListAutoScroll = true;
		private bool hColumnAutoSize;

		public tScrollPage()
		{
			Grid.View = System.Windows.Forms.View.Details;
			Grid.VirtualMode = true;
			Grid.GridLines = true;
			Grid.FullRowSelect = true;
			Grid.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			Grid.Dock = DockStyle.Fill;
			Grid.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(Grid_RetrieveVirtualItem);
			Status.Dock = DockStyle.Bottom;
			Status.Height = 18;
			Status.TextAlign = ContentAlignment.MiddleLeft;
			Controls.Add(Grid);
			Controls.Add(Status);
			UpdateTimer.Interval = 500;
			UpdateTimer.Tick += new EventHandler(UpdateTimer_Tick);
			columns.CollectionChanged = new MethodInvoker(ShowColumns);
			ShowStatus();
		}

		private void UpdateTimer_Tick(object sender, EventArgs e)
		{
			UpdateTimer.Stop();
			UpdatePage();
		}

		public ColumnInfoList Columns
		{
			get { return columns; }
		}

		/// <summary>
		/// The page's name on its button in the tScrollGrid.
		/// </summary>
		public string Caption
		{
			get { return hCaption; }
			set
			{
				hCaption = value;
				tScrollGrid owner = Parent as tScrollGrid;
				if (owner != null)
					owner.ShowPages();
			}
		}

		/// <summary>
		/// Captions of the page's own buttons; kept as set.
		/// </summary>
		public string[] Buttons
		{
			get { return hButtons; }
			set { hButtons = value; }
		}

		/// <summary>
		/// The most rows kept; older rows are dropped first. -1 keeps every row.
		/// </summary>
		public int MaxRowCount
		{
			get { return hMaxRowCount; }
			set { hMaxRowCount = value; }
		}

		public int MinUpdateTime
		{
			get { return UpdateTimer.Interval; }
			set { UpdateTimer.Interval = Math.Max(1, value); }
		}

		/// <summary>
		/// After an update the newest row is scrolled into view.
		/// </summary>
		public bool ListAutoScroll
		{
			get { return hListAutoScroll; }
			set { hListAutoScroll = value; }
		}

		/// <summary>
		/// A column that is too narrow for a new row's text is widened to fit it.
		/// </summary>
		public bool ColumnAutoSize
		{
			get { return hColumnAutoSize; }
			set { hColumnAutoSize = value; }
		}

		public bool ShowGrid
		{
			get { return Grid.GridLines; }
			set { Grid.GridLines = value; }
		}

		public bool FullRowSelect
		{
			get { return Grid.FullRowSelect; }
			set { Grid.FullRowSelect = value; }
		}

		/// <summary>
		/// Row filter text and its switch, kept as set.
		/// </summary>
		public string Filter
		{
			get { return hFilter; }
			set { hFilter = value; }
		}

		public bool UseFilter
		{
			get { return hUseFilter; }
			set { hUseFilter = value; }
		}

		/// <summary>
		/// The status line under the list, with the row counts.
		/// </summary>
		public bool StatusVisible
		{
			get { return Status.Visible; }
			set { Status.Visible = value; }
		}

		/// <summary>
		/// Kept as set.
		/// </summary>
		public int ItemsCount
		{
			get { return hItemsCount; }
			set { hItemsCount = value; }
		}

		public void AddRow(tScrollRow row)
		{
			Pending.Add(row);
		}

		/// <summary>
		/// Moves the queued rows into the list and shows them, unless the last update was less than
		/// MinUpdateTime ago; then the timer does it when the time is up.
		/// </summary>
		internal void UpdatePage()
		{
			if (Pending.Count == 0)
				return;
			int elapsed = Environment.TickCount - LastUpdate;
			if (elapsed >= 0 && elapsed < MinUpdateTime)
			{
				UpdateTimer.Start();
				return;
			}
			LastUpdate = Environment.TickCount;
			Rows.AddRange(Pending);
			if (ColumnAutoSize)
				FitColumns(Pending);
			Pending.Clear();
			if (MaxRowCount >= 0 && Rows.Count > MaxRowCount)
				Rows.RemoveRange(0, Rows.Count - MaxRowCount);
			Reshow();
		}

		private void Reshow()
		{
			// A list that shrinks is scrolled back to its top first, or it keeps its old offset.
			if (Rows.Count < Grid.VirtualListSize && Grid.VirtualListSize > 0)
				Grid.EnsureVisible(0);
			Grid.VirtualListSize = Rows.Count;
			Grid.Invalidate();
			if (ListAutoScroll && Rows.Count > 0)
				Grid.EnsureVisible(Rows.Count - 1);
			ShowStatus();
		}

		private void ShowStatus()
		{
			Status.Text = "Rows: " + Rows.Count;
		}

		private void ShowColumns()
		{
			Grid.Columns.Clear();
			foreach (ColumnInfo c in Columns)
				Grid.Columns.Add(c.Caption, c.Width);
		}

		private void FitColumns(List<tScrollRow> rows)
		{
			foreach (tScrollRow r in rows)
				for (int i = 0; i < r.Columns.Length && i < Grid.Columns.Count; i++)
				{
					int w = TextRenderer.MeasureText(r.Columns[i] ?? "", Grid.Font).Width + 12;
					if (w > Grid.Columns[i].Width)
						Grid.Columns[i].Width = w;
				}
		}

		private void Grid_RetrieveVirtualItem(object sender, RetrieveVirtualItemEventArgs e)
		{
			tScrollRow r = Rows[e.ItemIndex];
			ListViewItem item = new ListViewItem(r.Columns.Length > 0 ? r.Columns[0] ?? "" : "");
			for (int i = 1; i < Grid.Columns.Count; i++)
				item.SubItems.Add(i < r.Columns.Length ? r.Columns[i] ?? "" : "");
			item.ForeColor = r.ForeColor;
			e.Item = item;
		}
	}

	/// <summary>
	/// The columns of a tScrollPage; the page rebuilds its headers when the list changes.
	/// </summary>
	public class ColumnInfoList : Collection<ColumnInfo>
	{
		internal MethodInvoker CollectionChanged;

		public void AddRange(ColumnInfo[] items)
		{
			foreach (ColumnInfo c in items)
				Items.Add(c);
			if (CollectionChanged != null)
				CollectionChanged();
		}

		protected override void InsertItem(int index, ColumnInfo item)
		{
			base.InsertItem(index, item);
			if (CollectionChanged != null)
				CollectionChanged();
		}
	}

	/// <summary>
	/// The pages of a tScrollGrid; a page added here becomes a child of the grid.
	/// </summary>
	public class tScrollPageList : Collection<tScrollPage>
	{
		private readonly tScrollGrid Owner;

		internal tScrollPageList(tScrollGrid owner)
		{
			Owner = owner;
		}

		public void AddRange(tScrollPage[] pages)
		{
			foreach (tScrollPage p in pages)
				Add(p);
		}

		protected override void InsertItem(int index, tScrollPage item)
		{
			base.InsertItem(index, item);
			Owner.ShowPages();
		}
	}

	/// <summary>
	/// A stack of tScrollPages of which ActivePage is shown. With VisibleButtons a strip of buttons,
	/// one per page captioned with its Caption, switches between them.
	/// </summary>
	public class tScrollGrid : UserControl
	{
		private readonly FlowLayoutPanel ButtonStrip = new FlowLayoutPanel();
		private readonly tScrollPageList pages;
		private int hActivePage;

		public tScrollGrid()
		{
			pages = new tScrollPageList(this);
			ButtonStrip.Dock = DockStyle.Top;
			ButtonStrip.AutoSize = true;
			ButtonStrip.Visible = false;
			Controls.Add(ButtonStrip);
		}

		public tScrollPageList Pages
		{
			get { return pages; }
		}

		public int ActivePage
		{
			get { return hActivePage; }
			set { hActivePage = value; ShowPages(); }
		}

		public bool VisibleButtons
		{
			get { return ButtonStrip.Visible; }
			set { ButtonStrip.Visible = value; }
		}

		/// <summary>
		/// Shows the rows queued on every page.
		/// </summary>
		public void UpdateGrid()
		{
			foreach (tScrollPage p in Pages)
				p.UpdatePage();
		}

		internal void ShowPages()
		{
			ButtonStrip.Controls.Clear();
			for (int i = 0; i < Pages.Count; i++)
			{
				tScrollPage p = Pages[i];
				if (p.Parent != this)
				{
					Controls.Add(p);
					// The pages fill what the button strip leaves.
					p.BringToFront();
				}
				p.Visible = i == hActivePage;
				RadioButton b = new RadioButton();
				b.Appearance = Appearance.Button;
				b.Text = p.Caption;
				b.Size = new Size(TextRenderer.MeasureText(b.Text, b.Font).Width + 16, b.Font.Height + 10);
				b.Checked = p.Visible;
				b.Tag = i;
				b.Click += new EventHandler(PageButton_Click);
				ButtonStrip.Controls.Add(b);
			}
		}

		private void PageButton_Click(object sender, EventArgs e)
		{
			ActivePage = (int)((Control)sender).Tag;
		}
	}
}
