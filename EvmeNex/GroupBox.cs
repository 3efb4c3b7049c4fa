using System.Drawing;
using System.Windows.Forms;

namespace EvmeNex
{
	/// <summary>
	/// A panel framed like a group box: the caption TText, in FFont and FForeColor, sits in the top
	/// line of the frame. BorderStyle picks the frame: FixedSingle a line in FForeColor, Fixed3D an
	/// etched edge, None no frame (the caption is still drawn).
	/// </summary>
	public class GroupBox : Panel
	{
		private Font fFont;
		private Color fForeColor = SystemColors.ControlText;
		private string fText = "";
		private BorderStyle fBorderStyle = BorderStyle.FixedSingle;

		public GroupBox()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public Font FFont
		{
			get { return fFont ?? Font; }
			set { fFont = value; Invalidate(); }
		}

		public Color FForeColor
		{
			get { return fForeColor; }
			set { fForeColor = value; Invalidate(); }
		}

		public string TText
		{
			get { return fText; }
			set { fText = value ?? ""; Invalidate(); }
		}

		/// <summary>
		/// Drawn by the group box itself; the panel's own edge stays off.
		/// </summary>
		public new BorderStyle BorderStyle
		{
			get { return fBorderStyle; }
			set { fBorderStyle = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Size text = TextRenderer.MeasureText(e.Graphics, TText, FFont);
			// The frame's top line runs through the middle of the caption.
			Rectangle frame = new Rectangle(0, text.Height / 2, Width, Height - text.Height / 2);
			if (fBorderStyle == BorderStyle.FixedSingle)
				using (Pen pen = new Pen(FForeColor))
					e.Graphics.DrawRectangle(pen, frame.X, frame.Y, frame.Width - 1, frame.Height - 1);
			else if (fBorderStyle == BorderStyle.Fixed3D)
				ControlPaint.DrawBorder3D(e.Graphics, frame, Border3DStyle.Etched);
			if (TText.Length == 0)
				return;
			Rectangle caption = new Rectangle(new Point(8, 0), text);
			using (Brush back = new SolidBrush(BackColor))
				e.Graphics.FillRectangle(back, caption);
			TextRenderer.DrawText(e.Graphics, TText, FFont, caption, FForeColor);
		}
	}
}
