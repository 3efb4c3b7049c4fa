using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace InstrumentationControls
{
	/// <summary>
	/// A scope screen with a grid and one or two rays. Every MoveRays call adds one sample per ray
	/// (in percent of the height, 0 at the bottom) as the newest, rightmost pixel column; older
	/// samples move left and drop off the left edge. The first ray is drawn in ForeColor, the
	/// second in a lighter shade of it.
	/// </summary>
	[ToolboxBitmap(typeof(Oscilloscope))]
	public class Oscilloscope : WidgetBase
	{
		private readonly List<int> ray1 = new List<int>();
		private readonly List<int> ray2 = new List<int>();
		private bool enableSecondRay = true;

		[DefaultValue(true)]
		[Category("Appearance")]
		[Description("Draw the second ray")]
		public bool EnableSecondRay
		{
			get { return enableSecondRay; }
			set
			{
				if (enableSecondRay != value)
				{
					enableSecondRay = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Adds one sample to each ray, in percent of the height.
		/// </summary>
		public void MoveRays(int ray1, int ray2)
		{
			Add(this.ray1, ray1);
			Add(this.ray2, ray2);
			Invalidate();
		}

		private void Add(List<int> ray, int value)
		{
			ray.Add(value);
			int keep = Math.Max(1, WorkRectangle.Width);
			if (ray.Count > keep)
				ray.RemoveRange(0, ray.Count - keep);
		}

		protected override void Draw(Graphics g, Rectangle r)
		{
			base.Draw(g, r);
			Rectangle work = WorkRectangle;
			if (work.Width < 2 || work.Height < 2)
				return;
			// Grid: ten rows, and square cells from the right edge leftwards.
			using (Pen grid = new Pen(GraphicsUtils.MixColors(BackColor, ForeColor, 0.35f)))
			{
				float cell = (work.Height - 1) / 10f;
				for (int i = 0; i <= 10; i++)
					g.DrawLine(grid, work.X, work.Y + i * cell, work.Right - 1, work.Y + i * cell);
				for (float x = work.Right - 1; x >= work.X; x -= cell)
					g.DrawLine(grid, x, work.Y, x, work.Bottom - 1);
			}
			if (enableSecondRay)
				DrawRay(g, work, ray2, GraphicsUtils.MixColors(ForeColor, Color.White, 0.5f));
			DrawRay(g, work, ray1, ForeColor);
		}

		private static void DrawRay(Graphics g, Rectangle work, List<int> ray, Color color)
		{
			int n = Math.Min(ray.Count, work.Width);
			if (n == 0)
				return;
			Point[] points = new Point[n];
			for (int i = 0; i < n; i++)
			{
				int v = Math.Max(0, Math.Min(100, ray[ray.Count - n + i]));
				points[i] = new Point(work.Right - n + i, work.Bottom - 1 - v * (work.Height - 1) / 100);
			}
			if (n == 1)
			{
				using (Brush b = new SolidBrush(color))
					g.FillRectangle(b, points[0].X, points[0].Y, 1, 1);
			}
			else
			{
				using (Pen pen = new Pen(color))
					g.DrawLines(pen, points);
			}
		}
	}
}
