using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A dot-matrix display of Text: the text is rendered once in Font, one dot per pixel, and
	/// shown as ForeColor dots over dim unlit dots. Standing, the dots are sized so that the text
	/// fits, centred. With ScrollText the dots fill the height and a timer moves the text one dot column to
	/// the left per tick; Continuous lets it leave on the left and come back in from the right.
	/// </summary>
	[ToolboxBitmap(typeof(Matrix))]
	public class Matrix : WidgetBase
	{
		private readonly Timer timer = new Timer();
		private bool scrollText = false;
		private TextScrollStyle scrollStyle = TextScrollStyle.Continuous;
		private bool[,] dots = null;
		private int offset = 0;

		public Matrix()
		{
			timer.Interval = 40;
			timer.Tick += new EventHandler(timer_Tick);
		}

		[DefaultValue(false)]
		[Category("Behavior")]
		[Description("Scroll the text")]
		public bool ScrollText
		{
			get { return scrollText; }
			set
			{
				if (scrollText != value)
				{
					scrollText = value;
					timer.Enabled = value;
					offset = 0;
					Invalidate();
				}
			}
		}

		[DefaultValue(TextScrollStyle.Continuous)]
		[Category("Behavior")]
		[Description("How the text scrolls")]
		public TextScrollStyle ScrollStyle
		{
			get { return scrollStyle; }
			set { scrollStyle = value; }
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			offset++;
			Invalidate();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			dots = null;
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnFontChanged(EventArgs e)
		{
			dots = null;
			base.OnFontChanged(e);
		}

		/// <summary>
		/// Renders Text in Font without smoothing; every dark pixel becomes a lit dot [column, row].
		/// </summary>
		private bool[,] RenderText()
		{
			string text = Text ?? "";
			Size size;
			using (Bitmap probe = new Bitmap(1, 1))
			using (Graphics g = Graphics.FromImage(probe))
				size = Size.Ceiling(g.MeasureString(text, Font));
			bool[,] result = new bool[Math.Max(1, size.Width), Font.Height];
			using (Bitmap bmp = new Bitmap(result.GetLength(0), result.GetLength(1)))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.White);
					g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
					g.DrawString(text, Font, Brushes.Black, 0, 0);
				}
				for (int x = 0; x < bmp.Width; x++)
					for (int y = 0; y < bmp.Height; y++)
						result[x, y] = bmp.GetPixel(x, y).R < 128;
			}
			return result;
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			if (dots == null)
				dots = RenderText();
			Rectangle work = WorkRectangle;
			int cols = dots.GetLength(0), rows = dots.GetLength(1);
			float pitch = work.Height / (float)rows;
			if (!scrollText)
				pitch = Math.Min(pitch, work.Width / (float)cols);
			if (pitch < 1)
				return;
			int visible = (int)(work.Width / pitch);
			// The text runs round a loop of its own width plus one screen width of blank columns;
			// standing text is centred.
			int period = cols + visible, shift = scrollText ? offset : (cols - visible) / 2;
			float left = work.X + (work.Width - visible * pitch) / 2, top = work.Y + (work.Height - rows * pitch) / 2;
			float size = Math.Max(1f, pitch * 0.8f);
			using (Brush on = new SolidBrush(ForeColor), off = new SolidBrush(GraphicsUtils.MixColors(BackColor, ForeColor, 0.12f)))
			{
				for (int c = 0; c < visible; c++)
				{
					int t = ((c + shift) % period + period) % period;
					for (int y = 0; y < rows; y++)
						g.FillEllipse(t < cols && dots[t, y] ? on : off, left + c * pitch, top + y * pitch, size, size);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
