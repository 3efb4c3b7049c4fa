/*
 * Supplies the parts of a table control: column headers with widths, a header list that grows when
 * indexed, cell records with text, colors, alignment, font style and image indices, and a panel
 * that paints a one-pixel border. HeaderCollection fills any gap it grows over with headers of
 * DefaultWidth, so callers can index a column before adding it. FastCell always keeps at least one
 * image slot and uses -1 there to mean no image. BorderPanel owns two pens, swaps one when the
 * color changes and disposes both with the control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using System.Drawing.Drawing2D;

namespace EvmeNex
{
	#region Class Header
	public class Header
	{
		/// <summary>
		/// The parameterless constructor keeps this width of 100.
		/// </summary>
		int hWidth = 100;

		#region Metods
		public Header() { }
		public Header(int s) { hWidth = s; }	
		#endregion

		#region Properties
		public int Width
		{
			get { return hWidth; }
			set { hWidth = value; }
		}

		public override string ToString()
		{
			return "Column";
		}
		#endregion
	}

	#region Class HeaderCollection
	public class HeaderCollection : IList
	{
		#region Collection and DefaultWidth
		System.Collections.ArrayList HeaderArray;
		/// <summary>
		/// This is the width given to headers that the indexer creates while growing the list; it
		/// is internal, so only code in this assembly can change it.
		/// </summary>
		internal int DefaultWidth = 100;
		#endregion
		#region Constructors
		public HeaderCollection(int Count)
		{
			HeaderArray = new ArrayList(Count);
		}

		public HeaderCollection()
		{
			HeaderArray = new ArrayList();
		}
		#endregion
		#region Properties
		/// <summary>
		/// Reading or writing past the end first appends headers until the index exists. For
		/// example, with Count 2 and index 4, three headers of DefaultWidth are added, and then
		/// element 4 is returned or replaced. A negative index does not grow the list and goes
		/// straight to ArrayList.
		/// </summary>
		public Header this[int index]
		{
			get
			{
				if (index > Count - 1)
					while (Count < index + 1)
						Add(new Header(DefaultWidth));
				return (Header)HeaderArray[index];
			}
			set
			{
				if (index > Count - 1)
				{
					while (Count < index + 1)
					{
						Add(new Header(DefaultWidth));
					}
				}
				HeaderArray[index] = value;
			}
		}

		public virtual int Count
		{
			get
			{
				return HeaderArray.Count;
			}
		}
		#endregion
		#region Public void RemoveAt(int index) / Public int Add(Header value)
		public void RemoveAt(int index)
		{
			HeaderArray.RemoveAt(index);
		}

		public int Add(Header value)
		{
			HeaderArray.Add(value);
			// Returns the position of the new item, which is always the last slot.
			return HeaderArray.Count - 1;
		}

		public void AddRange(Header[] values)
		{
			foreach (Header h in values)
				HeaderArray.Add(h);
		}
		#endregion
		#region IList
		bool IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (Header)value;
			}
		}

		void IList.RemoveAt(int index)
		{
			// Unlike the public RemoveAt, this explicit version ignores an index at or beyond
			// Count instead of passing it on.
			if (index < HeaderArray.Count)
			{
				HeaderArray.RemoveAt(index);
			}
		}
		void IList.Insert(int index, object value)
		{
			// An index equal to Count appends, and a larger one is ignored. The value is stored
			// without a type check.
			if (index <= HeaderArray.Count)
			{
				HeaderArray.Insert(index, value);
			}
		}
		void IList.Remove(object value)
		{
			HeaderArray.Remove(value);
		}

		bool IList.Contains(object value)
		{
			foreach (Header h in HeaderArray)
			{
				// Header does not override equality, so this compares references. Two headers with
				// the same width are still different.
				if (h == value)
					return true;
			}
			return false;
		}

		int IList.IndexOf(object value)
		{
			return HeaderArray.IndexOf(value);
		}

		int IList.Add(object item)
		{
			// The as cast turns a non-Header argument into null, and that null is what gets added.
			return Add(item as Header);
		}

		bool IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}
		void IList.Clear()
		{
			HeaderArray.Clear();
		}
		#endregion
		#region ICollection
		void ICollection.CopyTo(Array array, int start)
		{
			HeaderArray.CopyTo(array, start);
		}

		int ICollection.Count
		{
			get
			{
				return HeaderArray.Count;
			}
		}

		bool ICollection.IsSynchronized
		{
			get
			{
				return HeaderArray.IsSynchronized;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return HeaderArray.SyncRoot;
			}
		}
		#endregion
		#region IEnumerable
		IEnumerator IEnumerable.GetEnumerator()
		{
			return new Enumerator(this);
		}

		// internal enumerator pattern on outer class having access to inner private members
		private class Enumerator : IEnumerator
		{
			private HeaderCollection m_collection;
			private int m_index;

			internal Enumerator(HeaderCollection sc)
			{
				m_collection = sc;
				m_index = -1;
			}

			public object Current
			{
				get
				{
					// Goes through the growing indexer rather than the ArrayList.
					return m_collection[m_index];
				}
			}

			public bool MoveNext()
			{
				m_index++;
				// Count is read on every step, so removing or adding headers while enumerating
				// changes how far it runs.
				return m_index < m_collection.Count;
			}

			public void Reset()
			{
				m_index = -1;
			}
		}
		#endregion
	}
	#endregion
	#endregion

	public class FastCell
	{
		private Aligment hAligment = Aligment.Left;
		private string hText = "";
		int hRow;
		int hCol;
		Color hForeColor = Color.Black;
		Color hBackColor = Color.White;
		FontStyle hFontStyle = FontStyle.Regular;
		/// <summary>
		/// After construction this array has at least one element, and slot 0 holds -1 while the
		/// cell has no image.
		/// </summary>
		int[] hImageIndex;

		public DrawCellState State = DrawCellState.None;

		public Aligment Aligment
		{
			get { return hAligment;}
			set { hAligment = value; }
		}

		/// <summary>
		/// Touches only the first slot, so it ignores any images added after the first.
		/// </summary>
		public int ImageIndex
		{
			get { return hImageIndex[0]; }
			set { hImageIndex[0] = value; }
		}

		public int Row
		{
			//For headers 
			get { return hRow; }
			// Assigning 0 also forces center alignment. Set Row before Aligment if a header cell
			// needs a different alignment.
			set { hRow = value; if(hRow==0) hAligment = Aligment.Center; }
		}

		public int Col
		{
			get { return hCol; }
			set { hCol = value; }
		}

		public string Text
		{
			get { return hText; }
			set { hText = value; }
		}

		public Color ForeColor
		{
			get { return hForeColor; }
			set { hForeColor = value; }
		}

		public Color BackColor
		{
			get { return hBackColor; }
			set { hBackColor = value; }
		}

		public FontStyle FontStyle
		{
			get { return hFontStyle; }
			set { hFontStyle = value; }
		}

		public FastCell()
		{
			ClearImages();
		}

		public int ImageCount
		{
			get { return hImageIndex.Length; }
		}

		public int GetImage(int Index)
		{
			// An out-of-range index returns -1, the same value as an empty slot.
			if (!(Index <= -1 || Index >= ImageCount))
				return hImageIndex[Index];
			else
				return -1;
		}

		public void SetImage(int Index, int value)
		{
			// Writes to an out-of-range index are dropped silently.
			if(!(Index <= -1 || Index >= ImageCount))
				hImageIndex[Index] = value;
		}

		/// <summary>
		/// Adds an image to the display of the cell
		/// </summary>
		/// <param name="value">Imageindex from ImageList</param>
		public void AddImage(int value)
		{
			// The first image replaces the -1 placeholder, and each later one copies into an array
			// one longer. For example, adding 3 and then 5 goes from [-1] to [3] to [3,5].
			if (GetImage(0) == -1)
			{
				SetImage(0, value);
			}
			else
			{
				int[] newHImageIndex = new int[ImageCount + 1];
				for (int i = 0; i < ImageCount; i++)
				{
					newHImageIndex[i] = GetImage(i);
				}
				newHImageIndex[ImageCount] = value;
				hImageIndex = newHImageIndex;
			}
		}

		public void ClearImages()
		{
			// Resets to the single-slot empty state that the constructor relies on.
			hImageIndex = new int[1];
			hImageIndex[0] = -1;
		}
	}

	public class BorderPanel : Panel
	{
		private Color fBorderColor = Color.Black;
		/// <summary>
		/// Created with the control, replaced when BorderColor changes and disposed in Dispose.
		/// </summary>
		Pen BorderPen = new Pen(Color.Black);
		Pen DisabledBorderPen = new Pen(Color.LightGray);
		private bool fDrawBorder = true;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public BorderPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		public Color BorderColor
		{
			get{return fBorderColor;}
			set
			{
				if(value != fBorderColor)
				{
					fBorderColor = value;
					// Disposing the old pen before replacing it releases its GDI resource instead
					// of leaving it for the finalizer.
					if(BorderPen != null) BorderPen.Dispose();
					BorderPen = new Pen(BorderColor);
					this.Update();
					this.Invalidate();
				}
			}
		}
		public bool DrawBorder
		{
			get{return fDrawBorder;}
			set
			{
				fDrawBorder = value;
				this.Update();
				this.Invalidate();
			}
		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint (pe);
			// A disabled panel always uses the light gray pen, whatever BorderColor is.
			Pen x = this.Enabled ? BorderPen : DisabledBorderPen;
			if(fDrawBorder)
			{
				Graphics Gr = pe.Graphics;
				// The lines use Width - 1 and Height - 1 because the last visible pixel sits at
				// size minus one; drawing at Width or Height would fall outside the client area.
				Gr.DrawLine(x, 0, 0, this.Width - 1, 0);
				Gr.DrawLine(x, 0, 0, 0, this.Height - 1);
				Gr.DrawLine(x, 0, this.Height - 1, this.Width - 1, this.Height - 1);
				Gr.DrawLine(x, this.Width - 1, this.Height - 1, this.Width - 1, 0);
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			if( disposing )
			{
				BorderPen.Dispose();
				DisabledBorderPen.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
	}

	#region Enums
	public enum Aligment
	{
		Left = 0,
		Center = 1,
		Right = 2
	}

	/// <summary>
	/// The values are separate bits (1, 4, 16), but the enum has no Flags attribute.
	/// </summary>
	public enum DrawCellState
	{
		None = 0,
		Selected = 1,
		Disabled = 4,
		Focus = 16
	}
	#endregion

	#region Interface IWin32Window
	/// <summary>
	/// Inside this namespace, this name refers to this interface rather than
	/// System.Windows.Forms.IWin32Window, and the two are separate types.
	/// </summary>
	public interface IWin32Window
    {
        IntPtr Handle { get; }
    }
	#endregion
}
