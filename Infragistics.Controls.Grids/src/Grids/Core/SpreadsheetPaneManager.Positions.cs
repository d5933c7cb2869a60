using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Media;
using Infragistics;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Documents.Excel.Sorting;


namespace Infragistics.Controls.Grids.Core
{
	internal partial class SpreadsheetPaneManager :
		Infragistics.PropertyChangeNotifierExtended,
		ISpreadsheetPaneOwner
	{
		#region Methods

		#region Internal Methods

		internal IList<Infragistics.Documents.Excel.WorksheetItemPosition> GetColumnPositions(int startIndex, long availableExtent, int maxIndex = int.MaxValue)
		{
			return _worksheet.GetColumnPositions(startIndex, (int)Math.Min(availableExtent, int.MaxValue), maxIndex);
		}

		private Infragistics.Documents.Excel.WorksheetTable GetContainingTable(int row, int column)
		{
			return _worksheet.GetCellAssociatedTableInternal(row, (short)column);
		}

		internal bool GetDropDownButtons(IList<SpreadsheetDropDownButton> newBtns,
			SpreadsheetPane sheetPane, int firstRow, int lastRow, int firstCol, int lastCol, IList<SpreadsheetDropDownButton> oldBtns = null)
		{
			bool retVal = false;

			// 10/15/12 - TFS126585
			// Buttons for tables should only display if relative within the worksheet.
			WorksheetTableCollection worksheetTables = _worksheet.Tables;
			SpreadsheetCellRange worksheetRange = new SpreadsheetCellRange(firstRow, firstCol, lastRow, lastCol);

			// 10/15/12 - TFS126585
			// Iterate the tables in reverse, because later tables may overlap those on the left and we want those tables to have the buttons.
			// 7/6/13 - TFS139746
			// Iterate by index rather that using a foreach.
			for ( int i = worksheetTables.Count - 1; i >= 0; i-- )
			{
				WorksheetTable table = worksheetTables[i];

				if(!table.IsFilterUIVisible)
					continue;

				WorksheetRegionAddress tableAddress = table.WholeTableAddress;

				// Continue to the next worksheet table if not visible.
				if (!(tableAddress.FirstRowIndex >= firstRow && SpreadsheetUtilities.IntersectsWith(worksheetRange, tableAddress)))
					continue;

				int firstColIndex = Math.Max(worksheetRange.FirstColumn, tableAddress.FirstColumnIndex);
				int lastColIndex = Math.Min(lastCol, tableAddress.LastColumnIndex);

				for (int colIndex = firstColIndex; colIndex <= lastColIndex; colIndex++)
				{
					SpreadsheetDropDownButtonState state = Infragistics.Controls.Grids.Core.SpreadsheetDropDownButtonState.None;

					// Determine if filter applied for the column.
					if (null != (table.Columns[colIndex - tableAddress.FirstColumnIndex].Filter))
					{
						state |= SpreadsheetDropDownButtonState.IsFiltered;
					}

					// Determine if column is currently sorted.
					SortCondition sortCondition = table.Columns[colIndex - tableAddress.FirstColumnIndex].SortCondition;
					if (null != sortCondition)
					{
						state |= SortDirection.Ascending == sortCondition.SortDirection ?
							Infragistics.Controls.Grids.Core.SpreadsheetDropDownButtonState.SortAscending :
							Infragistics.Controls.Grids.Core.SpreadsheetDropDownButtonState.SortDescending;
					}

					// The OR keeps retVal true once any call returns true, and AddDropDownButton
					// is evaluated first so every button is still added.
					retVal = AddDropDownButton(newBtns, oldBtns, tableAddress.FirstRowIndex, colIndex, SpreadsheetDropDownButtonType.TableFilter, state) || retVal;
				}
			}

			WorksheetRegion region = this._worksheet.FilterSettings.Region;
			// The same rule as for tables applies: the worksheet filter region shows buttons only
			// when its first row is at or below the first visible row.
			if (null != region && region.FirstRow >= firstRow && region.IntersectsWith(firstRow, firstCol, lastRow, lastCol))
			{
				WorksheetRegionAddress worksheetFilterRegion = region.Address;
				int firstColIndex = Math.Max(worksheetRange.FirstColumn, worksheetFilterRegion.FirstColumnIndex);
				int lastColIndex = Math.Min(lastCol, worksheetFilterRegion.LastColumnIndex);

				for (int colIndex = firstColIndex; colIndex <= lastColIndex; colIndex++)
				{
					SpreadsheetDropDownButtonState state = Infragistics.Controls.Grids.Core.SpreadsheetDropDownButtonState.None;

					// Determine if filter applied for the column.
					if (null != this._worksheet.FilterSettings.GetFilter(colIndex - worksheetFilterRegion.FirstColumnIndex))
					{
						state |= SpreadsheetDropDownButtonState.IsFiltered;
					}

					// Determine if column is currently sorted.
					SortCondition sortCondition =
						this._worksheet.FilterSettings.SortSettings.SortConditions[new RelativeIndex(colIndex - worksheetFilterRegion.FirstColumnIndex)];
					if (null != sortCondition)
					{
						state |= SortDirection.Ascending == sortCondition.SortDirection ?
							Infragistics.Controls.Grids.Core.SpreadsheetDropDownButtonState.SortAscending :
							Infragistics.Controls.Grids.Core.SpreadsheetDropDownButtonState.SortDescending;
					}

					retVal = AddDropDownButton(newBtns, oldBtns, worksheetFilterRegion.FirstRowIndex, colIndex, SpreadsheetDropDownButtonType.WorksheetFilter, state) || retVal;
				}
			}

			if (sheetPane == this.ActiveCellPane)
			{
				SpreadsheetCellRange selectionUnion = sheetPane.ActiveSelection.ActiveCellAsRange;
				if (selectionUnion.IntersectsWith(worksheetRange))
				{
					SpreadsheetCell cell = selectionUnion.UpperLeft;
					// Check the Table on the active cell.
					WorksheetTable table = ActiveTable;
					if (null != table && table.IsTotalsRowVisible)
					{
						// The total-row button replaces any list validation button on the same
						// cell, hence the early return.
						if (table.WholeTableAddress.LastRowIndex == cell.Row)
						{
							retVal = AddDropDownButton(newBtns, oldBtns, cell.Row, cell.Column, SpreadsheetDropDownButtonType.TotalRow, SpreadsheetDropDownButtonState.None) || retVal;
							return retVal;
						}
					}

					DataValidationRule dvr = this._worksheet.DataValidationRules.FindRule(
						new WorksheetRegionAddress(cell.Row, cell.Row, (short)cell.Column, (short)cell.Column));
					// A list validation button appears only when the rule under the active cell is
					// a list rule with its drop-down enabled.
					if (dvr is ListDataValidationRule && ((ListDataValidationRule)dvr).ShowDropdown)
					{
						retVal = AddDropDownButton(newBtns, oldBtns, cell.Row, cell.Column, SpreadsheetDropDownButtonType.ListValidation, SpreadsheetDropDownButtonState.None) || retVal;
					}
				}
			}

			return retVal;
		}

		private long GetItemPosUnitFromColumnPixels(double pixels)
		{
			// Divides out the pixel scale before converting, so the result is in worksheet pixel
			// units rather than screen pixels.
			pixels *= 1 / _pixelSizeX;

			return _worksheet.ConvertToCharacter256thsIntHorizontal(pixels, WorksheetColumnWidthUnit.Pixel, false);
		}

		private long GetItemPosUnitFromRowPixels(double pixels)
		{
			pixels *= 1 / _pixelSizeY;

			if (this.OwnerState.UsesLogicalPixels)
				pixels = Workbook.ScaleForDpi(_worksheet.Workbook, pixels, true);

			// Row positions are kept in twips; rounding halves away from zero turns 7.5 twips into
			// 8 and -7.5 into -8.
			return (long)MathUtilities.MidpointRoundingAwayFromZero(Workbook.ConvertPixelsToTwips(_worksheet.Workbook, pixels));
		}

		private Infragistics.Documents.Excel.WorksheetTable GetFirstIntersectingTable(WorksheetRegionAddress range, SpreadsheetCell preferredCell)
		{
			Infragistics.Documents.Excel.WorksheetTable matchedTable = null;

			foreach (Infragistics.Documents.Excel.WorksheetTable table in _worksheet.Tables)
			{
				if (table.WholeTableAddress.IntersectsWith(range))
				{
					// A table containing the preferred cell wins over any earlier intersecting
					// table, and ends the search. Otherwise the first intersecting table in
					// collection order is kept.
					bool containsPreferredCell = table.Contains(preferredCell.Row, (short)preferredCell.Column);

					if (matchedTable == null || containsPreferredCell)
					{
						matchedTable = table;
					}

					if (containsPreferredCell)
					{
						break;
					}
				}
			}

			return matchedTable;
		}

		private bool GetFlag(SpreadsheetPaneManager.InternalFlags flag)
		{
			return (0 != (_flags & flag));
		}

		private SpreadsheetText GetFormattedText(SpreadsheetCellValueInfo info,
			double availableWidth,
			IGTextAlignment textAlignment,
			Infragistics.Documents.Excel.WorksheetCellFormatData format,
			bool canUseFormatForegroundBrush,
			Infragistics.Documents.Excel.FontUnderlineStyle underlineStyle,
			bool isVisitedHyperlink,
			bool canUsePaddedText)
		{
			SpreadsheetRenderCache cache = this.OwnerState.RenderCache;

			// A zero width means no width limit; only wrapped or Fill-aligned text is constrained
			// to the available width.
			double maxWidth = (info.ComputedWrapText || info.HorizontalAlignment == HorizontalCellAlignment.Fill) ? availableWidth : 0;
			bool useHeightForUnderline = TextMetricsProviderBase.ShouldAddUnderlineHeight(underlineStyle);
			Infragistics.Documents.Excel.Workbook workbook = _worksheet.Workbook;
			SpreadsheetText retVal;
			Infragistics.Documents.Excel.WorkbookColorInfo foreColor = null;

			cache.ZoomFactor = this.ZoomLevel;

			if (info.ValueToRender is FormattedString)
			{
				// 8/4/14 - TFS181303
				// Clear these flags when we are using a FormattedString.
				info.DisplaysHashes = false;
				info.IsInvalidDateTime = false;
				info.FormattedAsNumber = false;
				info.IsGeneralFormat = false;

				if (isVisitedHyperlink)
				{
					foreColor = workbook.StandardPalette.HyperlinkColor;
				}

				FormattedString value = info.ValueToRender as FormattedString;
				retVal = cache.CreateSpreadsheetText(value, format, maxWidth, textAlignment,
					info.ComputedWrapText, isVisitedHyperlink, ZoomLevel, SpreadsheetUtilities.GetResolvedColor(foreColor, _worksheet.Workbook, true));

				// INF POST VS2010: the color of a formatted string should be the first font's
				if (null == foreColor)
				{
					// With no visited-hyperlink colour, the colour of a formatted string comes
					// from its first run's font.
					foreColor = new FormattedStringFontResolved(value.GetFont(0), format).ColorInfo;
				}
			}
			else
			{
                // 8/13/13 - TFS186056
                // We need to set the scaling factor on this now.
                GetCellTextParameters getTextParams = new GetCellTextParameters(info.ColumnIndexForValue);
                getTextParams.TextFormatMode = TextFormatMode.AsDisplayed;
                getTextParams.PreventTextFormattingTypes = PreventTextFormattingTypes.None;
                getTextParams.MetricsProviderFactory = cache.GetOrCreateDisplayTextMetricsProvider;
                getTextParams.ReservedSpace = info.IconSpacing + info.IconSize;
                getTextParams.Options = ValueFormatterOptions.MaskResult | ValueFormatterOptions.DisplayText;

                if (cache.ShouldRemeasureAfterZoomLevelChanged)
                    getTextParams.ScaleFactor = (float)this.ZoomLevel;

                GetCellTextResult cellTextResult = info.RowWithValue.GetCellTextInternal(getTextParams);

				string textToMeasure = cellTextResult.Text;

				// A value is an invalid date when it is numeric and date-formatted but converts to
				// no DateTime in this workbook's date system.
				info.IsInvalidDateTime = false == double.IsNaN(cellTextResult.NumericValue) &&
					cellTextResult.IsFormattedAsDate &&
					false == Infragistics.Documents.Excel.CalcEngine.ExcelCalcValue.ExcelDateToDateTime(_worksheet.Workbook, cellTextResult.NumericValue).HasValue;

				// 4/13/12 - TFS108029
				// Cells should only be right aligned when they are NOT default alignment AND formatted as a number AND text that has processed as a number.
				info.FormattedAsNumber = false == double.IsNaN(cellTextResult.NumericValue) && cellTextResult.IsFormattedAsNumber;

                // 01-26-12 CF
                if (null != info.ConditionalFormat && null != info.ConditionalFormat.CellFormat && (ConditionalFormatOptions.GeneralFormat & info.ConditionalFormat.CellFormat.FormatOptions) > 0)
                {
                    // A conditional format that sets a number format overrides the cell's own
                    // format when deciding whether the format is General.
                    info.IsGeneralFormat = "General" == info.ConditionalFormat.CellFormat.FormatString;
                }
                else
                {
                    // Format string index 0 is the General format.
                    info.IsGeneralFormat = 0 == format.FormatStringIndexResolved;
                }

                if (false == info.ComputedWrapText)
                {
					// 05-23-11 TFS70068  Carriage Returns should be ignored for text measurement and displayed as a box.
					textToMeasure = SpreadsheetUtilities.StripCarriageReturns(textToMeasure);
				}

				// When the text is all hashes the value does not fit its column.
				info.DisplaysHashes = SpreadsheetUtilities.AreAllHashes(textToMeasure);

				// A colour from the number format, such as a colour section, takes precedence over
				// the visited hyperlink colour.
				if (null != cellTextResult.Color && canUseFormatForegroundBrush)
				{
					foreColor = SpreadsheetUtilities.GetFormatColor(cellTextResult.Color, workbook.Palette);
				}
				else if (isVisitedHyperlink && this.IsHyperlinkForeground(format))
				{
					foreColor = workbook.StandardPalette.HyperlinkColor;
				}

				// 01-26-12 CF that uses format other than default format.
				if (null != info.ConditionalFormat && null != info.ConditionalFormat.CellFormatInternal && null != info.ConditionalFormat.CellFormatInternal.Font)
				{
					// Only these format parts are taken from the conditional format, and only
					// where it holds a non-default value; the rest keep the cell's own format.
					CellFormatValue formatMask =
						CellFormatValue.FormatKey |
						CellFormatValue.Alignment |
						CellFormatValue.Fill |
						CellFormatValue.Font |
						CellFormatValue.Locked;

					Infragistics.Documents.Excel.WorksheetCellFormatData conditionalCellFormat = info.ConditionalFormat.CellFormatInternal;

					Infragistics.Documents.Excel.WorksheetCellFormatData calculatedFormat = _worksheet.Workbook.CreateNewWorksheetCellFormatInternal(Infragistics.Documents.Excel.WorksheetCellFormatType.XF);
					calculatedFormat.SetFormatting(format);
					// Walks the single-bit flags by shifting left, from FormatKey up to Locked,
					// testing each against the mask.
					for (CellFormatValue formatType = CellFormatValue.FormatKey; (int)formatType <= (int)CellFormatValue.Locked; formatType = (CellFormatValue)((int)formatType << 1))
					{
						if (0 != (formatMask & formatType))
						{
							object val = conditionalCellFormat.GetValue(formatType);
							if (false == Infragistics.Documents.Excel.WorksheetCellFormatData.IsValueDefault(formatType, val))
								calculatedFormat.SetValue(formatType, val);
						}
					}

					format = calculatedFormat;
				}

                if (info.DisplaysHashes && info.HorizontalAlignment == HorizontalCellAlignment.Fill)
					maxWidth = 0;

				bool styleAppliedAroundPortionOfText = false;
				// The padded portion is the first PaddingStart + PaddingLength characters; text
				// after it is rendered separately so padding can stretch between the parts.
				int paddedCharactersLength = cellTextResult.PaddingStart + cellTextResult.PaddingLength;

				if (paddedCharactersLength > 0 && canUsePaddedText)
				{
					switch (info.HorizontalAlignment)
					{
						case HorizontalCellAlignment.General:
						case HorizontalCellAlignment.Left:
						case HorizontalCellAlignment.Center:
						case HorizontalCellAlignment.Right:
						case HorizontalCellAlignment.CenterAcrossSelection:
                            styleAppliedAroundPortionOfText = true;
							break;
					}
				}

				// 5/25/12 - TFS112525
				// Use the resolved color, which will take the level into account.
				Color finalForeground = SpreadsheetUtilities.GetResolvedColor(foreColor, workbook);

				if (styleAppliedAroundPortionOfText)
				{
					// With no text after the padding, the whole string counts as preceding text
					// and the following parts are empty.
					bool hasFollowingText = paddedCharactersLength < textToMeasure.Length;

					string textToMeasureBefore = cellTextResult.MeasureText;
					string textToDisplayBefore = textToMeasure;

					// Carriage returns are stripped from the measuring text only if it differs in
					// length, so it matches the stripped display text.
					if (false == info.ComputedWrapText && textToMeasure.Length != textToMeasureBefore.Length)
					{
						// We only want to do any processing for carriage returns if we inserted any.
						textToMeasureBefore = SpreadsheetUtilities.StripCarriageReturns(textToMeasureBefore);
					}

					string precedingTextToMeasure = hasFollowingText ? textToMeasureBefore.Substring(0, paddedCharactersLength) : textToMeasureBefore;
					string precedingTextToDisplay = hasFollowingText ? textToDisplayBefore.Substring(0, paddedCharactersLength) : textToDisplayBefore;

					string followingTextToMeasure = hasFollowingText ? textToMeasureBefore.Substring(paddedCharactersLength, textToMeasureBefore.Length - paddedCharactersLength) : "";
					string followingTextToDisplay = hasFollowingText ? textToDisplayBefore.Substring(paddedCharactersLength, textToDisplayBefore.Length - paddedCharactersLength) : "";

					// General alignment is resolved to Left with centred text so padding can push
					// the parts apart.
					if (format.AlignmentResolved == HorizontalCellAlignment.General)
					{
						info.HorizontalAlignment = HorizontalCellAlignment.Left;
						textAlignment = IGTextAlignment.Center;
					}

					retVal = cache.CreatePaddedSpreadsheetText(
						precedingTextToMeasure, precedingTextToDisplay,
						followingTextToMeasure, followingTextToDisplay,
						workbook, format, maxWidth, textAlignment, info.ComputedWrapText, isVisitedHyperlink,
						ZoomLevel,
						finalForeground);
				}
				// 7/23/12 - TFS85027
				// We want to always show the expanded text in an input control.
				else if (null != cellTextResult.MeasureText &&
					cellTextResult.Text != cellTextResult.MeasureText &&
					textAlignment != IGTextAlignment.Middle)
				{
					string originalTextToMeasure = cellTextResult.MeasureText;
					string originalTextToDisplay = textToMeasure;

					if (false == info.ComputedWrapText && textToMeasure.Length != originalTextToMeasure.Length)
					{
						// We only want to do any processing for carriage returns if we inserted any.
						originalTextToMeasure = SpreadsheetUtilities.StripCarriageReturns(originalTextToMeasure);
					}

					retVal = cache.CreatePaddedSpreadsheetText(
						originalTextToMeasure, originalTextToDisplay,
						workbook, format, maxWidth, textAlignment, info.ComputedWrapText, isVisitedHyperlink,
						ZoomLevel,
						finalForeground);
				}
				else
				{
					retVal = cache.CreateSpreadsheetText(
						textToMeasure, format, maxWidth, textAlignment, info.ComputedWrapText, isVisitedHyperlink,
						ZoomLevel,
						finalForeground);
				}

				if (null == foreColor)
				{
					foreColor = format.FontColorResolved;
				}
			}

			if (useHeightForUnderline)
			{
				// 5/8/12 - TFS106589
				// Since WPF rounds the y-offset to the nearest pixel, if the underline was there, but the text was only partially moved down, 
				// then that offset might not be matched in WPF, but would be in Silverlight, so the underline will get cut off. I think this
				// is acceptable.
				ushort underlineHeight = (ushort)cache.GetUnderlineHeight(format, 1 / _pixelSizeY);
				AccountingUnderlineInfo.Create(
					underlineHeight,
					underlineStyle == FontUnderlineStyle.SingleAccounting,
					_worksheet,
					info,
					format);

				using (TextMetricsProviderBase textMeasurer = cache.GetOrCreateDisplayTextMetricsProvider())
				{
					// 5/11/12 - TFS109086 - Using "Wj" revealed it was off by one pixel, reverted to "yj"
					info.ValueHeightForUnderline = textMeasurer.MeasureText(format, "yj", null, true, true).Height - underlineHeight;
				}		
			}
			else
			{
				info.UnderlineInfo = null;
			}

			// A null colour falls back to the palette's default foreground.
			info.Foreground = null == foreColor ? _worksheet.Workbook.StandardPalette.DefaultForeground : SpreadsheetUtilities.GetResolvedColor(foreColor, _worksheet.Workbook);
			info.ForegroundColorInfo = foreColor;

			return retVal;
		}

		internal bool? GetHasVisitedHyperlink(Infragistics.Documents.Excel.WorksheetHyperlink hyperlink)
		{
			if (hyperlink != null)
			{
				return hyperlink.GetIsVisitedResolved();
			}

			return null;
		}

		private SpreadsheetCellRange GetNewSelectionRange(Direction direction, SpreadsheetCell activeCell, SpreadsheetCellRange selectedRange, SpreadsheetCell targetCell, out Direction directionToBringIntoView)
		{
			SpreadsheetCellRange activeCellRange = this.GetCellRange(activeCell.Row, activeCell.Column);
			SpreadsheetCellRange targetCellRange = this.GetCellRange(targetCell.Row, targetCell.Column);
			SpreadsheetCellRange originalSelectedRange = selectedRange;
			directionToBringIntoView = direction;
			bool contracting;

			switch (direction)
			{
				case Direction.Left:
				{
					// Extending left keeps the far edge at the active cell or target, so moving
					// back toward the active cell shrinks the range.
					selectedRange = new SpreadsheetCellRange(selectedRange.FirstRow, Math.Min(selectedRange.FirstColumn, targetCellRange.FirstColumn),
						selectedRange.LastRow, Math.Max(activeCellRange.LastColumn, targetCellRange.LastColumn));

					// Since Left unions when extending, we need to determine if we contracted by seeing if the first column of the selection increased.
					contracting = selectedRange.FirstColumn >= originalSelectedRange.FirstColumn;
					break;
				}
				case Direction.Right:
				default:
				{
					selectedRange = new SpreadsheetCellRange(selectedRange.FirstRow, Math.Min(activeCellRange.FirstColumn, targetCellRange.FirstColumn),
						selectedRange.LastRow, Math.Max(selectedRange.LastColumn, targetCellRange.LastColumn));

					// Since Right unions when extending, we need to determine if we contracted by seeing if the last column of the selection decreased.
					contracting = selectedRange.LastColumn <= originalSelectedRange.LastColumn;
					break;
				}
				case Direction.Up:
				{
					selectedRange = new SpreadsheetCellRange(Math.Min(selectedRange.FirstRow, targetCellRange.FirstRow), selectedRange.FirstColumn,
						Math.Max(activeCellRange.LastRow, targetCellRange.LastRow), selectedRange.LastColumn);

					// Since Up unions when extending, we need to determine if we contracted by seeing if the first row of the selection increased.
					contracting = selectedRange.FirstRow >= originalSelectedRange.FirstRow;
					break;
				}
				case Direction.Down:
				{
					selectedRange = new SpreadsheetCellRange(Math.Min(activeCellRange.FirstRow, targetCellRange.FirstRow), selectedRange.FirstColumn,
						Math.Max(selectedRange.LastRow, targetCellRange.LastRow), selectedRange.LastColumn);

					// Since Down unions when extending, we need to determine if we contracted by seeing if the LastRow of the selection decreased.
					contracting = selectedRange.LastRow <= originalSelectedRange.LastRow;
					break;
				}
			}

			// When contracting, reduce the range so it doesn't intersect other merged cells and add the active cell back in.
			// Otherwise extend the range to include any merged cells it intersects.
			if (contracting && originalSelectedRange != selectedRange)
			{
				selectedRange = ReduceRangeForIntersectingMergedCells(selectedRange);
				// Trimming around merged cells may drop the active cell, so its range is unioned
				// back in.
				selectedRange = selectedRange.Union(this.GetCellRange(activeCell.Row, activeCell.Column));
				// When contracting, the edge to bring into view is on the opposite side.
				directionToBringIntoView = SpreadsheetUtilities.FlipDirection(direction);
			}
			else
			{
				selectedRange = this.ExtendRangeForMergedCells(selectedRange);
			}

			return selectedRange;
		}

		private SpreadsheetPane GetPane(Infragistics.Documents.Excel.PaneLocation location)
		{
			// 3/28/12 - TFS103530
			if (this.Panes.Count == 0)
				return null;

			switch (location)
			{
				case PaneLocation.None:
				default:
					return this.GetPane(0, 0);

				case PaneLocation.UpperRight:
					// Columns and Rows are the scroll regions; the last index is the right or
					// lower region, which is 0 when the sheet is not split.
					return this.GetPane(0, this.Columns.Count - 1);

				case PaneLocation.LowerLeft:
					return this.GetPane(this.Rows.Count - 1, 0);
				case PaneLocation.LowerRight:
					return this.GetPane(this.Rows.Count - 1, this.Columns.Count - 1);
			}
		}

		private Infragistics.Documents.Excel.PaneLocation? GetPaneLocation(SpreadsheetPane pane)
		{
			if (pane == null)
				return null;

			int rowIndex = this.Rows.IndexOf(pane.RowScrollRegion);
			int colIndex = this.Columns.IndexOf(pane.ColumnScrollRegion);

			// Only two scroll regions per axis are expected, making four pane locations.
			Debug.Assert(0 == rowIndex || 1 == rowIndex);
			Debug.Assert(0 == colIndex || 1 == colIndex);

			if (1 == rowIndex)
			{
				return (1 == colIndex) ? PaneLocation.LowerRight : PaneLocation.LowerLeft;
			}
			else
			{
				return (1 == colIndex) ? PaneLocation.UpperRight : PaneLocation.None;
			}
		}

		/// <summary>
		/// Returns the pane to activate based on the next direction specified.
		/// </summary>
		/// <param name="next">True to activate the next pane; otherwise false to activate the previous pane, null to simply return the active pane.</param>
		/// <returns>The pane to activate.</returns>
		private SpreadsheetPane GetPaneToActivate(bool? next)
		{
			int count = this.Panes.Count;
			if (0 == count)
				return null;

			// 11/14/12 - TFS127721
			// It is possible that the panes are not in a good state while the worksheet state is being processed, so we can't set
			// the active pane based on the panes until we are done processing. Once we get the worksheet into a good state, we
			// can also get the panes in a good state using this method.
			_worksheet.DisplayOptions.VerifySelectionInfo();

			SpreadsheetPane paneToActivate = this.GetPane(_worksheet.DisplayOptions.ActivePane);
			// The pane stored in the display options wins only when it differs from the current
			// active pane; otherwise the directional cycling below decides.
			if (paneToActivate != null && paneToActivate != this.ActivePane)
			{
				return paneToActivate;
			}

			// IndexOf gives -1 when the active pane is null or no longer in the list; the branch
			// below handles that.
			int index = this.Panes.IndexOf(this.ActivePane);

			if (_worksheet.DisplayOptions.PanesAreFrozen)
			{
				// With frozen panes the last pane is always activated, whatever direction was
				// asked for.
				index = count - 1;
			}
			else if (index < 0 || 1 == count)
			{
				// An active pane not in the list, or a single pane, falls back to the first pane.
				index = 0;
			}
			else if (next != null)
			{
				// Two panes simply toggle between index 0 and 1 in either direction.
				if (count == 2)
				{
					index = (0 == index) ? 1 : 0;
				}
				else
				{
					// Pane order maps the active index to the next pane: forward takes 0→1, 1→3,
					// 2→0, 3→2 and backward reverses it, so four panes cycle 0,1,3,2. This lookup
					// assumes exactly four panes and an index in 0..3.
					index = (next.Value ? new int[] { 1, 3, 0, 2 } : new int[] { 2, 0, 3, 1 })[index];
				}
			}

			return this.Panes[index];
		}

		private double GetPixelsFromColumnItemPosUnits(long units)
		{
			bool isNegative = (units < 0);

			// Conversion takes a non-negative int, so the sign is handled apart and units beyond
			// the int range are truncated by the cast.
			double pixels = _worksheet.ConvertFromCharacter256thsIntHorizontal((int)Math.Abs(units), WorksheetColumnWidthUnit.Pixel, false);
			pixels *= _pixelSizeX;

			if (isNegative)
				pixels = -pixels;

			return pixels;
		}

		private double GetPixelsFromRowItemPosUnits(long units)
		{
			bool isNegative = (units < 0);

			double pixels = ConvertTwipsToPixels(Math.Abs(units), true);

			if (isNegative)
				pixels = -pixels;

			return pixels;
		}

		private short GetPreviousClippingColumn(short edgeIndex, Infragistics.Documents.Excel.WorksheetRow row, int minIndex, HorizontalCellAlignment? alignmentToMatch = null)
		{
			// 11/28/12 - TFS131194 - Performance
			// The indexes are usually sequential, so check for cell data in reverse sequence until you find the one you want.
			short? nextIndexWithCellData = edgeIndex;
			while (true)
			{
				nextIndexWithCellData = row.GetNextOrPreviousCellWithValue(nextIndexWithCellData.Value, false);

				// Searches left for the nearest visible column with a value at or above minIndex;
				// hidden columns with values are skipped.
				if (nextIndexWithCellData == null || nextIndexWithCellData < minIndex)
					break;

				if (false == _worksheet.GetColumnBlock(nextIndexWithCellData.Value).Hidden)
					break;
			}

			int clipIndex;
			if (nextIndexWithCellData.HasValue)
				clipIndex = Math.Max(nextIndexWithCellData.Value + 1, minIndex);
			else
				clipIndex = minIndex;

			for (short i = (short)(edgeIndex - 1); i >= clipIndex; i--)
			{
				// A merged region stops the overflow at the column after it.
				if (_worksheet.GetCellAssociatedMergedCellsRegion(row.Index, (short)i) != null)
				{
					clipIndex = (i + 1);
					break;
				}

				Infragistics.Documents.Excel.WorksheetColumnBlock colBlock = _worksheet.GetColumnBlock(i);
				if (colBlock.Hidden)
				{
					// A hidden column does not necessarily begin a column block, so
					// check the block's first index so that we don't skip a visible column.
					i = colBlock.FirstColumnIndex;
				}
				else
				{
					if (alignmentToMatch != null)
					{
						HorizontalCellAlignment alignment = row.GetCellFormatInternal(i).Alignment;

						// When an alignment is given, a visible column with a different alignment
						// also stops the overflow.
						if (alignment != alignmentToMatch)
						{
							clipIndex = (i + 1);
							break;
						}
					}
				}
			}

			return (short)clipIndex;
		}

		private System.Windows.Size GetRangeSize(SpreadsheetCellRange range)
		{
			if (range.IsEmpty)
				return System.Windows.Size.Empty;

			WorksheetItemPosition firstColumn = _worksheet.GetColumnPosition(range.FirstColumn);
			WorksheetItemPosition lastColumn = _worksheet.GetColumnPosition(range.LastColumn);

			// Width runs from the first column's start to the last column's end, so a single
			// column gives its own width.
			double width = (double)lastColumn.End - (double)firstColumn.Offset;

			WorksheetItemPosition firstRow = _worksheet.GetRowPosition(range.FirstRow);
			WorksheetItemPosition lastRow = _worksheet.GetRowPosition(range.LastRow);

			double height = (double)lastRow.End - (double)firstRow.Offset;

			return new System.Windows.Size(width, height);
		}

		private WorksheetProtectedSelectionMode GetResolvedCellSelectionMode()
		{
			if (_worksheet.IsProtected)
			{
				return _worksheet.Protection.SelectionMode;
			}

			// An unprotected sheet allows every cell to be selected.
			return WorksheetProtectedSelectionMode.All;
		}

		// 2/22/13 - TFS175295
		private string GetRowHeaderTextA1(int index)
		{
            // 1/20/12 - 12.1 - Cell Format Updates
            // Use our own method to compute a string simple address so we don't need to expose references to other internal items.
            return Infragistics.Documents.Excel.FormulaUtilities.CellAddress.GetRowString(index, true);
		}

		// 2/22/13 - TFS175295
		private string GetRowHeaderTextR1C1(int index)
		{
			// R1C1 row headers are 1-based, so index 0 shows "1".
			return (index + 1).ToString(CultureInfo.InvariantCulture);
		}

		#region GetNextTableRangeInDirection

		/// <summary>
		/// Called from <see cref="SpreadsheetPane.GetNextSelectionRow(int, Direction)"/> and <see cref="SpreadsheetPane.GetNextSelectionColumn(int, Direction)"/>
		/// to get the next selected table if we are navigating using a directional key.
		/// </summary>
		/// <param name="row">The starting row cordinate for the directional search. This example assumes a Right direction. Mars fix for DE5130 - Worksheet.Tables.Select should facilitate multi-select
		/// used to be tbl1.FirstRow</param>
		/// <param name="column">The starting column cordinate for the directional search. This example assumes a Right direction.  Mars fix for DE5130 - Worksheet.Tables.Select should facilitate multi-select
		/// used to be tbl1.LastColumn + 1</param>
		/// <param name="direction">The direction in which we are searching for a table.</param>
		/// <param name="maxRange">The number of rows and columns in the direction we are searching that should be selected.</param>
		/// <returns></returns>
		private IntRange? GetNextTableRangeInDirection(int row, int column, Direction direction, SpreadsheetCellRange maxRange)
		{
			// Right and Down search toward higher indexes; Left and Up toward lower.
			bool forForwards = direction == Direction.Right || direction == Direction.Down;

			// 7/12/12 - TFS112548
			bool checkColumns = direction == Direction.Left || direction == Direction.Right;

			IntRange? closestTableRange = null;
			int distance = int.MaxValue;
			foreach (Infragistics.Documents.Excel.WorksheetTable table in _worksheet.Tables)
			{
				WorksheetRegionAddress tableRange = table.WholeTableAddress;

				if (checkColumns)
				{
					// Check to see if tableRange intersects row
					if (tableRange.FirstRowIndex <= row && tableRange.LastRowIndex >= row)
					{
						// Make sure only consider tables which extend in the direction specifed.
						if ((forForwards && tableRange.LastColumnIndex > column) ||
							(!forForwards && tableRange.FirstColumnIndex < column))
						{
							// 7/17/12 - TFS112548
							// This will make sure we are only calculating values which might fall in the max columns.
							if ((forForwards && tableRange.FirstColumnIndex > maxRange.LastColumn) ||
								(!forForwards && tableRange.LastColumnIndex < maxRange.FirstColumn))
							{
								continue;
							}

							// 7/12/12 - TFS112548
							// Make sure the entire range is visible
							int? firstVisible = GetFirstVisibleColumn(tableRange.FirstColumnIndex, tableRange.LastColumnIndex, _worksheet);
							if (!firstVisible.HasValue)
								continue;

							// The visible part of the table must start before the column when searching backwards.
							if (!forForwards && firstVisible.Value >= column)
								continue;

							// Distance is measured from the search column to the table's near
							// edge; the nearest table is chosen, and on a tie the first table in
							// the collection is kept.
							int curDist = forForwards ?
								(checkColumns ? tableRange.FirstColumnIndex - column : tableRange.FirstRowIndex - row) :
								(checkColumns ? column - tableRange.LastColumnIndex : row - tableRange.LastRowIndex);

							if (curDist < distance)
							{
								// 7/12/12 - TFS112548
								// Make sure the entire range is visible
								int? lastVisible = GetLastVisibleColumn(firstVisible.Value, tableRange.LastColumnIndex);

								// The visible part of the table must end after the column when searching forwards.
								if (forForwards && lastVisible <= column)
									continue;

								distance = curDist;

								// The result covers only the table's visible columns, from first
								// to last visible.
								closestTableRange = new IntRange(firstVisible.Value, lastVisible.Value);
							}
						}
					}
				}
				else
				{
					// Check to see if tableRange intersects the column
					if (tableRange.FirstColumnIndex <= column && tableRange.LastColumnIndex >= column)
					{
						// Make sure only considering tables which extend in the direction specifed.
						if ((forForwards && tableRange.LastRowIndex > row) ||
							(false == forForwards && tableRange.FirstRowIndex < row))
						{
							// 7/17/12 - TFS112548
							// This will make sure we are only calculating values which might fall in the max rows.
							if ((forForwards && tableRange.FirstRowIndex > maxRange.LastRow) ||
								(!forForwards && tableRange.LastRowIndex < maxRange.FirstRow))
							{
								continue;
							}

							// 7/12/12 - TFS112548
							// Make sure the entire range is visible
							int? firstVisible = GetFirstVisibleRow(tableRange.FirstRowIndex, tableRange.LastRowIndex, _worksheet);
							if (!firstVisible.HasValue)
								continue;

							// The visible part of the table must start before the row when searching backwards.
							if (!forForwards && firstVisible.Value >= row)
								continue;

							int curDist = forForwards ?
								(checkColumns ? tableRange.FirstColumnIndex - column : tableRange.FirstRowIndex - row) :
								(checkColumns ? column - tableRange.LastColumnIndex : row - tableRange.LastRowIndex);

							if (curDist < distance)
							{
								// 7/12/12 - TFS112548
								// Make sure the entire range is visible
								int? lastVisible = GetLastVisibleRow(firstVisible.Value, tableRange.LastRowIndex);

								// The visible part of the table must end after the row when searching forwards.
								if (forForwards && lastVisible <= row)
									continue;

								distance = curDist;

								closestTableRange = new IntRange(firstVisible.Value, lastVisible.Value);
							}
						}
					}
				}
			}

			return closestTableRange;
		}
		#endregion // GetNextTableRangeInDirection

		#region GetUnlockedCellSelectionModePendingAction
		private ChangeActions GetUnlockedCellSelectionModePendingAction()
		{
			if (this._worksheet.IsProtected && this._worksheet.Protection.SelectionMode == WorksheetProtectedSelectionMode.CellsOnly_UnlockedCellsOnly)
			{
				var activePane = this.ActivePane;
				var sel = activePane != null ? activePane.Selection : null;
				// In unlocked-cells-only mode an active cell that cannot be selected flags a move
				// to an unlocked cell.
				if (sel != null && !this.CanSelect(sel.ActiveCell))
				{
					return ChangeActions.SelectUnlockedCell;
				}
			}

			return ChangeActions.None;
		}
		#endregion // GetUnlockedCellSelectionModePendingAction
        
		// 2/1/12 - ColumnOutlines
		private IList<Infragistics.Documents.Excel.WorksheetItemPosition> GetVisibleColumns(int startIndex, long extent)
		{
			// Extents above int.MaxValue do not fit this cast, unlike GetColumnPositions which
			// clamps.
			return _worksheet.GetColumnPositions(startIndex, (int)extent, int.MaxValue);
		}

		// 2/1/12 - RowOutlines
		private IList<Infragistics.Documents.Excel.WorksheetItemPosition> GetVisibleRows(int startIndex, long extent)
		{
			return _worksheet.GetRowPositions(startIndex, extent, int.MaxValue);
		}

		// 2/1/12 - RowOutlines
		// Moved from thumb manipulator
		// 5/26/12 - Selection Overhaul
		// Made private again since this will be calle directly from the pane.
		private void HideColumns(bool hide)
		{
			var activePane = this.ActivePane;
			var selection = activePane.Selection;
			IList<IntRange> colRanges = selection.AllColumns;

			bool? selectedTabAndAllSelectedTabsAreProtected = this.GetSelectedTabProtectionState(WorksheetProtectionType.Columns);
			// Unless all selected tabs allow column changes under protection, the user is prompted
			// and nothing changes.
			if (selectedTabAndAllSelectedTabsAreProtected != true)
			{
				this._onPrompt(new Infragistics.Controls.Grids.SpreadsheetUserPromptInfo(Infragistics.Controls.Grids.SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange));
				return;
			}

			// The same column ranges are applied to every selected tab, not just the active sheet.
			foreach (var tabInfo in this._tabManager.SelectedTabs)
			{
				var targetSheet = tabInfo.Worksheet;

				// Hide or unhide each column range.
				foreach (var colRange in colRanges)
				{
					// Ranges are inclusive, so Start 2 and End 4 give 3 columns.
					var colCount = colRange.End - colRange.Start + 1;

					if (hide)
					{
						targetSheet.HideColumns(colRange.Start, colCount);
					}
					else
					{
						targetSheet.UnhideColumns(colRange.Start, colCount);
					}
				}
			}

            // 8/6/12 - TFS85027
            // We should call EnsureIsInView to make sure the cell is in view after we have hidden the column.
			this.EnsureIsInView(activePane, activePane.Selection.ActiveCell, true);
		}
        #endregion Internal Methods
        #endregion Methods
    }
}
