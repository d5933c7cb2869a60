/*
 * Works out which formatting is common to every cell of a set of ranges across several worksheets,
 * and returns it as FormatCellsDialogData. Formatting that is not a side border is folded into one
 * shared WorksheetCellFormatData, and each value is dropped the first time a cell disagrees with
 * it. Each side border and each inside border is tracked by its own CellBorderValue, which becomes
 * "mixed" on its first mismatch. Border sides are resolved by walking run-length enumerators that
 * group adjacent cells with the same format, on both sides of each edge. Merge state is worked out
 * separately, and CreateEditData builds font-only data from the spreadsheet's edit-mode font.
 */
using System.Collections.Generic;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Grids.Core.Dialogs;
using System;
using Wiz = Infragistics.Documents.Excel;
namespace Infragistics.Controls.Grids.Core {
    /// <summary>
    /// One builder exists per Create call. Its fields carry state across every worksheet and range
    /// in that call, so a builder must not be reused for another set of inputs.
    /// </summary>
    internal class FormatCellsDialogDataBuilder {
        private readonly Wiz.Worksheet[] _worksheets;
        private readonly SpreadsheetCellRange[] _ranges;
        /// <summary>
        /// Holds the value agreed on so far for each flag still set in _nonBorderValues. Create
        /// copies from it when it builds the result.
        /// </summary>
        private readonly Wiz.WorksheetCellFormatData _sharedData;
        /// <summary>
        /// Both flags are scratch state. The null-row flag is cleared at the start of each range
        /// and the row-format flag at the start of each row. They stop column blocks and row
        /// formats from being folded in more than once.
        /// </summary>
        private bool _tempHasProcessedNullRow, _tempHasProcessedRowFormat;
        /// <summary>
        /// While true, the next format seeds _sharedData instead of being compared with it.
        /// </summary>
        private bool _isFirstNonBorderCell = true;
        /// <summary>
        /// Every flag that ProcessNonBorderFormat still compares. A flag is cleared for good once
        /// two cells disagree. The four side borders and their colours are left out because the
        /// border accumulators handle them.
        /// </summary>
        private Wiz.CellFormatValue _nonBorderValues =
            Wiz.CellFormatValue.Alignment |
            Wiz.CellFormatValue.BorderDiagonalColor |
            Wiz.CellFormatValue.BorderDiagonal |
            Wiz.CellFormatValue.BorderDiagonalStyle |
            Wiz.CellFormatValue.Fill |
            Wiz.CellFormatValue.FontBold |
            Wiz.CellFormatValue.FontColor |
            Wiz.CellFormatValue.FontHeight |
            Wiz.CellFormatValue.FontItalic |
            Wiz.CellFormatValue.FontName |
            Wiz.CellFormatValue.FontStrikeout |
            Wiz.CellFormatValue.FontSuperscriptSubscriptStyle |
            Wiz.CellFormatValue.FontUnderlineStyle |
            Wiz.CellFormatValue.FormatString |
            Wiz.CellFormatValue.Indent |
            Wiz.CellFormatValue.Locked |
            Wiz.CellFormatValue.Rotation |
            Wiz.CellFormatValue.ShrinkToFit |
            Wiz.CellFormatValue.VerticalAlignment |
            Wiz.CellFormatValue.WrapText;
		
        private FormatCellsDialogDataBuilder(Wiz.Worksheet[] worksheets, SpreadsheetCellRange[] ranges) {
            this._worksheets = worksheets;
            this._ranges	 = ranges;
            // Only worksheets[0] supplies the workbook, so the worksheets are expected to share
            // one.
            this._sharedData = new Wiz.WorksheetCellFormatData(worksheets[0].Workbook, 0);
        }

        /// <summary>
		/// Processes the cell format data on the specified worksheets and ranges and returns
		/// a new FormatCellsDialogData that represents the common formatting in them.
		/// Some herusitic is used for this process.
		/// </summary>
		internal static FormatCellsDialogData Create(Wiz.Worksheet[] worksheets, SpreadsheetCellRange[] ranges) {
			// With nothing to inspect, a default dialog data object is returned and no builder is
			// made.
			if (worksheets == null || worksheets.Length == 0 || null == ranges || ranges.Length == 0) {
				return new FormatCellsDialogData();
			}

            FormatCellsDialogDataBuilder builder	= new FormatCellsDialogDataBuilder(worksheets, ranges);
			// Accumulators for the top, bottom, left, right, inside-vertical and inside-horizontal
			// borders. Each starts null, is created on first use and is passed back in so it can
			// keep comparing across every range and worksheet.
			CellBorderValue tbv = null, bbv = null, lbv = null, rbv = null, ivbv = null, ihbv = null;
			// The same enumerator instances are re-initialized for every call, which avoids
			// allocating them inside the loops.
			RowCellFormatEnumerator nearRowEnumerator = new RowCellFormatEnumerator();
			RowCellFormatEnumerator farRowEnumerator  = new RowCellFormatEnumerator();
			ColumnCellFormatEnumerator nearColEnumerator = new ColumnCellFormatEnumerator();
			ColumnCellFormatEnumerator farColEnumerator  = new ColumnCellFormatEnumerator();
			
			for (int i = 0; i < worksheets.Length; i++) {
				Wiz.Worksheet ws = worksheets[i];

				for (int j = 0; j < ranges.Length; j++) {
					SpreadsheetCellRange range = ranges[j];
					int fr = range.FirstRow,    lr = range.LastRow;
					int fc = range.FirstColumn, lc = range.LastColumn;
					// Next row index not yet accounted for. Any gap between it and the next row
					// returned means those rows were never created and take their formats from
					// column blocks.
					int idx = fr;
					builder._tempHasProcessedNullRow = false;
					bool hasProcessesInnerHorzBorders = false;

					// Only rows that exist are enumerated. The code below infers the missing ones
					// from the jumps in row.Index.
					foreach (Wiz.WorksheetRow row in ws.Rows.GetItemsInRange(fr, lr)) {
						int ridx = row.Index;
						// Compares the bottom of the previous row with the top of this one. This
						// covers both a created row following a created row and a created row
						// following a gap.
						if (ridx > fr) {
							// Process inner horizontal border; we do this by going in between rows
							// and looking for a common border - on each iteration we will either
							// keep or throw out the border value depending on what's on the next 
							// iteration.
							ihbv = builder.ProcessTwoItemBorder(ws, ridx - 1, ridx, fc, lc, nearRowEnumerator, farRowEnumerator, 
								Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor,
								Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor,
								true, ihbv);
						}

						// A gap was found, for example idx 3 and ridx 6, so rows 3 to 5 are
						// missing. One of them is enough, because they all resolve to the same
						// column block formats.
						if (ridx != idx) {
							// If we weren't using the enumerator row format, then we have
							// to manually resolve the cell formats, and we have already done
							// it for a certain range of cells - we record those cells
							// by way of filling in _formats, and then we will do the remaining
							// formatting now to negate any skipping of cells.
							if (!builder._tempHasProcessedNullRow) {
								builder.ProcessSkippedRows(ws, fc, lc);

								if (fc < lc) {
									// Row idx stands for every missing row in the gap when inside
									// vertical borders are checked.
									ivbv = builder.ProcessInnerBorder(ws, idx, fc, lc, nearRowEnumerator, true, ivbv);
								}
							}

							// Also, we will look inbetween the rows that we skipped to see if 
							// there was a border there.
							if (!hasProcessesInnerHorzBorders && ridx - idx > 1) {
								// A gap of two or more missing rows has an edge between two
								// missing rows. That edge is the same for every such gap, so it is
								// checked once per range.
								hasProcessesInnerHorzBorders = true;
								ihbv = builder.ProcessTwoItemBorder(ws, idx, idx + 1, fc, lc, nearRowEnumerator, farRowEnumerator, 
									Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor,
									Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor,
									true, ihbv);
							}
						}
						                        
						// Lets ProcessSkippedCells fold this row's own format in at most once.
						builder._tempHasProcessedRowFormat = false;
						int cidx = fc;

						// The cell data context contains the column index and the cell reference object
						// so no need to look for the missing null ones.
						foreach (Wiz.CellDataContext cdc in row.GetCellsWithData(fc, lc, true)) {
							// Cells with no format of their own are left to the gap handling, so
							// they count as skipped.
							if (cdc.HasFormat) {
								if (cidx < cdc.ColumnIndex) {
									// Columns from cidx up to just before this cell have no format
									// of their own, so they take the row format or a column block
									// format.
									builder.ProcessSkippedCells(row, cidx, cdc.ColumnIndex - 1);
								}

								builder.ProcessNonBorderFormat(cdc.CellFormatData);
								cidx = cdc.ColumnIndex + 1;
							}
						}

						// Handles the columns after the last formatted cell, or the whole row when
						// no cell had a format.
						if (cidx <= lc) {
							builder.ProcessSkippedCells(row, cidx, lc);
						}

						// Single-column ranges have no inside vertical edge.
						if (fc < lc) {
							ivbv = builder.ProcessInnerBorder(ws, ridx, fc, lc, nearRowEnumerator, true, ivbv);
						}

						// Do this at the end to make sure we don't process this
						// row again
						idx = ridx + 1;
					}

					// Rows from idx to lr were never created. The same handling as an inner gap
					// applies, and the rows before this were already processed.
					if (idx <= lr) {
						if (!builder._tempHasProcessedNullRow) {
							builder.ProcessSkippedRows(ws, fc, lc);

							if (fc < lc) {
								ivbv = builder.ProcessInnerBorder(ws, idx, fc, lc, nearRowEnumerator, true, ivbv);
							}
						}

						// We will look in between the last processed row and the current row to 
						// see if there is possibly an inner horzontal border
						// first, in case the last row was fr, we don't need to do anything 
						// because we already did before (of the if (ridx <= fr) above).
						if (idx > fr) {
							ihbv = builder.ProcessTwoItemBorder(ws, idx - 1, idx, fc, lc, nearRowEnumerator, farRowEnumerator, 
								Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor,
								Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor,
								true, ihbv);
						}

						// Similar to above
						if (!hasProcessesInnerHorzBorders && idx < lr) {
							hasProcessesInnerHorzBorders = true;
							ihbv = builder.ProcessTwoItemBorder(ws, idx, idx + 1, fc, lc, nearRowEnumerator, farRowEnumerator, 
								Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor,
								Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor,
								true, ihbv);
						}
					}

					// Top border
					if (fr == 0) {
						// Row 0 has nothing above it, so only the range's own top borders count.
						tbv = builder.ProcessSingleItemBorder(ws, fr, fc, lc, nearRowEnumerator, 
							Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor, tbv);
					} else {
						// preferNear is false here so that, when weights tie, the range's own top
						// border beats the bottom border of the row above. The bottom, left and
						// right calls below likewise favour the side inside the range.
						tbv = builder.ProcessTwoItemBorder(ws, fr - 1, fr, fc, lc, nearRowEnumerator, farRowEnumerator,
							Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor, 
							Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor,
							false, tbv);
					}
					
					// Bottom border
					if (lr < ws.Workbook.MaxRowCount - 1) {
						// At the last sheet row there is no row below, so the else branch reads
						// only the range's own bottom borders.
						bbv = builder.ProcessTwoItemBorder(ws, lr, lr + 1, fc, lc, nearRowEnumerator, farRowEnumerator, 
							Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor, 
							Wiz.CellFormatValue.BorderTop, Wiz.CellFormatValue.BorderTopColor,
							true, bbv);
					} else {
						bbv = builder.ProcessSingleItemBorder(ws, lr, fc, lc, nearRowEnumerator, 
							Wiz.CellFormatValue.BorderBottom, Wiz.CellFormatValue.BorderBottomColor, bbv);
					}

					// Left border
					if (fc == 0) {
						lbv = builder.ProcessSingleItemBorder(ws, fc, fr, lr, nearColEnumerator, 
							Wiz.CellFormatValue.BorderLeft, Wiz.CellFormatValue.BorderLeftColor, lbv);
					} else {
						// Columns use the column enumerators. Items then run over rows fr to lr
						// instead of columns.
						lbv = builder.ProcessTwoItemBorder(ws, fc - 1, fc, fr, lr, nearColEnumerator, farColEnumerator,
							Wiz.CellFormatValue.BorderRight, Wiz.CellFormatValue.BorderRightColor,
							Wiz.CellFormatValue.BorderLeft, Wiz.CellFormatValue.BorderLeftColor,
							false, lbv);
					}

					// Right border
					if (lc < ws.Workbook.MaxColumnCount - 1) {
						rbv = builder.ProcessTwoItemBorder(ws, lc, lc + 1, fr, lr, nearColEnumerator, farColEnumerator, 
							Wiz.CellFormatValue.BorderRight, Wiz.CellFormatValue.BorderRightColor,
							Wiz.CellFormatValue.BorderLeft, Wiz.CellFormatValue.BorderLeftColor,
							true,  rbv);
					} else {
						rbv = builder.ProcessSingleItemBorder(ws, lc, fr, lr, nearColEnumerator, 
							Wiz.CellFormatValue.BorderRight, Wiz.CellFormatValue.BorderRightColor, rbv);
					}
				}
			}
			
			// Set back data that should have been set through the loop
			FormatCellsDialogData limitedData = new FormatCellsDialogData();
			// The merge state does not come from the accumulators and is worked out from the
			// merged-region collections.
			limitedData.MergeCells = GetMergedCells(worksheets, ranges);

			// These stay null when every range was a single column (ivbv) or a single row (ihbv),
			// and the dialog's defaults are then kept.
			if (ivbv != null) {
				limitedData.InsideVerticalBorderColorInfo		= ivbv.Color;
				limitedData.InsideVerticalBorderStyle			= ivbv.Style;
			}

			if (ihbv != null) {
				limitedData.InsideHorizontalBorderColorInfo		= ihbv.Color;
				limitedData.InsideHorizontalBorderStyle			= ihbv.Style;
			}

			Wiz.WorksheetCellFormatData sharedFormatData		= builder._sharedData;
			// Steps through each single-bit flag from Alignment to WrapText by shifting left.
			// Values dropped during processing hold whatever ResetValue left in _sharedData.
			for (Wiz.CellFormatValue formatValue = Wiz.CellFormatValue.Alignment; formatValue <= Wiz.CellFormatValue.WrapText; formatValue = (Wiz.CellFormatValue) ((int) formatValue << 1)) {
				switch (formatValue) {
					case Wiz.CellFormatValue.Alignment:
						limitedData.HorizontalAlignment				= sharedFormatData.Alignment;
						break;
					case Wiz.CellFormatValue.BorderBottomColor:
						// bbv, tbv, lbv and rbv are never null here, since each range sets all
						// four. A border that is "mixed" has Style -1 and Color null.
						limitedData.BottomBorderColorInfo			= bbv.Color;
						break;
					case Wiz.CellFormatValue.BorderBottom:
						limitedData.BottomBorderStyle				= bbv.Style;
						break;
					case Wiz.CellFormatValue.BorderDiagonalColor:
						limitedData.DiagonalBorderColorInfo			= sharedFormatData.DiagonalBorderColorInfo;
						break;
					case Wiz.CellFormatValue.BorderDiagonal:
						limitedData.DiagonalBorders					= sharedFormatData.DiagonalBorders;
						break;
					case Wiz.CellFormatValue.BorderDiagonalStyle:
						limitedData.DiagonalBorderStyle				= sharedFormatData.DiagonalBorderStyle;
						break;
					case Wiz.CellFormatValue.Fill:
						limitedData.Fill							= sharedFormatData.Fill;
						break;
					case Wiz.CellFormatValue.FontBold:
						// A null Font maps to sentinel values: Default for booleans, -1 for height
						// and styles, and null for colour and name.
						limitedData.FontBold						= sharedFormatData.Font == null ? Wiz.ExcelDefaultableBoolean.Default : sharedFormatData.Font.Bold;
						break;
					case Wiz.CellFormatValue.FontColor:
						limitedData.FontColorInfo					= sharedFormatData.Font == null ? null : sharedFormatData.Font.ColorInfo;
						break;
					case Wiz.CellFormatValue.FontHeight:
						limitedData.FontHeight						= sharedFormatData.Font == null ? -1 : sharedFormatData.Font.Height;
						break;
					case Wiz.CellFormatValue.FontItalic:
						limitedData.FontItalic						= sharedFormatData.Font == null ? Wiz.ExcelDefaultableBoolean.Default : sharedFormatData.Font.Italic;
						break;
					case Wiz.CellFormatValue.FontName:
						limitedData.FontName						= sharedFormatData.Font == null ? null : sharedFormatData.Font.Name;
						break;
					case Wiz.CellFormatValue.FontStrikeout:
						limitedData.FontStrikeout					= sharedFormatData.Font == null ? Wiz.ExcelDefaultableBoolean.Default : sharedFormatData.Font.Strikeout;
						break;
					case Wiz.CellFormatValue.FontSuperscriptSubscriptStyle:
						limitedData.FontSuperscriptSubscriptStyle	= sharedFormatData.Font == null ? (Wiz.FontSuperscriptSubscriptStyle) (-1) : sharedFormatData.Font.SuperscriptSubscriptStyle;
						break;
					case Wiz.CellFormatValue.FontUnderlineStyle:
						limitedData.FontUnderlineStyle				= sharedFormatData.Font == null ? (Wiz.FontUnderlineStyle) (-1) : sharedFormatData.Font.UnderlineStyle;
						break;
					case Wiz.CellFormatValue.FormatString:
						limitedData.FormatString					= sharedFormatData.FormatString;
						break;
					case Wiz.CellFormatValue.Indent:
						limitedData.Indent							= sharedFormatData.Indent;
						break;
					case Wiz.CellFormatValue.BorderLeftColor:
						limitedData.LeftBorderColorInfo				= lbv.Color;
						break;
					case Wiz.CellFormatValue.BorderLeft:
						limitedData.LeftBorderStyle					= lbv.Style;
						break;
					case Wiz.CellFormatValue.Locked:
						limitedData.Locked							= sharedFormatData.Locked;
						break;
					case Wiz.CellFormatValue.BorderRightColor:
						limitedData.RightBorderColorInfo			= rbv.Color;
						break;
					case Wiz.CellFormatValue.BorderRight:
						limitedData.RightBorderStyle				= rbv.Style;
						break;
					case Wiz.CellFormatValue.Rotation:
						limitedData.Rotation                        = sharedFormatData.Rotation;
						break;
					case Wiz.CellFormatValue.ShrinkToFit:
						limitedData.ShrinkToFit						= sharedFormatData.ShrinkToFit;
						break;
					case Wiz.CellFormatValue.BorderTopColor:
						limitedData.TopBorderColorInfo				= tbv.Color;
						break;
					case Wiz.CellFormatValue.BorderTop:
						limitedData.TopBorderStyle					= tbv.Style;
						break;
					case Wiz.CellFormatValue.VerticalAlignment:
						limitedData.VerticalAlignment				= sharedFormatData.VerticalAlignment;
						break;
					case Wiz.CellFormatValue.WrapText:
						limitedData.WrapText						= sharedFormatData.WrapText;
						break;
				}
			}

			return limitedData;
		}

		/// <summary>
		/// Takes only font fields from the edit-mode font of the resolved view. Every other dialog
		/// field keeps its default.
		/// </summary>
		internal static FormatCellsDialogData CreateEditData(Spreadsheet spreadsheet) {
			EditModeWorkbookFontInfo fontInfo = new EditModeWorkbookFontInfo();
			spreadsheet.ViewResolved.InitializeEditFont(fontInfo, false);

			// Make new FormatCellsDialogData and initialize it with data from fontInfo
			FormatCellsDialogData data	= new FormatCellsDialogData {
				FontBold                        = fontInfo.Bold,
				FontColorInfo                   = fontInfo.ColorInfo,
				FontHeight                      = fontInfo.Height,
				FontItalic                      = fontInfo.Italic,
				FontName                        = fontInfo.Name,
				FontStrikeout                   = fontInfo.Strikeout,
				FontSuperscriptSubscriptStyle   = fontInfo.SuperscriptSubscriptStyle,
				FontUnderlineStyle              = fontInfo.UnderlineStyle,
			};

			return data;
		}

        /// <summary>
        /// This logic is bogus, but that is what Excel does!!!
        /// </summary>
        /// <param name="worksheets">worksheets iteme</param>
        /// <param name="ranges">range of cells to check</param>
        /// <returns>definitive result</returns>
        private static ExcelDefaultableBoolean GetMergedCells(Wiz.Worksheet[] worksheets, SpreadsheetCellRange[] ranges) {
            // Example with two worksheets, one range A1:B2, and a merged region that exactly
            // matches A1:B2 on both sheets: the count reaches 2, which equals worksheets.Length,
            // so the result is True. If only one sheet has the region, the count is 1 and the
            // result is Default. If no region intersects, the result is False.
            Int32 intersectsCount = 0;
            for (Int32 ws = 0; ws < worksheets.Length; ws++) {
                if (0 != worksheets[ws].MergedCellsRegions.Count) {
                    for (Int32 ra = 0; ra < ranges.Length; ra++) {
                        SpreadsheetCellRange range = ranges[ra];
                        Wiz.WorksheetMergedCellsRegionCollection regions = worksheets[ws].MergedCellsRegions;
                        for (Int32 re = 0; re < regions.Count; re++) {
                            if (regions[re].IntersectsWith(range.FirstRow, range.FirstColumn, range.LastRow, range.LastColumn)) {
                                intersectsCount++;
                                // weird logic, but that is what Excel does!!!
                                if (1 < ranges.Length) { return ExcelDefaultableBoolean.Default; }
                                // Any intersecting region that does not exactly match the selected
                                // range gives an indeterminate result.
                                Wiz.WorksheetRegionAddress regAddr = regions[re].Address;
                                if (regAddr.FirstColumnIndex != range.FirstColumn || regAddr.FirstRowIndex != range.FirstRow || regAddr.LastColumnIndex != range.LastColumn || regAddr.LastRowIndex != range.LastRow) {
                                    return ExcelDefaultableBoolean.Default;
                                }
                            }
                        }
                    }
                }
            }
            // No intersection on any sheet means none of the selection is merged.
            if (0 == intersectsCount) return ExcelDefaultableBoolean.False;
        
            // weird logic, but that is what Excel does!!!
            // all worksheets in collection intersect with merged cells 
            if (worksheets.Length == intersectsCount) return ExcelDefaultableBoolean.True;
            // Some worksheets in collection intersect with merged cells
            return ExcelDefaultableBoolean.Default;
        }



		private void ProcessColumnBlock
                                        (Wiz.Worksheet ws, 
                                         int firstColumn, 
                                         int lastColumn) 
        {
			// Folds in the format of every column block from the one holding firstColumn through
			// the one that reaches lastColumn. The blocks are expected to be contiguous and
			// ordered.
			List<Wiz.WorksheetColumnBlock> blocks = ws.ColumnBlocks;
			int blockIndex = ws.GetColumnBlockIndex((short) firstColumn);
			Wiz.WorksheetColumnBlock block = null;

			// block starts null so that the loop body runs at least once.
			while (null == block || block.LastColumnIndex < lastColumn) {
				block = blocks[blockIndex];
				ProcessNonBorderFormat(block.CellFormat);
				blockIndex++;
			}
		}

		/// <summary>
		/// Compares each pair of neighbouring cells in one row. In the vertical case that is the
		/// right border of one cell against the left border of the next, from startIndex to
		/// endIndex. The heavier border wins for each pair.
		/// </summary>
		private CellBorderValue ProcessInnerBorder(Wiz.Worksheet worksheet, int rowColumnIndex, int startIndex, int endIndex, RowColumnBaseCellFormatEnumerator formatEnumerator, bool isVertical, CellBorderValue startingValue) {
			if (null != startingValue && startingValue.IsDone) {
				return startingValue;
			}

			CellBorderValue retValue = null != startingValue ? startingValue : new CellBorderValue();
			Wiz.CellFormatValue borderStart	= isVertical ? Wiz.CellFormatValue.BorderRight : Wiz.CellFormatValue.BorderBottom;
			Wiz.CellFormatValue colorStart	= isVertical ? Wiz.CellFormatValue.BorderRightColor : Wiz.CellFormatValue.BorderBottomColor;
			Wiz.CellFormatValue borderEnd	= isVertical ? Wiz.CellFormatValue.BorderLeft : Wiz.CellFormatValue.BorderTop;
			Wiz.CellFormatValue colorEnd	= isVertical ? Wiz.CellFormatValue.BorderLeftColor : Wiz.CellFormatValue.BorderTopColor;

			// The first MoveNext positions the enumerator on the run that holds startIndex.
			formatEnumerator.Initialize(worksheet, rowColumnIndex, startIndex, endIndex);
			formatEnumerator.MoveNext();
			
			// Example: runs 2 to 5 and 6 to 9. At i=2 both formats are the run 2 to 5 format, so i
			// jumps to 5. At i=5 the enumerator moves on, and the run 2 to 5 format is compared
			// with the run 6 to 9 format.
			for (int i = startIndex; i < endIndex;) {
				Wiz.WorksheetCellFormatData currentCellFormat = formatEnumerator.CurrentFormat;
				
				// Leaving the current run means the cell at i+1 belongs to the next run, so the
				// enumerator moves before nextCellFormat is read.
				if (i == formatEnumerator.CurrentEnd) {
					formatEnumerator.MoveNext();
				}

				i++;

				Wiz.WorksheetCellFormatData nextCellFormat = formatEnumerator.CurrentFormat;
				Wiz.CellBorderLineStyle currentStyle	= (Wiz.CellBorderLineStyle) currentCellFormat.GetResolvedValue(borderStart);
				int currentWeight						= SpreadsheetUtilities.GetBorderWeight(currentStyle);
				Wiz.CellBorderLineStyle nextStyle		= (Wiz.CellBorderLineStyle) nextCellFormat.GetResolvedValue(borderEnd);
				int nextWeight							= SpreadsheetUtilities.GetBorderWeight(nextStyle);
				Wiz.CellBorderLineStyle resultantStyle;
				Wiz.WorkbookColorInfo resultantColorInfo;

				// On equal weight, the left or upper cell's border is kept.
				if (currentWeight >= nextWeight) {
					resultantStyle						= currentStyle;
					resultantColorInfo					= (Wiz.WorkbookColorInfo) currentCellFormat.GetResolvedValue(colorStart);
				} else {
					resultantStyle						= nextStyle;
					resultantColorInfo					= (Wiz.WorkbookColorInfo) nextCellFormat.GetResolvedValue(colorEnd);
				}

				if (!retValue.Set(resultantStyle, resultantColorInfo)) {
					// If we get false, we're done
					break;
				}

				// Inside one run every neighbouring pair is identical, so the rest of the run is
				// skipped.
				if (currentCellFormat == nextCellFormat) {
					i = formatEnumerator.CurrentEnd;
				}
			}

			return retValue;
		}
		
		private void ProcessNonBorderFormat(Wiz.WorksheetCellFormatData fmt) {
			// Visits each single-bit flag from Alignment to WrapText. Only flags still set in
			// _nonBorderValues are compared.
			for (Wiz.CellFormatValue fv = Wiz.CellFormatValue.Alignment; fv <= Wiz.CellFormatValue.WrapText; fv = (Wiz.CellFormatValue) ((int) fv << 1)) {
				if (0 != (_nonBorderValues & fv)) {
					object value = fmt.GetResolvedValue(fv);
					if (_isFirstNonBorderCell) {
						_sharedData.SetValue(fv, value);
					} else if (!Object.Equals(value, _sharedData.GetValue(fv))) {
						// no longer consistent, so stop checking this value
						_nonBorderValues &= ~fv;
						// The shared value is cleared, so a stale value from the first cell does
						// not reach the dialog.
						_sharedData.ResetValue(fv);
					}
				}
			}
			// Even a format with no flags left to compare ends the seeding phase.
			_isFirstNonBorderCell = false;
		}

		/// <summary>
		/// Used where an edge has no neighbour on the other side, at the sheet's first or last row
		/// or column. Only the range's own borders along that edge are compared, one per run.
		/// </summary>
		private CellBorderValue ProcessSingleItemBorder(Wiz.Worksheet ws, int rowIndex, int firstCol, int lastCol, RowColumnBaseCellFormatEnumerator formatEnumerator, Wiz.CellFormatValue borderValue, Wiz.CellFormatValue colorValue, CellBorderValue startingValue) {
			if (null != startingValue && startingValue.IsDone) {
				return startingValue;
			}

			CellBorderValue retValue = null == startingValue ? new CellBorderValue() : startingValue;
			formatEnumerator.Initialize(ws, rowIndex, firstCol, lastCol);
			
			// Each run is a stretch of cells with the same format, so one Set call covers the
			// whole run.
			while (formatEnumerator.MoveNext()) {
				Wiz.WorksheetCellFormatData formatData = formatEnumerator.CurrentFormat;

				if (!retValue.Set((Wiz.CellBorderLineStyle) formatData.GetResolvedValue(borderValue), 
								(Wiz.WorkbookColorInfo) formatData.GetResolvedValue(colorValue))) {
					// If we get false, we're done
					break;
				}
			}

			return retValue;
		}

		/// <summary>
		/// Folds in the format that applies to cells in the row that have no format of their own.
		/// </summary>
		private void ProcessSkippedCells(Wiz.WorksheetRow row, int startColumnIndex, int lastColumnIndex) {
			if (row.HasCellFormat) {
				// The row format is the same for every gap in the row, so it is folded in only
				// once per row.
				if (!_tempHasProcessedRowFormat) {
					_tempHasProcessedRowFormat = true;
					ProcessNonBorderFormat((Wiz.WorksheetCellFormatData) row.CellFormatInternal.Element);
				}
			} else {
				// In this case our column block enumerator was used, and
				// we will skip over the specified cells so we need to manually
				// process the formats to maintain the dialog relevant info consistency
				if (!_tempHasProcessedNullRow) {
					// This is skipped when a missing row has already folded in the column blocks
					// for fc to lc in this range, since they hold the same formats.
					ProcessColumnBlock(row.Worksheet, startColumnIndex, lastColumnIndex);
				}
			}
		}

		/// <summary>
		/// The flag is set first so that ProcessSkippedCells skips the column blocks for rows
		/// without a format later in this range.
		/// </summary>
		private void ProcessSkippedRows(Wiz.Worksheet ws, int firstColumn, int lastColumnIndex) {
			_tempHasProcessedNullRow = true;
			ProcessColumnBlock(ws, firstColumn, lastColumnIndex);
		}

		// We want to compare the cell formats for each index in both RowColumnBaseCellFormatEnumerators to
		// see what style gets applied, using that to set into the starting value, or null if we just generatte a new one
		// The passed in startingValue always gets mutated (Set) and returned in this function
		// We'll use the row/col index supplied here to initialize both row/col base enumerators
		private CellBorderValue ProcessTwoItemBorder(Wiz.Worksheet ws, int nearRowColumnIndex, int farRowColumnIndex, int firstItem, int lastItem, 
			RowColumnBaseCellFormatEnumerator nearEnumerator, RowColumnBaseCellFormatEnumerator farEnumerator,
			Wiz.CellFormatValue nearBorderStyle, Wiz.CellFormatValue nearBorderColor, 
			Wiz.CellFormatValue farBorderStyle, Wiz.CellFormatValue farBorderColor, 
			bool preferNear,
			CellBorderValue startingValue) {
			// Once an accumulator is mixed, no later input can change it, so no work is done.
			if (null != startingValue && startingValue.IsDone) {
				return startingValue;
			}

			CellBorderValue retValue	= null == startingValue ? new CellBorderValue() : startingValue;
			// Example: near has one run, 0 to 9, and far has runs 0 to 3 and 4 to 9. The edge is
			// compared at idx 0. Then idx becomes min(10, 4) = 4, far moves on, and the edge is
			// compared again. Then idx becomes 10 and the loop ends.
			nearEnumerator.Initialize(ws, nearRowColumnIndex, firstItem, lastItem);
			nearEnumerator.MoveNext();
			farEnumerator.Initialize(ws, farRowColumnIndex, firstItem, lastItem);
			farEnumerator.MoveNext();

			// Run through both enumerators
			for (int idx = firstItem; idx <= lastItem; idx = Math.Min(nearEnumerator.CurrentEnd + 1, farEnumerator.CurrentEnd + 1)) {
				// Only an enumerator whose run ended before idx is advanced, so both stay aligned
				// on the item at idx.
				if (idx > farEnumerator.CurrentEnd) {
					farEnumerator.MoveNext();
				}

				if (idx > nearEnumerator.CurrentEnd) {
					nearEnumerator.MoveNext();
				}
                Wiz.CellBorderLineStyle nearStyle		= (Wiz.CellBorderLineStyle) nearEnumerator.CurrentFormat.GetResolvedValue(nearBorderStyle);
                int nearWeight							= SpreadsheetUtilities.GetBorderWeight(nearStyle);
				Wiz.CellBorderLineStyle farStyle		= (Wiz.CellBorderLineStyle) farEnumerator.CurrentFormat.GetResolvedValue(farBorderStyle);
				int farWeight							= SpreadsheetUtilities.GetBorderWeight(farStyle);
				Wiz.CellBorderLineStyle resultantStyle;
				Wiz.WorkbookColorInfo resultantColorInfo;

				// The heavier border wins. On a tie, preferNear decides which side's style and
				// colour are used.
				if (nearWeight == farWeight && !preferNear || farWeight > nearWeight) {
					resultantStyle						= farStyle;
					resultantColorInfo					= (Wiz.WorkbookColorInfo) farEnumerator.CurrentFormat.GetResolvedValue(farBorderColor);
				} else {
					resultantStyle						= nearStyle;
					resultantColorInfo					= (Wiz.WorkbookColorInfo) nearEnumerator.CurrentFormat.GetResolvedValue(nearBorderColor);
				}

				if (!retValue.Set(resultantStyle, resultantColorInfo)) {
					// If we get false, we're done
					break;
				}
			}

			return retValue;
		}
	}

	/// <summary>
	/// Collects a border style and colour over many cells. It keeps the first value, and on the
	/// first differing value it becomes mixed for good.
	/// </summary>
	internal class CellBorderValue {
		private bool _isSet;

		internal Wiz.CellBorderLineStyle Style { get; private set; }
		
		internal Wiz.WorkbookColorInfo Color { get; private set; }
		
		internal bool IsDone { get; private set; }

		/// <summary>
		/// Returns true while every value seen so far matches the first one. Callers stop reading
		/// cells as soon as it returns false.
		/// </summary>
		internal bool Set(Wiz.CellBorderLineStyle style, Wiz.WorkbookColorInfo color) {
			if (!_isSet) {
				_isSet = true;
				Style  = style;
				Color  = color;
			} else if (IsDone) {
				return false;
			} else if (Style != style || !Object.Equals(Color, color)) {
				// Mixed is shown as Style -1 with a null Color, and IsDone makes later calls and
				// the Process methods return early.
				IsDone = true;
				Style  = (Wiz.CellBorderLineStyle) (-1);
				Color  = null;
				return false;
			}
	
			return true;
		}
	}

	/// <summary>
	/// Walks a span of cells in one row or column as runs. Cells from CurrentStart to CurrentEnd
	/// share CurrentFormat. Initialize must be called before MoveNext, and MoveNext before the
	/// Current values are read.
	/// </summary>
	internal abstract class RowColumnBaseCellFormatEnumerator {
		protected Wiz.WorksheetCellFormatData _currentFormat;
		protected int _currentStart, _currentEnd;
		
		internal abstract void Initialize(Wiz.Worksheet ws, int rowColumnIndex, int startIndex, int endIndex);
		internal abstract bool MoveNext();
		
		public Wiz.WorksheetCellFormatData CurrentFormat {
			get { return _currentFormat; }
		}

		public int CurrentStart {
			get { return _currentStart; }
		}

		public int CurrentEnd {
			get { return _currentEnd; }
		}
	}

	/// <summary>
	/// Splits the columns of one row into runs. A cell with its own format is a one-cell run. Any
	/// other stretch takes the row format, or if there is none, the format of its column block.
	/// </summary>
	internal class RowCellFormatEnumerator : RowColumnBaseCellFormatEnumerator {
		private Wiz.Worksheet _worksheet;
		private int _firstCol, _lastCol;

		// Current row/cell
		private Wiz.WorksheetRow _row;
		private IEnumerator<Wiz.CellDataContext> _cellEnumerator;
		private int _currentColumn;
		private Wiz.WorksheetColumnBlock _currentBlock;
		
		/// <summary>
		/// _currentEnd starts at -1 so that the first MoveNext does not look finished.
		/// _currentColumn starts at -1 so that the first call opens the cell enumerator.
		/// </summary>
		internal override void Initialize(Wiz.Worksheet worksheet, int rowIndex, int firstCol, int lastCol) {
			_worksheet		= worksheet;
			_row			= worksheet.Rows.GetIfCreated(rowIndex);
			_firstCol		= firstCol;
			_lastCol		= lastCol;
			_currentColumn	= -1;
			_cellEnumerator	= null;
			_currentBlock	= null;
			_currentFormat	= null;
			_currentStart	= -1;
			_currentEnd		= -1;
		}

		internal override bool MoveNext() {
			// Past the last column, CurrentFormat is null and CurrentStart and CurrentEnd become
			// _lastCol + 1. Callers that compare against CurrentEnd then stop.
			if (_currentEnd >= _lastCol) {
				_currentFormat		= null;
				_currentStart		= _currentEnd = _lastCol + 1;
				return false;
			}

			if (_currentColumn < 0) {
				_currentColumn	= _firstCol;

				// A row that was never created, or has no cells with data in range, leaves
				// _cellEnumerator null, so only the row or column block format is used.
				if (null != _row && null != (_cellEnumerator = _row.GetCellsWithData(_firstCol, _lastCol, false).GetEnumerator()) && !_cellEnumerator.MoveNext()) {
					_cellEnumerator = null;
				}
			} else {
				_currentColumn	= _currentEnd + 1;
			}

			// Moves on to the next cell at or after _currentColumn that has its own format, and
			// drops cells without one.
			while (null != _cellEnumerator && (_cellEnumerator.Current.ColumnIndex < _currentColumn || !_cellEnumerator.Current.HasFormat)) {
				if (!_cellEnumerator.MoveNext()) {
					_cellEnumerator	= null;
				}
			}

			if (null != _cellEnumerator) {
				Wiz.CellDataContext cellRef	= _cellEnumerator.Current;
			
				// A formatted cell that starts exactly here forms a run of one column.
				if (cellRef.ColumnIndex == _currentColumn) {
					_currentStart	= _currentEnd = _currentColumn;
					_currentFormat	= cellRef.CellFormatData;
					return true;
				}
			}

			// A column block is looked up again only after the current one no longer covers
			// _currentColumn.
			if (null == _currentBlock || _currentBlock.LastColumnIndex < _currentColumn) {
				_currentBlock	= _worksheet.GetColumnBlock((short) _currentColumn);
			}

			// A row format takes precedence over the column block format for cells without a
			// format of their own.
			_currentFormat		= null != _row && _row.HasCellFormat ? (Wiz.WorksheetCellFormatData) _row.CellFormatInternal.Element : _currentBlock.CellFormat;
			_currentStart		= _currentColumn;

			// The run stops just before the next formatted cell, or at the end of the block,
			// whichever comes first. Example: a block ending at 9 and a next formatted cell at 6
			// give CurrentEnd 5.
			if (null != _cellEnumerator && _currentBlock.LastColumnIndex >= _cellEnumerator.Current.ColumnIndex) {
				_currentEnd	= _cellEnumerator.Current.ColumnIndex - 1;
			} else {
				_currentEnd	= _currentBlock.LastColumnIndex;
			}

			return true;
		}

	}


}
