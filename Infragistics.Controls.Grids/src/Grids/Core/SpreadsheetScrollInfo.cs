/*
 * Scroll information for a single SpreadsheetScrollRegion, whose behavior can be replaced through
 * two callbacks. ScrollCallback gets the first chance at every scroll request. VerifyRangeCallback
 * adjusts any proposed offset, and without it the offset is left unchanged. A counter of nested
 * pixel-level scrolling requests drives UsePixelLevelScrolling, and the offset is verified again
 * once the last request ends.
 */
using System;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetScrollInfo : ExtendedRangeScrollInfo
	{
		private SpreadsheetScrollRegion _owner;
		internal Func<SpreadsheetScrollRegion, ScrollInfoAmount, double, bool> ScrollCallback;
		internal Func<SpreadsheetScrollRegion, double, double> VerifyRangeCallback;
		private int _pixelLevelScrollingCount;

		internal SpreadsheetScrollInfo(SpreadsheetScrollRegion owner)
		{
			CoreUtilities.ValidateNotNull(owner, "owner");
			this._owner = owner;
		}

		internal override void Scroll(ScrollInfoAmount scrollAmount, double currentOffset)
		{
			// A true return from ScrollCallback means the scroll was handled, so base scrolling is
			// skipped; false or no callback falls through to the base behavior.
			if(this.ScrollCallback != null && this.ScrollCallback(this._owner, scrollAmount, currentOffset))
				return;

			base.Scroll(scrollAmount, currentOffset);
		}
		
		protected internal override void SetTouchScrollOffet(double newOffset)
		{
			this.VerifyRange(newOffset);
		}


		protected override double VerifyRange(double newOffset)
		{
			if (this.VerifyRangeCallback != null)
				return this.VerifyRangeCallback(this._owner, newOffset);
			else
				return newOffset;
		}

		public SpreadsheetScrollRegion Owner { get { return this._owner; } }

		public bool UsePixelLevelScrolling { get { return this._pixelLevelScrollingCount > 0; } }

		/// <summary>
		/// Increments _pixelLevelScrollingCount. 
		/// </summary>
		internal void EnterPixelLevelScrolling()
		{
			this._pixelLevelScrollingCount++;
		}

		/// <summary>
		/// Decrements _pixelLevelScrollingCount. 
		/// </summary>
		internal void ExitPixelLevelScrolling()
		{
			// Calls nest, so two Enter calls need two Exit calls. Going from 2 to 1 does nothing;
			// going from 1 to 0 passes the current Offset through VerifyRange.
			this._pixelLevelScrollingCount--;
			if (this._pixelLevelScrollingCount == 0)
			{
				this.Offset = this.VerifyRange(this.Offset);
			}
		}

	}
}
