using System;
using System.Linq;
using System.Windows;
using Infragistics.Controls.Core;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	#region SpreadsheetScrollRegionInteractionManager

	/// <summary>
	/// Picks the header operation: context menu, resize, unhide, auto-size or selection, based on
	/// where the pointer is relative to item borders.
	/// </summary>
	internal class SpreadsheetScrollRegionInteractionManager : SpreadsheetInteractionManager<SpreadsheetScrollRegion>
	{
		#region Member Variables

		private SpreadsheetHeaderSelectionOperation _selectionOperation;
		private SpreadsheetHeaderResizeOperation _resizeOperation;
		private SpreadsheetHeaderResizeOperation _unhideOperation;
		private SpreadsheetHeaderResizeOperation _autoSizeOperation;
		private SpreadsheetHeaderContextMenuOperation _contextMenuOperation;

		#endregion // Member Variables

		#region Constructor

		internal SpreadsheetScrollRegionInteractionManager(SpreadsheetScrollRegion scrollRegion, ISpreadsheetInteractionManagerOwner owner)
			: base(scrollRegion, owner)
		{
			_selectionOperation = new SpreadsheetHeaderSelectionOperation();
			_resizeOperation = new SpreadsheetHeaderResizeOperation(SpreadsheetHeaderResizeType.Resize);
			_unhideOperation = new SpreadsheetHeaderResizeOperation(SpreadsheetHeaderResizeType.Unhide);
			_autoSizeOperation = new SpreadsheetHeaderResizeOperation(SpreadsheetHeaderResizeType.AutoSize);
			_contextMenuOperation = new SpreadsheetHeaderContextMenuOperation();
		}

		#endregion // Constructor

		#region Base class overrides

		/// <summary>
		/// Hit tolerance in pixels for a border. The near value is measured after a border and the
		/// far value before the next one.
		/// </summary>
		internal const double NearResizeOffset = 8;
		internal const double FarResizeOffset = 7;

		#region Control

		internal override Spreadsheet Control
		{
			get { return this.View.ActiveSelection.Spreadsheet; }
		}

		#endregion // Control

		#region GetMouseOperation

		internal override SpreadsheetMouseOperation<SpreadsheetScrollRegion> GetMouseOperation(InputProxy proxy)
		{
			Point p = proxy.GetRelativePoint();
			SpreadsheetScrollRegion scrollRegion = this.View;
			bool isRow = scrollRegion is SpreadsheetRowScrollRegion;

			double offset = isRow ? p.Y : p.X;
			double[] offsets = scrollRegion.GetRelativeItemPositions(true, false);

			double nearResizeOffset = SpreadsheetScrollRegionInteractionManager.NearResizeOffset;
			double farResizeOffset = SpreadsheetScrollRegionInteractionManager.FarResizeOffset;


			Spreadsheet spreadsheet = this.Control;

			bool isInEditMode = (spreadsheet != null && spreadsheet.IsInEditMode == true);
			bool canResizeHeader = spreadsheet != null && spreadsheet.CanResizeHeader(isRow);

			SpreadsheetHeaderResizeOperation unhideOperation = _unhideOperation;
			SpreadsheetHeaderResizeOperation resizeOperation = _resizeOperation;

			// On a double-click, resize and unhide hits are both turned into auto-size.
			if (isInEditMode == false && proxy.IsInputContactPressed() &&
				proxy.GetChangeType() == InputContactChangeType.MouseLeftButton &&
				proxy.GetInputClickCount() == 2)
			{
				resizeOperation = _autoSizeOperation;
				unhideOperation = _autoSizeOperation;
			}

			if (proxy.IsInputContactPressed() &&
				proxy.GetChangeType() == InputContactChangeType.MouseRightButton)
			{
				return _contextMenuOperation;
			}

			// If there are no visible items.
			if (offsets.Length == 0)
			{
				// There might be a previous hidden item.
				if (scrollRegion.PreviousVisibleItemIndex == null)
				{
					// Set the value passed to the autosize method to the max index, so all previous hidden
					// items will also be resized.
					if (canResizeHeader && offset < farResizeOffset)
					{
						unhideOperation.IndexToResize = scrollRegion.MaxItemIndex;
						return unhideOperation;
					}

					return null;
				}
			}

			for (int i = 1; i < offsets.Length; i++)
			{
				if (offset < offsets[i])
				{
					// Check if we are near the end of an item, which is an indication that the user is trying to resize it.
					double borderDistance = offsets[i] - offset;

					// Check if we are near the beginning of the item, which means that the user is trying to resize the previous item.
					double previousBorderDistance = offset - offsets[i - 1];

					// The difference between the two.
					double actualDistance = offsets[i] - offsets[i - 1];

					// If the distance is small, adjust the offsets to a quarter of the distance, since we want to be as close to the item as possible.
					if (30 > actualDistance)
						nearResizeOffset = farResizeOffset = Math.Max(actualDistance * 0.25, 1.0);

					// An additional check so that we don't resize the items while the spreadsheet control is in edit mode.
					if (canResizeHeader && isInEditMode == false)
					{
						if (previousBorderDistance < nearResizeOffset)
						{
							// If the item is near either end of the item and the item is hidden, we should unhide the item.
							if (scrollRegion.IsPreviousItemHidden(i - 1, false))
							{
								// Unhide targets the hidden item just before this one, found from
								// its index rather than its position.
								unhideOperation.IndexToResize = scrollRegion.ItemPositions[i - 1].Index - 1;
								return unhideOperation;
							}

							// If the item is near or within the beginning of the item, check to see if there is a previous item and resize the previous item.
							else if (i != 1)
							{
								resizeOperation.IndexToResize = scrollRegion.ItemPositions[i - 2].Index;
								return resizeOperation;
							}
						}

						// Otherwise if the item is near the end of the item, we should resize this item.
						else if (borderDistance < farResizeOffset)
						{
							resizeOperation.IndexToResize = scrollRegion.ItemPositions[i - 1].Index;
							return resizeOperation;
						}
					}

					// If the mouse is over the control.
					if (this.Owner.IsMouseOver())
					{
						// Set the hot tracked index.
						_selectionOperation.HotTrackedItemIndex = scrollRegion.ItemPositions[i - 1].Index;
					}
					else
						_selectionOperation.HotTrackedItemIndex = null;

					return _selectionOperation;
				}
			}

			// Edge case. If a row/column scrollRegion has no item positions or the the mouse offset is greater than any of the offsets for the item positions, then we should
			// check to see if we are near the end of the last item and display the resize/unhide header.

			// Same check as above, except with the next items positions.
			if (canResizeHeader && isInEditMode == false)
			{
				// There might be a next item.
				if (scrollRegion.NextVisibleItemIndex == null)
				{
					// If this item is not the last hidden item.
					if (scrollRegion.ItemPositions.Any() && scrollRegion.ItemPositions.Last().Index < scrollRegion.MaxItemIndex)
					{
						// Set the value passed to the autosize method to the max index, so all following hidden
						// items will also be resized.
						unhideOperation.IndexToResize = scrollRegion.MaxItemIndex;
						return unhideOperation;
					}
				}
			}

			// Otherwise just return null since we don't need to handle the Mouse operations for this scroll region.
			return null;
		}

		#endregion // GetMouseOperation 
		#endregion // Base class overrides
	}

	#endregion // SpreadsheetScrollRegionInteractionManager
}
