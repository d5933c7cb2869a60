/*
 * Holds one animation frame of a category tooltip: its position, its size and the pointer
 * position. Interpolate blends each value on its own between a min and a max frame by the progress
 * p. A NaN in the min frame means there is no start value, so the max value is taken as is.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class CategoryToolTipLayerFrame : Frame
	{
		public CategoryToolTipLayerFrame()
		{
			// Every value starts as NaN, so the first interpolation from a fresh frame jumps
			// straight to the target.
			TooltipXCoord = double.NaN;
			TooltipYCoord = double.NaN;
			this.PointerPositionXCoord = double.NaN;
			this.PointerPositionYCoord = double.NaN;
			this.TooltipWidth = double.NaN;
			this.TooltipHeight = double.NaN;
		}

		private double _y;

		public double TooltipYCoord { get { return _y; } set { _y = value; } }

		public double TooltipXCoord { get; set; }

		public double PointerPositionYCoord { get; set; }

		public double PointerPositionXCoord { get; set; }

		public double TooltipWidth { get; set; }

		public double TooltipHeight { get; set; }

		public override void Interpolate(float p, Frame min, Frame max)
		{
			// Both frames must be of this type, or the cast throws InvalidCastException.
			CategoryToolTipLayerFrame actualMinFrame = (CategoryToolTipLayerFrame)min;
			CategoryToolTipLayerFrame actualMaxFrame = (CategoryToolTipLayerFrame)max;
			
			if (double.IsNaN(actualMinFrame.TooltipXCoord))
			{
				TooltipXCoord = actualMaxFrame.TooltipXCoord;
			}
			else
			{
				// Example: min 10, max 30 and p 0.25 give 10 + 20 * 0.25 = 15.
				TooltipXCoord = actualMinFrame.TooltipXCoord + (actualMaxFrame.TooltipXCoord - actualMinFrame.TooltipXCoord) * p;
			}

			if (double.IsNaN(actualMinFrame.TooltipYCoord))
			{
				TooltipYCoord = actualMaxFrame.TooltipYCoord;
			}
			else
			{
				TooltipYCoord = actualMinFrame.TooltipYCoord + (actualMaxFrame.TooltipYCoord - actualMinFrame.TooltipYCoord) * p;
			}

			if (double.IsNaN(actualMinFrame.PointerPositionXCoord))
			{
				PointerPositionXCoord = actualMaxFrame.PointerPositionXCoord;
			}
			else
			{
				PointerPositionXCoord = actualMinFrame.PointerPositionXCoord + (actualMaxFrame.PointerPositionXCoord - actualMinFrame.PointerPositionXCoord) * p;
			}

			if (double.IsNaN(actualMinFrame.PointerPositionYCoord))
			{
				PointerPositionYCoord = actualMaxFrame.PointerPositionYCoord;
			}
			else
			{
				PointerPositionYCoord = actualMinFrame.PointerPositionYCoord + (actualMaxFrame.PointerPositionYCoord - actualMinFrame.PointerPositionYCoord) * p;
			}

			if (double.IsNaN(actualMinFrame.TooltipWidth))
			{
				TooltipWidth = actualMaxFrame.TooltipWidth;
			}
			else
			{
				TooltipWidth = actualMinFrame.TooltipWidth + (actualMaxFrame.TooltipWidth - actualMinFrame.TooltipWidth) * p;
			}

			if (double.IsNaN(actualMinFrame.TooltipHeight))
			{
				TooltipHeight = actualMaxFrame.TooltipHeight;
			}
			else
			{
				TooltipHeight = actualMinFrame.TooltipHeight + (actualMaxFrame.TooltipHeight - actualMinFrame.TooltipHeight) * p;
			}
		}
	}
}
