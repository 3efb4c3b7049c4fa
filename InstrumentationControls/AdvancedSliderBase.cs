/*
 * Lays out a linear slider's bar and indicator track around a centre line that runs across the
 * control's short axis. When labels sit on only one side, that line moves toward the other edge.
 * BarRectangle and IndicatorRectangle use the same end indents and the same centre line, and
 * differ only in thickness. Each appearance setter repaints only when its value changes.
 */
using System.Drawing;
using System.ComponentModel;

namespace InstrumentationControls
{
	public abstract class AdvancedSliderBase : LinearControlBase
	{

		protected AdvancedSliderBase()
		{
		}

		

		private int barIndent = 10;
		private int barWidth = 10;
		private int indicatorWidth = 20;

		[Category("Appearance")]
		[Description("Left and right indents")]
		[DefaultValue(10)]
		public int BarIndent
		{
			get { return barIndent; }
			set
			{
				if(barIndent != value)
				{
					barIndent = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The bar runs along the axis, inset by BarIndent at both ends, and is BarWidth thick,
		/// centred on CenterLine.
		/// </summary>
		protected Rectangle BarRectangle
		{
			get
			{
				Rectangle r = WorkRectangle;
				if(Orientation == InstrumentationControls.Orientation.Horizontal)
					return new Rectangle(r.X + BarIndent, CenterLine-barWidth/2, r.Width - BarIndent*2, barWidth);
				else
					return new Rectangle(CenterLine - barWidth/2, r.Y + BarIndent, barWidth, r.Height - BarIndent * 2);
			}
		}
		[Description("Bar Width")]
		[DefaultValue(10)]
		[Category("Appearance")]
		public int BarWidth
		{
			get { return barWidth; }
			set 
			{
				if(barWidth != value)
				{
					barWidth = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The value is an X coordinate for a vertical control and a Y coordinate for a horizontal
		/// one.
		/// </summary>
		protected override int CenterLine
		{
			get 
			{
				int size;
				int start;
				Rectangle wr = WorkRectangle;
				if(Orientation == InstrumentationControls.Orientation.Vertical)
				{
					start = wr.X;
					size = wr.Width;
				}
				else
				{
					start = wr.Y;
					size = wr.Height;
				}

				int actualCenter = start + size / 2;
				// Labels on TopLeft push the line toward the far edge, leaving half the indicator
				// plus any far-side ticks and a 2-pixel gap. With start 0, size 100,
				// IndicatorWidth 20 and ticks Both of length 8, that gives 100 - 10 - 10 = 80.
				// BottomRight mirrors this to 0 + 10 + 10 = 20, and the other positions give 50.
				switch(LabelsPosition)
				{
					case SliderElementsPosition.TopLeft:
                        return start + size - indicatorWidth / 2 - ((TicksPosition == SliderElementsPosition.BottomRight || TicksPosition == SliderElementsPosition.Both) ? (TicksLenght + 2) : 0);
					case SliderElementsPosition.BottomRight:
                        return start + indicatorWidth / 2 + ((TicksPosition == SliderElementsPosition.TopLeft || TicksPosition == SliderElementsPosition.Both) ? (TicksLenght + 2) : 0);
					default:
						return actualCenter;
				}
				
			}
		}

		/// <summary>
		/// This is the track the base class uses for ticks, labels and converting between points
		/// and values. It has the same indents as the bar but is IndicatorWidth thick.
		/// </summary>
		protected override Rectangle IndicatorRectangle
		{
			get 
			{
				Rectangle wr = WorkRectangle;
				if(Orientation == InstrumentationControls.Orientation.Horizontal)
					return new Rectangle(wr.X + BarIndent, CenterLine - indicatorWidth / 2, wr.Width - BarIndent * 2, indicatorWidth);
				else
					return new Rectangle(CenterLine - indicatorWidth / 2, wr.Y + BarIndent, indicatorWidth, wr.Height - BarIndent * 2);
				
			}
		}
		[Description("Bar Width")]
		[Category("Appearance")]
		[DefaultValue(20)]
		public int IndicatorWidth
		{
			get { return indicatorWidth; }
			set 
			{
				if(indicatorWidth != value)
				{
					indicatorWidth = value;
					Invalidate();
				}
			}
		}
	}
}
