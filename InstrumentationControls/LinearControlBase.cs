/*
 * Supplies the scale, section colouring and pointer-to-value mapping shared by linear value
 * controls. Draw paints in a fixed order: base content, then the bar, the scale and the slider.
 * Derived classes fill in DrawBar and DrawSlider, and they must supply IndicatorRectangle and
 * CenterLine, which decide where ticks and labels go and how points and values convert.
 * GetValueColor colours each tick and label by the value it marks, using the warning and danger
 * thresholds. Appearance setters call Invalidate only when the value changes, except Labels, which
 * always repaints.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace InstrumentationControls
{
	[DefaultProperty("Value")]
	[DefaultEvent("ValueChanged")]
	public abstract class LinearControlBase : ValuePresenter
	{
		private int dangerValue = 80;
		private bool indicatorOnly = false;
		private string[] labels = new string[0];
		private int labelsCount = 5;
		private SliderElementsPosition labelsPosition = SliderElementsPosition.Both;
		private Orientation orientation = InstrumentationControls.Orientation.Horizontal;
		private Color scaleColor = Color.Black;
		private ScaleColorMode scaleColorMode = InstrumentationControls.ScaleColorMode.Sections;
		private int ticksCount = 10;
		private int ticksLenght = 8;
		private SliderElementsPosition ticksPosition = SliderElementsPosition.Both;
		private int ticksSubDivisionsCount = 5;
		private Color warningColor = Color.SaddleBrown;
		private int warningValue = 50;

		public LinearControlBase()
		{
			// Marks the control as selectable so it can receive focus.
			this.SetStyle(ControlStyles.Selectable, true);
		}
		Color dangerColor = Color.Red;
		[Category("Appearance")]
		[DefaultValue(typeof(Color),"Red")]
		[Description("Color of the scale ticks and numbers in the danger section")]
		public Color DangerColor
		{
			get
			{
				return dangerColor;
			}
			set
			{
				if (value != dangerColor)
				{
					dangerColor = value;
					this.Invalidate();
				}
			}
		}
		[Description("Start value of the danger section")]
		[Editor(typeof(ValueEditor), typeof(UITypeEditor))]
		[Category("Appearance")]
		[DefaultValue(80)]
		public int DangerValue
		{
			get
			{
				return dangerValue;
			}
			set
			{
				if (value != dangerValue)
				{
					dangerValue = value;
					this.Invalidate();
				}
			}
		}
		protected override bool Editable
		{
			get
			{
				// Editing is allowed unless IndicatorOnly is set.
				return !indicatorOnly;
			}
		}
		[DefaultValue(false)]
		[Category("Behavior")]
		public bool IndicatorOnly
		{
			get { return indicatorOnly; }
			set
			{
				if(indicatorOnly != value)
				{
					indicatorOnly = value;

					if (indicatorOnly)
						this.SetStyle(ControlStyles.Selectable, true);
					else
						this.SetStyle(ControlStyles.Selectable, false);
				}
			}
		}
		[Description("Labels text")]
		[Category("Appearance")]
		public string[] Labels
		{
			get { return labels; }
			// There is no change check here, and null is accepted. DrawScale treats null like an
			// empty array and falls back to LabelsCount numeric labels.
			set 
			{
				labels = value;
				Invalidate();
			}
		}
		[Description("Number of the text  labels on the scale")]
		[DefaultValue(5)]
		[Category("Appearance")]
		public int LabelsCount
		{
			get { return labelsCount; }
			set
			{
				if (value != labelsCount)
				{
					labelsCount = value;
					Invalidate();
				}
			}
		}
		[Category("Appearance")]
		[DefaultValue(SliderElementsPosition.Both)]
		[Description("Position of the text  labels on the scale")]
		public SliderElementsPosition LabelsPosition
		{
			get { return labelsPosition; }
			set
			{
				if (labelsPosition != value)
				{
					labelsPosition = value;
					Invalidate();
				}
			}
		}
		[Category("Appearance")]
		[DefaultValue(Orientation.Horizontal)]
		[Description("Control orientation")]
		public virtual Orientation Orientation
		{
			get
			{
				return orientation;
			}
			set
			{
				if (orientation != value)
				{
					orientation = value;
					Invalidate();
				}
			}
		}

		[DefaultValue(typeof(Color), "Black")]
		[Description("Color of the scale ticks and numbers")]
		[Category("Appearance")]
		public Color ScaleColor
		{
			get
			{
				return scaleColor;
			}
			set
			{
				if (value != scaleColor)
				{
					scaleColor = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(ScaleColorMode.Sections)]
		[Description("Scale appearance mode")]
		[Category("Appearance")]
		public ScaleColorMode ScaleColorMode
		{
			get
			{
				return scaleColorMode;
			}
			set
			{
				if (value != scaleColorMode)
				{
					scaleColorMode = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(10)]
		[Description("Number of divisions on the scale")]
		[Category("Appearance")]
		public int TicksCount
		{
			get { return ticksCount; }
			set
			{
				if (value != ticksCount)
				{
					ticksCount = value;
					this.Invalidate();
				}
			}
		}
		[DefaultValue(8)]
		[Description("Lenght of the scale ticks")]
		[Category("Appearance")]
		public int TicksLenght
		{
			get { return ticksLenght; }
			set
			{
				if (value != ticksLenght)
				{
					ticksLenght = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(SliderElementsPosition.Both)]
		[Category("Appearance")]
		[Description("Position of the ticks on the scale")]
		public SliderElementsPosition TicksPosition
		{
			get { return ticksPosition; }
			set
			{
				if (ticksPosition != value)
				{
					ticksPosition = value;
					Invalidate();
				}
			}
		}
		[DefaultValue(5)]
		[Description("Number of subdivisions in each division on the scale")]
		[Category("Appearance")]
		public int TicksSubDivisionsCount
		{
			get { return ticksSubDivisionsCount; }
			set
			{
				if (value != ticksSubDivisionsCount)
				{
					ticksSubDivisionsCount = value;
					this.Invalidate();
				}
			}
		}
		[DefaultValue(typeof(Color),"SaddleBrown")]
		[Description("Color of the scale ticks and numbers in the warning section")]
		[Category("Appearance")]
		public Color WarningColor
		{
			get
			{
				return warningColor;
			}
			set
			{
				if (value != warningColor)
				{
					warningColor = value;
					this.Invalidate();
				}
			}
		}
		[Description("Start value of the warning section")]
		[DefaultValue(50)]
		[Editor(typeof(ValueEditor), typeof(UITypeEditor))]
		[Category("Appearance")]
		public int WarningValue
		{
			get
			{
				return warningValue;
			}
			set
			{
				if (value != warningValue)
				{
					warningValue = value;
					Invalidate();
				}
			}
		}
		
		/// <summary>
		/// Later calls paint over earlier ones, so the scale lies over the bar and the slider lies
		/// over both.
		/// </summary>
		protected override void Draw(System.Drawing.Graphics g, System.Drawing.Rectangle r)
		{
			base.Draw(g, r);
			DrawBar(g);
			DrawScale(g);
			DrawSlider(g);
		}

		protected virtual void  DrawBar(System.Drawing.Graphics g)
		{
		}

		/// <summary>
		/// Draws ticksCount + 1 major ticks including both ends, and after each one except the
		/// last, TicksSubDivisionsCount - 1 minor ticks of half length. Labels are drawn after the
		/// ticks, and every mark is coloured by the value at its position.
		/// </summary>
		protected virtual void DrawScale(System.Drawing.Graphics g)
		{
			Rectangle ir = IndicatorRectangle;
			if (Orientation == InstrumentationControls.Orientation.Horizontal)
			{
                for (int i = 0; i <= ticksCount; i++)
                {
                    double liveValue = Minimum + (Maximum - Minimum) * ((double)i / (double)ticksCount);
                    // Take Minimum 0, Maximum 100, ir.X 10, width 200 and TicksCount 10. Major
                    // ticks then fall at x = 10, 30, ..., 210 for the values 0, 10, ..., 100.
                    int p = ir.X + (int)(((double)i / (double)ticksCount) * ir.Width);
                    Color valueColor = GetValueColor((int)liveValue);
                    Pen pen = new Pen(valueColor);
                    if (ticksPosition == SliderElementsPosition.TopLeft || ticksPosition == SliderElementsPosition.Both)
                    {
                        g.DrawLine(pen, p, ir.Y, p, ir.Y - ticksLenght);
                    }
                    if (ticksPosition == SliderElementsPosition.BottomRight || ticksPosition == SliderElementsPosition.Both)
                    {
                        g.DrawLine(pen, p, ir.Y + ir.Height, p, ir.Y + ir.Height + ticksLenght);
                    }
                    if (ticksPosition == SliderElementsPosition.Internal)
                    {
                        // Internal major ticks span the full height of the track instead of
                        // sticking out from one edge.
                        g.DrawLine(pen, p, ir.Y + ir.Height, p, ir.Y);
                    }
                    pen.Dispose();
                    // No minor ticks follow the last major tick, because they would fall past the
                    // end of the track.
                    if (i != ticksCount)
                    {
                        for (int k = 1; k < ticksSubDivisionsCount; k++)
                        {
                            double subLiveValue = liveValue + (Maximum - Minimum) * ((double)k / (double)ticksCount / ticksSubDivisionsCount);
                            // In the example above with 5 subdivisions, minor ticks are 200 / 10 /
                            // 5 = 4 pixels apart, at 14, 18, 22 and 26 after the tick at 10.
                            int subP = p + (int)((double)(k * ir.Width) / (double)ticksCount / ticksSubDivisionsCount);
                            valueColor = GetValueColor((int)subLiveValue);
                            pen = new Pen(valueColor);
                            if (ticksPosition == SliderElementsPosition.TopLeft || ticksPosition == SliderElementsPosition.Both)
                            {
                                g.DrawLine(pen, subP, ir.Y, subP, ir.Y - ticksLenght / 2);
                            }
                            if (ticksPosition == SliderElementsPosition.BottomRight || ticksPosition == SliderElementsPosition.Both)
                            {
                                g.DrawLine(pen, subP, ir.Y + ir.Height, subP, ir.Y + ir.Height + ticksLenght / 2);
                            }
                            if (ticksPosition == SliderElementsPosition.Internal)
                            {
                                // Internal minor ticks cover only the middle half of the track's
                                // height.
                                g.DrawLine(pen, subP, ir.Y + ir.Height / 4, subP, ir.Y + ir.Height - ir.Height / 4);
                            }
                            pen.Dispose();
                        }
                    }
                }

				//label
				if(labelsPosition != SliderElementsPosition.None)
				{
					// A non-empty Labels array overrides LabelsCount. Its n strings go at n evenly
					// spaced positions, ends included, so n-1 intervals. A single label goes at the
					// start.
					bool manual = labels != null && labels.Length > 0;
					int mLabelsCount = manual ? labels.Length - 1 : labelsCount;
					// Top labels end at y, which sits just beyond any top ticks or else 2 pixels
					// off the track. Bottom labels start at y2, placed the same way.
					int y = ir.Y - ((ticksPosition == SliderElementsPosition.TopLeft || ticksPosition == SliderElementsPosition.Both)? ticksLenght: 2);
					int y2 = ir.Y + ir.Height + ((ticksPosition == SliderElementsPosition.BottomRight ||ticksPosition == SliderElementsPosition.Both)? ticksLenght: 2);

					for(int i = 0; i <= mLabelsCount; i++)
					{
						// Max(1, ...) keeps the divisor non-zero when only one label is drawn.
						// With Minimum 0, Maximum 100 and LabelsCount 5, this gives six labels at
						// 0, 20, 40, 60, 80 and 100, each truncated to int.
						int liveValue = Minimum + (int)((Maximum - Minimum) * ((double)i / (double)System.Math.Max(1, mLabelsCount)));
						int xv = ir.X + (int)(((double)i / (double)System.Math.Max(1, mLabelsCount)) * ir.Width);

						Color valueColor = GetValueColor(liveValue);
						SolidBrush brush = new SolidBrush(valueColor);

						string s = FormatValue(liveValue);
						// Manual text replaces the number but keeps the colour of the value at
						// that position.
						if(manual)
							s = labels[i];
						Size ls = g.MeasureString(s, Font).ToSize();
						if(labelsPosition == SliderElementsPosition.TopLeft || labelsPosition == SliderElementsPosition.Both)
						{
							// Each label is centred horizontally on its position. Top labels are
							// lifted by their measured height so that they end at y.
							g.DrawString(s, this.Font, brush, xv - ls.Width / 2, y-ls.Height);
						}
						if(labelsPosition == SliderElementsPosition.BottomRight || labelsPosition == SliderElementsPosition.Both)
						{
							g.DrawString(s, this.Font, brush, xv - ls.Width / 2, y2);
						}
						if(labelsPosition == SliderElementsPosition.Internal)
						{
							// Internal labels are centred on CenterLine, across the track.
							g.DrawString(s, this.Font, brush, xv - ls.Width / 2, CenterLine - ls.Height / 2);
						}
						brush.Dispose();
					}
				}
			}
			else
			{
                for (int i = 0; i <= ticksCount; i++)
				{
					double liveValue = Minimum + (Maximum - Minimum) * ((double)i / (double)ticksCount);
					// Vertical scales grow upward. i = 0 sits at the bottom edge ir.Y + ir.Height,
					// and i = ticksCount sits at ir.Y.
					int p = ir.Height + ir.Y - (int)(((double)i / (double)ticksCount) * ir.Height);
					Color valueColor = GetValueColor((int)liveValue);
					Pen pen = new Pen(valueColor);
					if (ticksPosition == SliderElementsPosition.TopLeft || ticksPosition == SliderElementsPosition.Both)
					{
						g.DrawLine(pen, ir.X, p, ir.X- ticksLenght, p);
					}
					if (ticksPosition == SliderElementsPosition.BottomRight || ticksPosition == SliderElementsPosition.Both)
					{
						g.DrawLine(pen, ir.X + ir.Width, p, ir.X + ir.Width + ticksLenght, p);
					}
					if(ticksPosition == SliderElementsPosition.Internal)
					{
						g.DrawLine(pen, ir.X + ir.Width, p, ir.X, p);
					}
					pen.Dispose();
					if (i != ticksCount)
					{
						for (int k = 1; k < ticksSubDivisionsCount; k++)
						{
							double subLiveValue = liveValue + (Maximum - Minimum) * ((double)k / (double)ticksCount / ticksSubDivisionsCount);
							// Minor ticks step upward from their major tick, so their offset is
							// subtracted.
							int subP = p - (int)((double)(k * ir.Height) / (double)ticksCount / ticksSubDivisionsCount);
							valueColor = GetValueColor((int)subLiveValue);
							pen = new Pen(valueColor);
							if (ticksPosition == SliderElementsPosition.TopLeft || ticksPosition == SliderElementsPosition.Both)
							{
								g.DrawLine(pen, ir.X, subP, ir.X - ticksLenght / 2, subP);
							}
							if (ticksPosition == SliderElementsPosition.BottomRight || ticksPosition == SliderElementsPosition.Both)
							{
								g.DrawLine(pen, ir.X+ir.Width, subP, ir.X + ir.Width + ticksLenght / 2, subP);
							}
							if (ticksPosition == SliderElementsPosition.Internal)
							{
								g.DrawLine(pen, ir.X+ir.Width/4, subP, ir.X + ir.Width-ir.Width / 4, subP);
							}
							pen.Dispose();
						}
					}
				}
				//label
				if (labelsPosition != SliderElementsPosition.None)
				{
					bool manual = labels != null && labels.Length > 0;
					int mLabelsCount = manual ? labels.Length - 1 : labelsCount;
					// Left labels are placed to end at x and right labels start at x2. Each is
					// centred vertically on its position.
					int x = ir.X - ((ticksPosition == SliderElementsPosition.TopLeft || ticksPosition == SliderElementsPosition.Both) ? ticksLenght : 2);
					int x2 = ir.X + ir.Width + ((ticksPosition == SliderElementsPosition.BottomRight || ticksPosition == SliderElementsPosition.Both) ? ticksLenght : 2);
					for (int i = 0; i <= mLabelsCount; i++)
					{
						int liveValue = Minimum + (int)((Maximum - Minimum) * ((double)i / (double)System.Math.Max(1, mLabelsCount)));
						int yv = ir.Y + ir.Height - (int)(((double)i / (double)System.Math.Max(1, mLabelsCount)) * ir.Height);
						Color valueColor = GetValueColor(liveValue);
						SolidBrush brush = new SolidBrush(valueColor);

						string s = FormatValue(liveValue);
						if (manual)
							s = labels[i];
						Size ls = g.MeasureString(s, Font).ToSize();
						if (labelsPosition == SliderElementsPosition.TopLeft || labelsPosition == SliderElementsPosition.Both)
						{
							g.DrawString(s, this.Font, brush, x - ls.Width, yv - ls.Height / 2);
						}
						if (labelsPosition == SliderElementsPosition.BottomRight || labelsPosition == SliderElementsPosition.Both)
						{
							g.DrawString(s, this.Font, brush, x2, yv - ls.Height / 2);
						}
						if (labelsPosition == SliderElementsPosition.Internal)
						{
							g.DrawString(s, this.Font, brush, ir.X+ir.Width / 2- ls.Width/2, yv - ls.Height / 2);
						}
						brush.Dispose();
					}
				}
			}
		}

		/// <summary>
		/// A coordinate across the long axis, computed by derived classes. In this class it places
		/// Internal labels on a horizontal scale.
		/// </summary>
		protected abstract int CenterLine
		{
			get;

		}

		protected virtual void DrawSlider(Graphics g)
		{
		}

		/// <summary>
		/// Returns the fraction of the range that value covers. For example, Minimum 0, Maximum 200
		/// and value 50 give 0.25. The result is not clamped, so values outside the range give
		/// results below 0 or above 1, and an empty range returns 0 instead of dividing by zero.
		/// </summary>
		protected double GetPercent(int value)
		{
			if (Maximum == Minimum)
				return 0;
			return ((double)(value - Minimum)) / ((double)(Maximum - Minimum));
		}

		protected Color GetValueColor(int v)
		{
			switch (scaleColorMode)
			{
				case ScaleColorMode.SingleColor:
					return scaleColor;

				case ScaleColorMode.Sections:
					// Danger is tested first, so a value past both thresholds gets DangerColor.
					// With the defaults 50 and 80, the value 30 gives ScaleColor, 60 gives
					// WarningColor and 85 gives DangerColor.
					if (v >= dangerValue)
					{
						return dangerColor;
					}
					if (v >= warningValue)
					{
						return warningColor;
					}
					return scaleColor;

				case ScaleColorMode.Gradient:
					// Blends from ScaleColor toward DangerColor by the value's fraction of the
					// range.
					return GraphicsUtils.MixColors(scaleColor, dangerColor, (float)GetPercent(v));

				case ScaleColorMode.OnWarning:
					return v >= warningValue ? warningColor : scaleColor;

				case ScaleColorMode.OnDanger:
					return v >= dangerValue ? dangerColor : scaleColor;

				default:
					return scaleColor;
			}
		}
		protected abstract Rectangle IndicatorRectangle
		{
			get;

		}

		/// <summary>
		/// Converts a pointer position to a value along IndicatorRectangle. Points at or past
		/// either end are clamped to Minimum or Maximum.
		/// </summary>
		protected override int PointToValue(Point p)
		{
			double val;
			Rectangle ir = IndicatorRectangle;
			if (Orientation == InstrumentationControls.Orientation.Vertical)
			{
				if (p.Y >= ir.Bottom)
					return Minimum;
				if (p.Y <= ir.Top)
					return Maximum;
				// Vertical tracks count up from the bottom. With ir.Y 10, height 200 and p.Y 60,
				// the fraction is (210 - 60) / 200 = 0.75, so a range of 0 to 100 gives 75.
				val = (double)((ir.Y + ir.Height) - p.Y) / (double)ir.Height;
			}
			else
			{
				if (p.X <= ir.Left)
					return Minimum;
				if (p.X >= ir.Right)
					return Maximum;

				val = ((float)(p.X - ir.X) / (float)ir.Width);

			}
			// The cast truncates the scaled fraction toward zero instead of rounding it.
			return (int)(val * (Maximum - Minimum)) + Minimum;
		}

		protected virtual Point ValueToPoint(int value)
		{
			Rectangle ir = IndicatorRectangle;

			if (Orientation == InstrumentationControls.Orientation.Vertical)
			{
				// The point sits at the middle of the track across its width. It is offset upward
				// from the bottom edge by the percent times the track height.
				int offset = (int)(GetPercent(Value) * ir.Height);

				return new Point(ir.X + ir.Width / 2, ir.Y + ir.Height - offset);
			}
			else
			{
				// The horizontal offset is measured from the left edge, and the point sits at the
				// track's vertical middle.
				int offset = (int)(GetPercent(Value) * ir.Width);
				return new Point(ir.X + offset, ir.Y + ir.Height / 2);
			}
		}
	}
}
