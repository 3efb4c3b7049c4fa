// Small stand-in for the third-party chart library (Steema.TeeChart.TChart), written from the
// project's callers: a control that draws line series against a time axis and vertical axes,
// with a legend of check boxes, mouse zoom and cursor-line tools.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Tools;

namespace Steema.TeeChart
{
    public class TChart : Control
    {
        /// <summary>
        /// The right margin is fixed here at 3 percent of the width, while the left, top and bottom
        /// margins come from Panel; in TeeChart, Panel.MarginRight is settable like the others.
        /// </summary>
        const int MarginRight = 3;
        Rectangle plot, legendRect;
        readonly List<Rectangle> legendRows = new List<Rectangle>();
        Point dragStart, dragEnd;
        bool dragging, noClick;

        public TChart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Axes = new Axes(this);
            Series = new SeriesCollection(this);
            Tools = new ToolsCollection(this);
        }

        public Aspect Aspect { get; } = new Aspect();
        public Axes Axes { get; private set; }
        public Title Header { get; } = new Title();
        public Legend Legend { get; } = new Legend();
        public TeePanel Panel { get; } = new TeePanel();
        public Panning Panning { get; } = new Panning();
        public SeriesCollection Series { get; private set; }
        public ToolsCollection Tools { get; private set; }
        public Walls Walls { get; } = new Walls();
        public Zoom Zoom { get; } = new Zoom();

        /// <summary>A click on the legend, after a check box has switched its series.</summary>
        public event MouseEventHandler ClickLegend;
        public event EventHandler Zoomed;
        public event EventHandler UndoneZoom;
        /// <summary>Lets the owner replace the text of each axis label; sender is the axis.</summary>
        public event GetAxisLabelEventHandler GetAxisLabel;

        protected virtual void OnGetAxisLabel(Axis axis, GetAxisLabelEventArgs e)
        {
            if (GetAxisLabel != null) GetAxisLabel(axis, e);
        }

        IEnumerable<Axis> VerticalAxes()
        {
            yield return Axes.Left;
            foreach (Axis a in Axes.Custom)
                if (!a.Horizontal) yield return a;
        }

        #region Painting

        /// <summary>
        /// Aspect and Walls are never read while painting, so the chart is always drawn flat;
        /// TeeChart draws a 3D view whenever Aspect.View3D is on.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(Panel.Brush.Color))
                g.FillRectangle(b, ClientRectangle);
            List<Axis> axes = new List<Axis>(VerticalAxes());
            axes.Insert(0, Axes.Bottom);
            foreach (Axis a in axes)
                a.AdjustRange();
            DoLayout(g);
            if (Header.Visible && Header.Text != "")
                DrawText(g, Header.Text, Header.Font, Header.Font.Brush.Color, Width / 2f, Height * (float)Panel.MarginTop / 100, 0.5f, 0);

            List<List<KeyValuePair<double, string>>> labels = axes.ConvertAll(a => AxisLabels(g, a));
            for (int i = 0; i < axes.Count; i++)
                DrawGrid(g, axes[i], labels[i]);
            g.SetClip(plot);
            DrawTools(g, true);
            foreach (Series s in Series)
                if (s.Visible) DrawSeries(g, s);
            DrawTools(g, false);
            g.ResetClip();
            for (int i = 0; i < axes.Count; i++)
                DrawAxis(g, axes[i], labels[i]);
            DrawLegend(g);
            if (dragging && noClick)
            {
                Rectangle r = Rectangle.FromLTRB(Math.Min(dragStart.X, dragEnd.X), Math.Min(dragStart.Y, dragEnd.Y),
                    Math.Max(dragStart.X, dragEnd.X), Math.Max(dragStart.Y, dragEnd.Y));
                using (SolidBrush b = new SolidBrush(Color.FromArgb(64, Zoom.Brush.Color)))
                    g.FillRectangle(b, r);
                using (Pen p = Zoom.Pen.Create())
                    g.DrawRectangle(p, r);
            }
            base.OnPaint(e);
        }

        /// <summary>Places the plot area, the axes and the legend for the current size.</summary>
        void DoLayout(Graphics g)
        {
            float left = Width * (float)Panel.MarginLeft / 100, right = Width - Width * MarginRight / 100f;
            float top = Height * (float)Panel.MarginTop / 100, bottom = Height - Height * (float)Panel.MarginBottom / 100;
            float outerLeft = left, outerRight = right;
            if (Header.Visible && Header.Text != "")
                top += Header.Font.Get().Height + 2;
            Size legend = MeasureLegend(g);
            if (Legend.Visible && Legend.ResizeChart)
            {
                if (Legend.Alignment == LegendAlignments.Left) left += legend.Width + 4;
                else right -= legend.Width + 4;
            }
            Axis bottomAxis = Axes.Bottom;
            if (bottomAxis.Visible && bottomAxis.RelativePosition == 0)
                bottom -= bottomAxis.Ticks.Length + bottomAxis.Labels.Font.Get().Height + TitleSize(bottomAxis);
            float leftSpace = 0, rightSpace = 0;
            foreach (Axis a in VerticalAxes())
                if (a.Visible && a.RelativePosition == 0)
                {
                    float w = a.Ticks.Length + LabelWidth(g, a) + TitleSize(a);
                    if (a.OtherSide) rightSpace = Math.Max(rightSpace, w);
                    else leftSpace = Math.Max(leftSpace, w);
                }
            plot = Rectangle.Round(RectangleF.FromLTRB(left + leftSpace, top, Math.Max(left + leftSpace + 1, right - rightSpace), Math.Max(top + 1, bottom)));

            bottomAxis.IStartPos = plot.Left + plot.Width * (float)bottomAxis.StartPosition / 100;
            bottomAxis.IEndPos = plot.Left + plot.Width * (float)bottomAxis.EndPosition / 100;
            float shift = plot.Height * (float)bottomAxis.RelativePosition / 100;
            bottomAxis.IPos = bottomAxis.OtherSide ? plot.Top + shift : plot.Bottom - shift;
            foreach (Axis a in VerticalAxes())
            {
                a.IStartPos = plot.Top + plot.Height * (float)a.StartPosition / 100;
                a.IEndPos = plot.Top + plot.Height * (float)a.EndPosition / 100;
                shift = plot.Width * (float)a.RelativePosition / 100;
                a.IPos = a.OtherSide ? plot.Right - shift : plot.Left + shift;
            }
            int y = plot.Top + plot.Height * Legend.TopLeftPos / 100;
            float x = Legend.Alignment == LegendAlignments.Left ? outerLeft : outerRight - legend.Width;
            legendRect = legend.IsEmpty ? Rectangle.Empty : new Rectangle((int)x, y, legend.Width, legend.Height);
        }

        int TitleSize(Axis a)
        {
            return a.Title.Visible && a.Title.Text != "" ? a.Title.Font.Get().Height + 2 : 0;
        }

        float LabelWidth(Graphics g, Axis a)
        {
            Font f = a.Labels.Font.Get();
            return Math.Max(g.MeasureString(a.Lo.ToString(a.Labels.ValueFormat), f).Width,
                g.MeasureString(a.Hi.ToString(a.Labels.ValueFormat), f).Width);
        }

        /// <summary>Label positions and texts: every value step, or for the Text style the points of the first shown series.</summary>
        List<KeyValuePair<double, string>> AxisLabels(Graphics g, Axis a)
        {
            List<KeyValuePair<double, string>> labels = new List<KeyValuePair<double, string>>();
            if (!a.Visible) return labels;
            Font f = a.Labels.Font.Get();
            if (a.Horizontal && a.Labels.Style == AxisLabelStyle.Text)
            {
                Series s = null;
                foreach (Series x in Series)
                    if (x.Visible && x.Count > 0) { s = x; break; }
                float last = float.MinValue, half = 0;
                for (int i = 0; s != null && i < s.Count; i++)
                {
                    double x = s.XValues[i];
                    float p = a.CalcPosValue(x);
                    if (x < a.Lo || x > a.Hi || p - half < last) continue;
                    string text = LabelText(a, s, i, x);
                    half = g.MeasureString(text, f).Width / 2;
                    if (p - half < last) continue;
                    labels.Add(new KeyValuePair<double, string>(x, text));
                    last = p + half + 8;
                }
                return labels;
            }
            float pixels = Math.Abs(a.IEndPos - a.IStartPos);
            double step = NiceStep((a.Hi - a.Lo) * (a.Horizontal ? 80 : f.Height * 2.5) / Math.Max(1, pixels));
            if (a.Increment > step) step = a.Increment;
            for (double k = Math.Ceiling(a.Lo / step); k * step <= a.Hi + step * 1e-9 && labels.Count < 100; k++)
                labels.Add(new KeyValuePair<double, string>(k * step, LabelText(a, null, -1, k * step)));
            return labels;
        }

        static double NiceStep(double raw)
        {
            if (!(raw > 0)) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw))), m = raw / p;
            return (m <= 1 ? 1 : m <= 2 ? 2 : m <= 5 ? 5 : 10) * p;
        }

        string LabelText(Axis a, Series s, int index, double value)
        {
            GetAxisLabelEventArgs e = new GetAxisLabelEventArgs(s, index, value.ToString(a.Labels.ValueFormat));
            OnGetAxisLabel(a, e);
            return e.LabelText ?? "";
        }

        void DrawGrid(Graphics g, Axis a, List<KeyValuePair<double, string>> labels)
        {
            if (!a.Visible || !a.Grid.Visible) return;
            using (Pen pen = a.Grid.Create())
                foreach (KeyValuePair<double, string> l in labels)
                {
                    float p = a.CalcPosValue(l.Key);
                    if (a.Horizontal) g.DrawLine(pen, p, plot.Top, p, plot.Bottom);
                    else g.DrawLine(pen, plot.Left, p, plot.Right, p);
                }
        }

        void DrawAxis(Graphics g, Axis a, List<KeyValuePair<double, string>> labels)
        {
            if (!a.Visible) return;
            int side = a.OtherSide ? -1 : 1, tick = a.Ticks.Length;
            if (!a.Horizontal) side = -side;
            float labelSize = 0;
            using (Pen pen = a.AxisPen.Create())
            {
                if (a.Horizontal) g.DrawLine(pen, a.IStartPos, a.IPos, a.IEndPos, a.IPos);
                else g.DrawLine(pen, a.IPos, a.IStartPos, a.IPos, a.IEndPos);
                foreach (KeyValuePair<double, string> l in labels)
                {
                    float p = a.CalcPosValue(l.Key);
                    SizeF size;
                    if (a.Horizontal)
                    {
                        g.DrawLine(pen, p, a.IPos, p, a.IPos + side * tick);
                        size = DrawText(g, l.Value, a.Labels.Font, a.Labels.Font.Brush.Color, p, a.IPos + side * tick, 0.5f, side < 0 ? 1 : 0);
                    }
                    else
                    {
                        g.DrawLine(pen, a.IPos, p, a.IPos + side * tick, p);
                        size = DrawText(g, l.Value, a.Labels.Font, a.Labels.Font.Brush.Color, a.IPos + side * (tick + 1), p, side < 0 ? 1 : 0, 0.5f);
                    }
                    labelSize = Math.Max(labelSize, a.Horizontal ? size.Height : size.Width);
                }
            }
            if (TitleSize(a) == 0) return;
            if (a.Horizontal)
            {
                DrawText(g, a.Title.Text, a.Title.Font, a.Title.Font.Brush.Color, (a.IStartPos + a.IEndPos) / 2,
                    a.IPos + side * (tick + labelSize), 0.5f, side < 0 ? 1 : 0);
                return;
            }
            // A vertical axis has its title written upwards beside the labels.
            Font f = a.Title.Font.Get();
            System.Drawing.Drawing2D.GraphicsState state = g.Save();
            g.TranslateTransform(a.IPos + side * (tick + labelSize + 2) - (side < 0 ? f.Height : 0), (a.IStartPos + a.IEndPos) / 2);
            g.RotateTransform(-90);
            DrawText(g, a.Title.Text, a.Title.Font, a.Title.Font.Brush.Color, 0, 0, 0.5f, 0);
            g.Restore(state);
        }

        /// <summary>Draws text aligned at (x, y): 0 puts its left/top there, 0.5 its centre, 1 its right/bottom.</summary>
        static SizeF DrawText(Graphics g, string text, Drawing.ChartFont font, Color color, float x, float y, float alignX, float alignY)
        {
            Font f = font.Get();
            SizeF size = g.MeasureString(text, f);
            using (SolidBrush b = new SolidBrush(color))
                g.DrawString(text, f, b, x - size.Width * alignX, y - size.Height * alignY);
            return size;
        }

        void DrawSeries(Graphics g, Series s)
        {
            Axis h = Axes.Bottom, v = s.VertAxisObject;
            FastLine fast = s as FastLine;
            bool skipSame = fast != null && !fast.DrawAllPoints;
            PointF prev = PointF.Empty;
            bool has = false;
            Color penColor = Color.Empty;
            Pen pen = null;
            for (int i = 0; i < s.Count; i++)
            {
                if (i + 1 < s.Count && s.XValues[i + 1] < h.Lo) continue;
                PointF p = new PointF(h.CalcPosValue(s.XValues[i]), v.CalcPosValue(s.YValues[i]));
                if (skipSame && has && s.Colors[i].A != 0 && (int)p.X == (int)prev.X) continue;
                Color c = s.ColorEach ? s.Colors[i] : s.Color;
                if (has && s.Colors[i].A != 0)
                {
                    if (pen == null || c != penColor)
                    {
                        if (pen != null) pen.Dispose();
                        penColor = c;
                        pen = new Pen(c, fast != null ? fast.LinePen.Width : 1);
                    }
                    g.DrawLine(pen, prev, p);
                }
                prev = p;
                has = true;
                if (s.XValues[i] > h.Hi) break;
            }
            if (pen != null) pen.Dispose();
        }

        void DrawTools(Graphics g, bool behind)
        {
            foreach (Tool t in Tools)
                if (t.Behind == behind) t.Draw(g, plot);
        }

        Size MeasureLegend(Graphics g)
        {
            if (!Legend.Visible || Series.Count == 0) return Size.Empty;
            Font f = Legend.Font.Get();
            float w = Legend.Title.Text != "" ? g.MeasureString(Legend.Title.Text, Legend.Title.Font.Get()).Width : 0;
            foreach (Series s in Series)
                w = Math.Max(w, LegendIndent() + g.MeasureString(s.Title ?? "", f).Width);
            return new Size((int)w + 6, LegendTitleHeight() + Series.Count * (f.Height + 2) + 4);
        }

        int LegendIndent()
        {
            return (Legend.CheckBoxes ? Legend.Font.Get().Height + 2 : 0) + (Legend.Symbol.Visible ? 20 : 0);
        }

        int LegendTitleHeight()
        {
            return Legend.Title.Text != "" ? Legend.Title.Font.Get().Height + 2 : 0;
        }

        void DrawLegend(Graphics g)
        {
            legendRows.Clear();
            if (legendRect.IsEmpty) return;
            if (!Legend.Transparent)
                using (SolidBrush b = new SolidBrush(Legend.Brush.Color))
                    g.FillRectangle(b, legendRect);
            if (Legend.Pen.Visible)
                using (Pen p = Legend.Pen.Create())
                    g.DrawRectangle(p, legendRect);
            int x = legendRect.Left + 3, y = legendRect.Top + 2, rowHeight = Legend.Font.Get().Height + 2;
            if (LegendTitleHeight() > 0)
                DrawText(g, Legend.Title.Text, Legend.Title.Font, Legend.Title.Font.Brush.Color, x, y, 0, 0);
            y += LegendTitleHeight();
            foreach (Series s in Series)
            {
                Rectangle row = new Rectangle(legendRect.Left, y, legendRect.Width, rowHeight);
                legendRows.Add(row);
                int tx = x;
                if (Legend.CheckBoxes)
                {
                    ControlPaint.DrawCheckBox(g, tx, y + 1, rowHeight - 3, rowHeight - 3, ButtonState.Flat | (s.Visible ? ButtonState.Checked : ButtonState.Normal));
                    tx += rowHeight;
                }
                if (Legend.Symbol.Visible)
                {
                    using (Pen p = new Pen(s.Color, 2))
                        g.DrawLine(p, tx, y + rowHeight / 2, tx + 16, y + rowHeight / 2);
                    tx += 20;
                }
                DrawText(g, s.Title ?? "", Legend.Font, Legend.FontSeriesColor ? s.Color : Legend.Font.Brush.Color, tx, y + 1, 0, 0);
                y += rowHeight;
            }
        }

        #endregion

        #region Mouse

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            noClick = false;
            // Only the left button does anything here, so the chart never pans; TeeChart pans on a
            // right-button drag while Panning allows it.
            if (e.Button != MouseButtons.Left) return;
            if (legendRect.Contains(e.Location))
            {
                noClick = true;
                int i = legendRows.FindIndex(r => r.Contains(e.Location));
                if (Legend.CheckBoxes && i >= 0)
                    Series[i].Visible = !Series[i].Visible;
                if (ClickLegend != null) ClickLegend(this, e);
                return;
            }
            if (plot.Contains(e.Location))
            {
                dragging = true;
                dragStart = dragEnd = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            dragEnd = e.Location;
            if (Math.Abs(dragEnd.X - dragStart.X) >= Zoom.MinPixels) noClick = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            Invalidate();
            int dx = e.X - dragStart.X;
            Axis a = Axes.Bottom;
            // Only the bottom axis is rescaled, and only the horizontal drag distance decides
            // between zoom and unzoom; TeeChart zooms both directions by default, so it also
            // rescales the vertical axes to the dragged rectangle.
            if (dx >= Zoom.MinPixels)
            {
                double min = a.CalcPosPoint(dragStart.X), max = a.CalcPosPoint(e.X);
                a.Automatic = false;
                a.Minimum = min;
                a.Maximum = max;
                a.AdjustRange();
                if (Zoomed != null) Zoomed(this, EventArgs.Empty);
            }
            else if (-dx >= Zoom.MinPixels)
            {
                a.Automatic = true;
                a.AdjustRange();
                if (UndoneZoom != null) UndoneZoom(this, EventArgs.Empty);
            }
        }

        /// <summary>No Click for a press on the legend or a zoom drag.</summary>
        protected override void OnClick(EventArgs e)
        {
            if (!noClick) base.OnClick(e);
        }

        #endregion
    }
}
