/*
 * Hides or unhides the selected rows, works out pixel scaling from screen DPI, lays out a single
 * cell's value for rendering, pushes header settings to the scroll regions, and computes which
 * rows or columns a scroll region shows. InitializeFormatter takes a partly filled
 * SpreadsheetCellValueInfo and sets its alignment, indents, padding, icon sizes, formatted text
 * and clip ranges. Its pixel arithmetic relies on _pixelSizeX, so InitializeDpi must run before
 * it. InitializePositions converts an on-screen extent into unzoomed item units using _zoomLevel
 * and stores the visible positions on the scroll region. All of these read the shared _worksheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Collections;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal partial class SpreadsheetPaneManager : PropertyChangeNotifierExtended, ISpreadsheetPaneOwner
    {
        #region Methods

        #region HideRows

        /// <summary>
        /// Applies each row range in the active pane's selection to the worksheet of every selected
        /// tab; hide true hides the rows and false unhides them.
        /// </summary>
        private void HideRows(bool hide)
        {
            SpreadsheetPane pane = this.ActivePane;
            SpreadsheetSelection selection = pane.Selection;

            bool? stateResolved = GetSelectedTabProtectionState(WorksheetProtectionType.Rows);
            // Only a definite true allows the change; a null or false protection state shows the
            // protected-worksheet prompt and changes no rows.
            if (stateResolved != (bool)true)
            {
                _onPrompt(new SpreadsheetUserPromptInfo(SpreadsheetUserPromptTrigger.InvalidProtectedWorksheetChange, null, null, null, false));
                return;
            }
            IList<SpreadsheetTabInfo> tabInfos = _tabManager.SelectedTabs;
            
            foreach (SpreadsheetTabInfo wi in tabInfos)
            {

                Worksheet worksheet = wi.Worksheet;

                foreach (IntRange selRange in selection.AllRows)
                {
                    // Row ranges are inclusive, so Start 5 and End 7 give a length of 3.
                    int length = (selRange.End - selRange.Start) + 1;
                    if (hide)
                    {
                        worksheet.HideRows(selRange.Start, length);
                    } 
                    else
                    {
                        worksheet.UnhideRows(selRange.Start, length);
                    }
                }
            }

            // Hiding or unhiding shifts rows, so the active cell is brought back into view
            // afterwards.
            this.EnsureIsInView(pane, selection.ActiveCell, true);
        }

        #endregion //HideRows

        #region InitializeDpi

        private void InitializeDpi()
        {
            // Separate horizontal and vertical DPI values are read, because the two axes can scale
            // differently.
            _dpiX = Workbook.GetScreenDpi(_worksheet.Workbook, false);
            _dpiY = Workbook.GetScreenDpi(_worksheet.Workbook, true);

            if (this.OwnerState.UsesLogicalPixels)
            {
                // With logical pixels, one device pixel spans 96/dpi units; at 96 DPI that is
                // exactly 1.
                _pixelSizeX = 96 / _dpiX;
                _pixelSizeY = 96 / _dpiY;
            }
            else
            {
                // Without logical pixels, one device pixel is one unit on both axes.
                _pixelSizeY = _pixelSizeX = 1;
            }
        }

        #endregion // InitializeDpi

        #region InitializeFormatter

        /// <summary>
        /// Fills the rendering fields of info from the cell format and value, then returns info;
        /// the pixel results depend on _pixelSizeX, _showFormulasInCells and the worksheet's column
        /// and row positions.
        /// </summary>
        internal SpreadsheetCellValueInfo InitializeFormatter(SpreadsheetCellValueInfo info, bool? hasVisitedHyperlink, WorksheetCellFormatData format, bool canUseFormatForegroundBrush = true, bool canUsePaddedText = true)
        {
            HorizontalCellAlignment alignment = format.AlignmentResolved;

            // General alignment has no fixed side, so it is resolved from the cell's value and
            // format.
            if (alignment == HorizontalCellAlignment.General)
                alignment = SpreadsheetUtilities.GetGeneralAlignment(info.Value, format, _worksheet, info.RowWithValue, info.StartColumnIndex);

            info.HorizontalAlignment = alignment;
            // The indents here are still format levels; the left and right indents are converted
            // to pixels further down, but the top and bottom indents are used as they are.
            info.BottomIndent = (short)format.ComputedBottomIndent;

            info.LeftIndent = (short)format.ComputedLeftIndent;
            info.RightIndent = (short)format.ComputedRightIndent;


            info.TopIndent = (short)format.ComputedTopIndent;
            info.Rotation = (short)format.ComputedRotation;

            info.ShrinkToFit = format.ComputedShrinkToFit;
            info.VerticalAlignment = format.ComputedVerticalAlignment;

            info.ComputedWrapText = format.ComputedWrapText;
            info.WrapText = format.WrapTextResolved == ExcelDefaultableBoolean.True;

            // When a data bar or icon set is set to hide the value, ValueToRender is null so that
            // only the graphic is drawn.
            if ((info.ConditionalFormat != null) && ((info.ConditionalFormat.DataBarInfo != null && info.ConditionalFormat.DataBarInfo.ShowValue == false) ||
                (info.ConditionalFormat.IconInfo != null && info.ConditionalFormat.IconInfo.ShowValue == false)))
            {
                info.ValueToRender = null;
            }
            else
            {
                // In formula view, a cell that has a formula shows its formula, and any other cell
                // shows its value.
                if (_showFormulasInCells)
                    info.ValueToRender = info.RowWithValue.GetCellFormula(info.ColumnIndexForValue) ?? info.RowWithValue.GetCellValue(info.ColumnIndexForValue);
                else
                    info.ValueToRender = info.RowWithValue.GetCellValue(info.ColumnIndexForValue);
            }

            // Fill repeats the text across the cell, so rich formatting is dropped and only the
            // plain string is kept.
            if (alignment == HorizontalCellAlignment.Fill && info.ValueToRender is FormattedString)
            {
                info.ValueToRender = ((FormattedString)info.ValueToRender).UnformattedString;
            }

            info.ValueStartColumnIndex = info.StartColumnIndex;
            info.ValueEndColumnIndex = info.EndColumnIndex;
            // HasHyperlink is true for any non-null hasVisitedHyperlink, whether it is true or
            // false; only true selects the visited styling below.
            info.HasHyperlink = hasVisitedHyperlink.HasValue;

            // In formula view, a non-string value and a Fill alignment are both shown left
            // aligned.
            if (_showFormulasInCells)
            {
                if (info.ValueToRender != null && !(info.ValueToRender is string))
                    alignment = HorizontalCellAlignment.Left;
                else if (alignment == HorizontalCellAlignment.Fill)
                    alignment = HorizontalCellAlignment.Left;

                info.HorizontalAlignment = alignment;
            }

            double extent;

            // An unmerged Fill or CenterAcrossSelection value spreads right up to the next
            // clipping column, never beyond the last column of _maxRangeAddress.
            if (info.IsMergedCell == false)
            {
                HorizontalCellAlignment ha = info.HorizontalAlignment;
                if (ha == HorizontalCellAlignment.Fill || ha == HorizontalCellAlignment.CenterAcrossSelection)
                {
                    info.EndColumnIndex = (short)info.RowWithValue.GetNextClippingColumn(info.ColumnIndexForValue, _maxRangeAddress.LastColumn, info.HorizontalAlignment);
                    info.ValueEndColumnIndex = info.EndColumnIndex;
                }
            }

            WorksheetItemPosition colPosition = _worksheet.GetColumnPosition(info.ValueStartColumnIndex);
            // colPositionEnd stays equal to the start column for a single-column value and is
            // replaced below when the value spans columns.
            WorksheetItemPosition colPositionEnd = colPosition;


            int indentWidth = _worksheet.IndentWidth;
            // Indent levels become pixels here; for example, level 2 with an indent width of 9
            // gives 18.
            info.LeftIndent = (short)(info.LeftIndent * indentWidth);
            info.RightIndent = (short)(info.RightIndent * indentWidth);

            short leftIndent = info.LeftIndent;
            short rightIndent = info.RightIndent;

            // Column padding is split between the two sides, with any odd pixel going right; a
            // padding of 5 gives 2 on the left and 3 on the right.
            int widthPadding = _worksheet.GetColumnWidthPadding();
            int halfWidthPadding = widthPadding / 2;

            if (info.ComputedWrapText)
            {
                info.LeftIndent += (short)halfWidthPadding;
                info.RightIndent += (short)(widthPadding - halfWidthPadding);
            }
            else
            {
                // Unwrapped text is padded only on the side or sides it is anchored to; Center and
                // other alignments get no padding.
                switch (alignment)
                {
                    case HorizontalCellAlignment.Left:
                    case HorizontalCellAlignment.Fill:
                        info.LeftIndent += (short)halfWidthPadding;
                        break;
                    case HorizontalCellAlignment.Right:
                        info.RightIndent += (short)(widthPadding - halfWidthPadding);
                        break;
                    case HorizontalCellAlignment.Justify:
                    case HorizontalCellAlignment.Distributed:
                        info.LeftIndent += (short)halfWidthPadding;
                        info.RightIndent += (short)(widthPadding - halfWidthPadding);
                        break;
                }
            }

            // Spacing is added only when there is an icon; IconSize subtracts the spacing back
            // out, so the full icon width is counted once in totalIndentWidth.
            int iconSpacing = Utilities.GetIconWidth(info.ConditionalFormat, format, true) == 0 ? 0 : Utilities.GetIconSpacing(format.FontHeightResolved);
            int iconWidth = Utilities.GetIconWidth(info.ConditionalFormat, format, true);

            info.IconSpacing = iconSpacing;
            info.IconSize = iconWidth - iconSpacing;

            int totalIndentWidth = info.LeftIndent + info.RightIndent + info.IconSize + info.IconSpacing;

            // extent is the pixel width left for the text, taken over the value's start column
            // alone or over the span from its start column to the end of its end column.
            if (info.ValueEndColumnIndex == info.ValueStartColumnIndex)
            {
                extent = GetPixelsFromColumnItemPosUnits(colPosition.Extent) - totalIndentWidth;
            }
            else
            {
                colPositionEnd = _worksheet.GetColumnPosition(info.ValueEndColumnIndex);
                long widthInItemPosUnits = colPositionEnd.End - colPosition.Offset;
                extent = GetPixelsFromColumnItemPosUnits(widthInItemPosUnits) - totalIndentWidth;
            }
            extent -= _pixelSizeX;

            double actualExtent = extent;

            // The width passed to formatting is kept at least 1, while actualExtent keeps the
            // unclamped width for the indent readjustment.
            if (extent < 1.0)
            {
                extent = 1.0;
            }

            IGTextAlignment alignmentFormatted = SpreadsheetUtilities.ToIGTextAlignment(info.HorizontalAlignment);
            SpreadsheetText formattedText = GetFormattedText(info,
                                                             extent,
                                                             alignmentFormatted,
                                                             format, 
                                                             canUseFormatForegroundBrush, 
                                                             format.FontUnderlineStyleResolved, 
                                                             hasVisitedHyperlink == true,
                                                             canUsePaddedText);

            info.FormattedText = formattedText;

            #region Indent Re-adjustment
            // Example: actualExtent 100, leftIndent 20, rightIndent 10 and text width 110 give
            // totalIndents 20 and a half of 10 on each side. LeftIndent drops by 10 and
            // RightIndent by 0, because an indent is only ever reduced.
            if (info.ComputedWrapText && 
                (info.HorizontalAlignment == HorizontalCellAlignment.Distributed) && extent < formattedText.Width)
            {
                // The indents are adjusted based on the measured width of the wrapped text, since
                // the lines may not use all of the space that was calculated above.
                double totalIndents = (actualExtent + leftIndent + rightIndent) - formattedText.Width;
                short leftIndentAdjust = (short)(totalIndents / 2.0);
                short rightIndentAdjust = (short)(totalIndents - leftIndentAdjust);
                info.LeftIndent -= (short)Math.Max(leftIndent - leftIndentAdjust, 0);
                info.RightIndent -= (short)Math.Max(rightIndent - rightIndentAdjust, 0);
            }
            #endregion Indent Re-adjustment

            // Null clip indexes mean no extra clipping; they are set only when the value overflows
            // its space.
            info.ClipStartColumnIndex = info.ClipEndColumnIndex = null;

            // In formula view, clipping is confined to the value's own columns.
            if (_showFormulasInCells)
            {
                info.ClipStartColumnIndex = info.ValueStartColumnIndex;
                info.ClipEndColumnIndex = info.ValueEndColumnIndex;
            }
            else if (info.ComputedWrapText == false && info.ShrinkToFit == false)
            {
                // Determine the actual width of the value considering alignments and indents.
                // If it doesn't fit, we set the clip column indexes to include the columns needed
                // to properly clip, and if its impacted by merged cells we limit this to the merged cells.
                HorizontalCellAlignment ha = info.HorizontalAlignment;
                // Justify, Distributed and General values leave the clip indexes null here.
                switch (ha)
                {
                    case HorizontalCellAlignment.Fill:
                        if (extent < formattedText.Width)
                        {
                            info.ClipStartColumnIndex = info.ValueStartColumnIndex;
                            info.ClipEndColumnIndex = info.ValueEndColumnIndex;
                        }
                        break;
                    case HorizontalCellAlignment.Left:
                        // This cell is left aligned, need to move the end column to account for the actual value.
                        if (extent < formattedText.Width)
                        {
                            // No full fit.. recalc...
                            long valueWidth = GetItemPosUnitFromColumnPixels(formattedText.Width);

                            // Jump into the column(s) that we need.
                            long newOffset = colPosition.Offset + GetItemPosUnitFromColumnPixels(info.LeftOffset) + valueWidth;
                            // The text's end is found from the start column's offset plus
                            // LeftOffset plus the text width, and the column containing that
                            // offset becomes the value's end column.
                            info.ValueEndColumnIndex = (short)GetColumnPositionFromOffset(newOffset).Index;

                            if (info.IsMergedCell)
                            {
                                // If this is a merged cell then we also need to clip at the end of the cell
                                // if the value goes beyond the boundary of the merged cells.
                                if (info.ValueEndColumnIndex > info.EndColumnIndex)
                                    info.ClipEndColumnIndex = info.EndColumnIndex;
                            }
                            else
                            {
                                // No merged cell, just calculate as normal.  It could still adjust the end column here
                                // since we calculated it above.
                                short nextClippingCol = info.RowWithValue.GetNextClippingColumn(info.EndColumnIndex, info.ValueEndColumnIndex, null);
                                // For an unmerged cell, an earlier clipping column inside the
                                // overflow, such as a non-empty neighbour, cuts the text off
                                // there.
                                if (nextClippingCol < info.ValueEndColumnIndex)
                                    info.ClipEndColumnIndex = nextClippingCol;
                            }
                        }
                        break;
                    case HorizontalCellAlignment.Right:
                        // This cell is right aligned, need to move the start column to account for the actual value.
                        if (extent < formattedText.Width)
                        {
                            // No full fit.. recalc...
                            long valueWidth = GetItemPosUnitFromColumnPixels(formattedText.Width);

                            // Jump into the column(s) that we need.
                            long rightOffsetSize = GetItemPosUnitFromColumnPixels(info.RightIndent);
                            long remainingOffset = colPositionEnd.End - rightOffsetSize;
                            // The text is right-anchored at the end column minus the right indent;
                            // its start offset, floored at 0, decides which column the value
                            // starts in.
                            info.ValueStartColumnIndex = (short)GetColumnPositionFromOffset(Math.Max(remainingOffset - valueWidth, 0)).Index;

                            if (info.IsMergedCell)
                            {
                                // If this is a merged cell then we also need to clip at the start of the cell
                                // if the value goes beyond the boundary of the merged cells.
                                if (info.ValueStartColumnIndex < info.StartColumnIndex)
                                    info.ClipStartColumnIndex = info.StartColumnIndex;
                            }
                            else
                            {
                                // No merged cell, just calculate as normal.  It could still adjust the start column here
                                // since we calculated it above.
                                short previousClippingColumn = GetPreviousClippingColumn(info.StartColumnIndex, info.RowWithValue, info.ValueStartColumnIndex, null);
                                // For an unmerged cell, a clipping column to the left that lies
                                // after the value's new start cuts the text off at that column.
                                if (previousClippingColumn > info.ValueStartColumnIndex)
                                    info.ClipStartColumnIndex = previousClippingColumn;
                            }
                        }
                        break;
                    case HorizontalCellAlignment.Center:
                    case HorizontalCellAlignment.CenterAcrossSelection:
                        if (extent < formattedText.Width)
                        {
                            // No full fit.. recalc...
                            long valueWidth = GetItemPosUnitFromColumnPixels(formattedText.Width);

                            // Jump into the column(s) that we need.
                            long rightOffsetSize = GetItemPosUnitFromColumnPixels(info.RightIndent);
                            long remainingOffset = colPositionEnd.End - rightOffsetSize;

                            long leftOffsetSize = GetItemPosUnitFromColumnPixels(info.LeftIndent);
                            long currentOffset = colPosition.Offset + leftOffsetSize;

                            long middleSpace = (remainingOffset - currentOffset);
                            // Example: indented edges at 100 and 300 give a middle of 200; text
                            // 240 wide then spans from 80 to 320, with the start floored at 0.
                            long middle = currentOffset + (middleSpace / 2);

                            long startOffset = middle - (valueWidth / 2);
                            if (startOffset < 0)
                                startOffset = 0;

                            long endOffset = middle + (valueWidth / 2);

                            info.ValueStartColumnIndex = (short)GetColumnPositionFromOffset(startOffset).Index;
                            info.ValueEndColumnIndex = (short)GetColumnPositionFromOffset(endOffset).Index;

                            if (info.IsMergedCell)
                            {
                                // If this is a merged cell then we also need to clip at the edges of the cell
                                // if the value goes beyond the boundary of the merged cells.
                                if (info.ValueEndColumnIndex > info.EndColumnIndex)
                                    info.ClipEndColumnIndex = info.EndColumnIndex;

                                if (info.ValueStartColumnIndex < info.StartColumnIndex)
                                    info.ClipStartColumnIndex = info.StartColumnIndex;
                            }
                            else
                            {
                                // Unmerged centered text can be clipped on either side, each side
                                // checked separately against its nearest clipping column.
                                short nextClippingCol = info.RowWithValue.GetNextClippingColumn(info.EndColumnIndex, info.ValueEndColumnIndex, null);
                                if (nextClippingCol < info.ValueEndColumnIndex)
                                    info.ClipEndColumnIndex = nextClippingCol;

                                short previousClippingCol = GetPreviousClippingColumn(info.StartColumnIndex, info.RowWithValue, info.ValueStartColumnIndex, null);
                                if (previousClippingCol > info.ValueStartColumnIndex)
                                    info.ClipStartColumnIndex = previousClippingCol;
                            }
                        }
                        break;
                }
            }

            // The cell's height runs from the top of its start row to the bottom of its end row,
            // less the top and bottom indents, floored at 0.
            WorksheetItemPosition rowPosition = _worksheet.GetRowPosition(info.StartRowIndex);
            WorksheetItemPosition rowPositionEnd;
            if (info.StartRowIndex != info.EndRowIndex)
                rowPositionEnd = _worksheet.GetRowPosition(info.EndRowIndex);
            else
                rowPositionEnd = rowPosition;
            
            long itemPositionUnits = rowPositionEnd.End - rowPosition.Offset;

            double cellExtent = Math.Max(GetPixelsFromRowItemPosUnits(itemPositionUnits) - (info.TopIndent + info.BottomIndent), 0.0);
            // ClipRows is set when the formatted text is taller than that height.
            info.ClipRows = cellExtent < formattedText.Height;

            return info;
        }

        #endregion //InitializeFormatter

        #region InitializeHeaderProperties

        /// <summary>
        /// Clears the header-changed flag, then copies header visibility, zoom, the normal-style
        /// font and the resolved selection mode to every row region (axis 0) and every column
        /// region (axis 1).
        /// </summary>
        private void InitializeHeaderProperties()
        {
            this.SetFlag(InternalFlags.HasHeaderPropertiesChanged, false);

            bool headersVisible = _worksheet.DisplayOptions.ShowRowAndColumnHeaders;
            // Magnification is a percentage, so 150 gives a zoom level of 1.5.
            this.ZoomLevel = _worksheet.DisplayOptions.MagnificationInNormalView / 100.0;

            Workbook workbook = _worksheet.Workbook;
            // The header font is rebuilt from the workbook's normal style and also stored back
            // into _normalStyleFont.
            var headerFont = _normalStyleFont = _normalStyleFont.Create(workbook.Styles.NormalStyle.StyleFormatInternal);

            WorksheetProtectedSelectionMode cellSelectionMode = this.GetResolvedCellSelectionMode();

            for (int axis = 0; axis < 2; axis++)
            {
                foreach (SpreadsheetScrollRegion scrollRegion in axis == 0 ? this.RowItems : this.ColumnItems)
                {
                    scrollRegion.AreHeadersVisible = headersVisible;
                    scrollRegion.HeaderFont = headerFont;
                    scrollRegion.ZoomLevel = ZoomLevel;
                    scrollRegion.SelectionMode = cellSelectionMode;
                }
            }
        }

        #endregion //InitializeHeaderProperties

        #region InitializePositions

        /// <summary>
        /// Finds the item positions that fit in a scroll region and returns the last index found,
        /// or 0 when there are none; unless isMeasureOnly, it also stores the positions and the
        /// neighbouring visible indexes on item.
        /// </summary>
        private int InitializePositions(
            SpreadsheetScrollRegion item,
            double maximumAvailableExtent,
            double extraExtent,
            Func<int, long, int, IList<WorksheetItemPosition>> getMethod,
            Func<double, long> getItemPosUnits,
            Func<int, int?> getPreviousVisibleItem,
            Func<int, int?> getNextVisibleItem,
            int maxItemIndex, bool isMeasureOnly,
            double preferredExtentOverride)
        {
            double availableExtent;
            int endIndex;
            // A frozen region is not limited by extent, only by its own EndIndex; other regions
            // use their preferred extent, or preferredExtentOverride when it is not NaN, plus
            // extraExtent, and run up to maxItemIndex.
            if (item.IsFrozen)
            {
                availableExtent = double.MaxValue;
                endIndex = item.EndIndex;
            }
            else
            {
                availableExtent = (!double.IsNaN(preferredExtentOverride) ? preferredExtentOverride : item.PreferredExtentResolved) + extraExtent;
                endIndex = maxItemIndex;
            }

            if (availableExtent > maximumAvailableExtent)
                availableExtent = maximumAvailableExtent;

            // Converts the screen extent to unzoomed units after adding back the hidden part of
            // the first item; for example, 300 with 10 out of view at zoom 1.5 gives (300 + 15) /
            // 1.5 = 210. An unlimited extent is left as it is.
            if (availableExtent != double.MaxValue)
            {
                availableExtent += (item.StartIndexOutOfViewExtent * _zoomLevel);
                availableExtent /= _zoomLevel;
            }

            long availableExtentLarge = getItemPosUnits(availableExtent);

            IList<WorksheetItemPosition> itemPositions = getMethod(item.StartIndex, availableExtentLarge, endIndex);
            // In measure-only mode, only the last index is computed and item is left unchanged.
            if (!isMeasureOnly)
            {
                // The previous visible item is looked up only when the first position is not index
                // 0, and the next only when the last position is not maxItemIndex; otherwise each
                // is null.
                int? newValue = (itemPositions != null && itemPositions.Count > 0 && itemPositions[0].Index != 0) ?
                                 getPreviousVisibleItem(itemPositions[0].Index) :
                                 null;

                item.PreviousVisibleItemIndex = newValue;

                newValue = (itemPositions != null && itemPositions.Count > 0 && itemPositions[itemPositions.Count - 1].Index != maxItemIndex) ?
                           getNextVisibleItem(itemPositions[itemPositions.Count - 1].Index) : 
                           null;

                item.NextVisibleItemIndex = newValue;

                // The stored positions are reinitialized only when they differ from the new list.
                if (!CoreUtilities.AreEqual(item.ItemPositions, itemPositions))
                    item.ItemPositions.ReInitialize(itemPositions);
            }

            return (itemPositions != null && itemPositions.Count > 0) ? itemPositions[itemPositions.Count - 1].Index : 0;
        }

        #endregion  //InitializePositions

        #endregion  //Methods
    }
}
