/*
 * Static helpers that a spreadsheet control uses for sorting, filtering, drawing and text entry.
 * For filtering, the public GetValuesInFilterRange overloads find the rows and the target column,
 * collect the filters set on the other columns through GetOtherFilters, and pass all of it to a
 * private scan. That scan returns the sorted distinct texts of the rows that pass those filters,
 * together with the most common content type. Other members resolve fills, outlines, colors and
 * pen widths for drawing, detect hyperlink and email text, and trim conditional format regions.
 * None of the members keep state between calls.
 */
namespace Infragistics.Controls.Grids.Core
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Text;
	using System.Windows;
	using System.Windows.Media;
	using Infragistics.Controls.Menus;
	using Infragistics.Controls.Menus.Primitives;
	using Infragistics.Documents.Excel;
	using Infragistics.Documents.Excel.CalcEngine;
	using Infragistics.Documents.Excel.ConditionalFormatting;
	using Infragistics.Documents.Excel.Filtering;
	using Infragistics.Documents.Excel.FormulaUtilities;
	using Infragistics.Documents.Excel.TextProcessors;
	using Infragistics.Documents.Utility;
	using Infragistics.Shared;

	internal static partial class SpreadsheetUtilities
	{
		/// <summary>
		/// Picks one column of the bounding region, spanning all of its rows, when isColumnData is
		/// true, and otherwise one row spanning all of its columns. For example, with region B2:D10
		/// (first column index 1), relative index 2 and column data, it scans column index 3 over
		/// rows 1 to 9. Each cell's type is tallied and CalculateMostCommonFormat makes the final
		/// choice.
		/// </summary>
		internal static CellContentType GetMostCommonCellContentType(Worksheet worksheet, WorksheetRegionAddress boundingRegion, int relativeRowOrColumnIndex, bool isColumnData)
		{
			// The three keys are seeded with zero so the increment below needs no missing-key
			// check, and types that never occur still reach the tally with a count of 0.
			Dictionary<CellContentType, int> typeCounts = new Dictionary<CellContentType, int>();
			typeCounts[CellContentType.Date] = 0;
			typeCounts[CellContentType.Number] = 0;
			typeCounts[CellContentType.Text] = 0;



			int firstRow;
			int lastRow;
			int firstColumn;
			int lastColumn;

			if (isColumnData)
			{
				firstRow = boundingRegion.FirstRowIndex;
				lastRow = boundingRegion.LastRowIndex;
				firstColumn = boundingRegion.FirstColumnIndex + relativeRowOrColumnIndex;
				lastColumn = firstColumn;
			}
			else
			{
				firstRow = boundingRegion.FirstRowIndex + relativeRowOrColumnIndex;
				lastRow = firstRow;
				firstColumn = boundingRegion.FirstColumnIndex;
				lastColumn = boundingRegion.LastColumnIndex;
			}

			foreach (WorksheetRow row in worksheet.Rows.GetItemsInRange(firstRow, lastRow))
			{
				foreach (CellDataContext cellDataContext in row.GetCellsWithData(firstColumn, lastColumn, false))
				{
					// note: we need to check the FORMATTED VALUE of each cell to determine what kind of a cell it is.
					int colIndex = cellDataContext.ColumnIndex;

					string textInCell;
					CellContentType cct = SpreadsheetUtilities.GetCellContentType(row, colIndex, out textInCell);

					// Cells whose type comes back as Default are left out of the tally altogether.
					if (cct != CellContentType.Default)
					{
						typeCounts[cct]++;
					}
				}
			}

			return SpreadsheetUtilities.CalculateMostCommonFormat(typeCounts);
		}

		/// <summary>
		/// Collects every column of the same table, except the given one, that currently has a
		/// filter. Only these rows constrain which values the given column may offer.
		/// </summary>
		internal static List<IFilterable> GetOtherFilters(WorksheetTableColumn column)
		{
			// The shift is zero, so allColsStart equals the first filterable column, and i -
			// allColsStart runs from 0 to the table's column count minus 1.
			const int tableShift = 0;
			WorksheetTable table = column.Table;
			WorksheetRegion tableRegion = table.WholeTableRegion;

			// Converts the table-relative index into a worksheet column. For a table in columns C
			// to F (2 to 5), column Index 1 gives 3, so table.Columns[1] is skipped.
			int colFirstShifted = column.Index + tableRegion.FirstColumn;

			int allColsStart = tableShift + tableRegion.FirstColumn;
			int allColsFilterableFirst = tableShift + tableRegion.FirstColumn;
			int allColsFilterableLast = tableShift + tableRegion.LastColumn;


			List<IFilterable> otherFilters = new List<IFilterable>();
			for (int i = allColsFilterableFirst; i <= allColsFilterableLast; i++)
			{
				if (i != colFirstShifted)
				{
					WorksheetTableColumn otherColumn = table.Columns[i - allColsStart];
					if (otherColumn.Filter != null)
					{
						otherFilters.Add(otherColumn);
					}
				}
			}
			return otherFilters;
		}

		/// <summary>
		/// The worksheet-level counterpart of the table overload. It returns an empty list when the
		/// worksheet has no sort and filter region. Otherwise it returns the owners of the filters
		/// on every other column of that region.
		/// </summary>
		internal static List<IFilterable> GetOtherFilters(Worksheet worksheet, int relativeColumnIndex)
		{
			List<IFilterable> otherFilters = new List<IFilterable>();
			WorksheetFilterSettings filterSettings = worksheet.FilterSettings;
			WorksheetRegion sortFilterRegion = filterSettings.SortAndFilterAreaRegion;
			if (sortFilterRegion != null)
			{
				int columnIndex = sortFilterRegion.FirstColumn + relativeColumnIndex;

				int allColsStart = sortFilterRegion.FirstColumn;
				int allColsFilterableFirst = sortFilterRegion.FirstColumn;
				int allColsFilterableLast = sortFilterRegion.LastColumn;

				for (int i = allColsFilterableFirst; i <= allColsFilterableLast; i++)
				{
					if (i != columnIndex)
					{
						// GetFilter takes an index relative to the region, so the absolute index i
						// is shifted back by the region's first column.
						Filter filterInColumn = filterSettings.GetFilter(i - allColsStart);
						if (filterInColumn != null)
						{
							otherFilters.Add(filterInColumn.Owner);
						}
					}
				}
			}

			return otherFilters;
		}

		/// <summary>
		/// Scales a thin border's pixel width by the pen style. With 1 px in, Medium and its dashed
		/// variants give 2 and Thick gives 3. Any pen not listed keeps the thin width unchanged.
		/// </summary>
		internal static double GetPenThickness(CellBorderPen pen, double pixelThickness)
		{
			// Figures out how thick a border pen is drawn, relative to a thin border:
			// thick   = 2pt = 2 * 1.3333 = 2.6666 px + 1 px (at low zoom levels (i.e., 50%))
			// medium  = thickness = 2
			// medium dash = thickness = 2
			// medium dash dot = thickness = 2
			// medium dash dot dot = thickness = 2
			// medium slanted dash dot = thickness = 2
			switch (pen)
			{
				case CellBorderPen.MediumDashDotDot:
				case CellBorderPen.SlantedDashDotDiagonal:
				case CellBorderPen.MediumDashDot:
				case CellBorderPen.MediumDashed:
				case CellBorderPen.Medium:
					pixelThickness *= 2;

					break;
				case CellBorderPen.Thick:
					pixelThickness *= 3;

					break;
			}

			return pixelThickness;
		}

		/// <summary>
		/// Reads the decimal scale of the value and subtracts 2, clamped at 0. Element 3 of GetBits
		/// holds the scale in bits 16 to 23, which is byte 2 on a little-endian machine. For
		/// example, 1.2345 has scale 4 and gives 2, while 1.5 has scale 1 and gives 0.
		/// </summary>
		internal static int GetPrecision(double numericValue)
		{
			int[] decimalBits = System.Decimal.GetBits((decimal)numericValue);

			Byte[] byteArray = BitConverter.GetBytes(decimalBits[3]);

			int precision = byteArray[2] - 2;

			return Math.Max(precision, 0);
		}

		/// <summary>
		/// Linear search that returns the first range containing the value, endpoints included, or
		/// null. When ranges overlap, the earlier one in the list wins.
		/// </summary>
		internal static IntRange? GetRange(IList<IntRange> ranges, int value)
		{
			for (int i = 0; i < ranges.Count; i++)
			{
				if (ranges[i].ContainsInclusive(value))
					return ranges[i];
			}
			return null;
		}

		/// <summary>
		/// A null color maps to the empty color rather than throwing.
		/// </summary>
		internal static Color GetResolvedColor(WorkbookColorInfo color, Workbook workbook, bool forceOpaque = true)
		{
			if (color == null)
				return Utilities.ColorEmpty;
			return Utilities.ToNative(color.GetResolvedColorInternal(workbook, forceOpaque, true));
		}

		internal static string GetResourceString(Spreadsheet spreadsheet, string resourceName, params object[] args)
		{
			return global::SR.GetString(resourceName, args);
		}

		/// <summary>
		/// Returns the tab-selected worksheets in collection order. The list is created only when a
		/// second selected sheet appears, and the first sheet is added to it then so that order is
		/// kept. One selected sheet gives a one-element array, and none gives an empty array.
		/// </summary>
		public static Worksheet[] GetSelectedWorksheets(Workbook workbook)
		{
			Worksheet firstTabSelectedWs = null;
			List<Worksheet> selectedWssExceptFirst = null;

			foreach (Worksheet ws in workbook.Worksheets)
			{
				if (ws.IsTabSelected)
				{
					if (firstTabSelectedWs == null)
					{
						firstTabSelectedWs = ws;
					}
					else
					{
						if (selectedWssExceptFirst == null)
						{
							selectedWssExceptFirst = new List<Worksheet>();
							selectedWssExceptFirst.Add(firstTabSelectedWs);
						}

						selectedWssExceptFirst.Add(ws);
					}
				}
			}

			if (selectedWssExceptFirst != null)
				return selectedWssExceptFirst.ToArray();

			if (firstTabSelectedWs != null)
				return new Worksheet[] { firstTabSelectedWs };

			return new Worksheet[] { };
		}

		/// <summary>
		/// Maps the no-fill sentinel to null, so callers only need a null check. A shape that
		/// cannot have a fill also yields null.
		/// </summary>
		internal static ShapeFill GetShapeFill(WorksheetShape shape)
		{
			ShapeFill fillResolved = null;
			if (shape.CanHaveFill)
			{
				fillResolved = shape.FillResolved;

				if (fillResolved == ShapeFillNoFill.Instance)
					fillResolved = null;
			}

			return fillResolved;
		}

		/// <summary>
		/// Returns null for a null chart, a missing chart area, or an empty chart fill.
		/// </summary>
		internal static Infragistics.Documents.Excel.Charts.ChartFillBase GetShapeFill(WorksheetChart chart)
		{
			Infragistics.Documents.Excel.Charts.ChartFillBase result = null;
			if (chart != null && chart.ChartArea != null)
			{
				result = chart.ChartArea.FillResolved;

				if (result is Infragistics.Documents.Excel.Charts.ChartEmptyFill)
					result = null;
			}
			return result;
		}

		/// <summary>
		/// Maps the no-outline sentinel to null, the same way GetShapeFill treats fills.
		/// </summary>
		internal static ShapeOutline GetShapeOutline(WorksheetShape shape)
		{
			ShapeOutline outlineResolved = null;
			if (shape.CanHaveOutline)
			{
				outlineResolved = shape.OutlineResolved;

				if (outlineResolved == ShapeOutlineNoOutline.Instance)
					outlineResolved = null;
			}

			return outlineResolved;
		}
		/// <summary>
		/// A chart border whose line style is None is returned as null, as if the chart had no
		/// border.
		/// </summary>
		internal static Infragistics.Documents.Excel.Charts.ChartBorder GetShapeOutline(WorksheetChart chart)
		{
			Infragistics.Documents.Excel.Charts.ChartBorder result = null;
			if (chart != null && chart.ChartArea != null)
			{
				result = chart.ChartArea.Border;

				if (result != null && result.LineStyle == Infragistics.Documents.Excel.Charts.BorderLineStyle.None)
					result = null;
			}
			return result;
		}

		/// <summary>
		/// Returns how far the outline extends past the shape's bounds, in twips. For charts and
		/// non-image shapes only half the outline width counts, while images count the full width.
		/// For example, a 2 pt chart border is 40 twips, giving 20.
		/// </summary>
		internal static double GetShapeOutlineOverflowInTwips(WorksheetShape shape)
		{
			// Charts are handled first. A null shape fails this type test and reaches the null
			// check below.
			if (shape is WorksheetChart)
			{
				var chartBorder = GetShapeOutline((WorksheetChart)shape);
				if (chartBorder == null || chartBorder.LineStyle == Infragistics.Documents.Excel.Charts.BorderLineStyle.None || chartBorder.WidthInPoints <= 0)
					return 0.0;

				return Workbook.ConvertPointsToTwips((double)(float)chartBorder.WidthInPoints) / 2d;
			}

			if (shape == null || !shape.CanHaveOutline)
				return 0.0;

			ShapeOutline outline = shape.Outline;
			if (outline == null || outline == ShapeOutlineNoOutline.Instance)
				return 0.0;

			// NOTE: Outline.Width is in EMUs, not points!
			double outlineOverflow = Utilities.EMUToTwips(outline.WidthInternal);

			if ((shape is WorksheetImage) == false)
				outlineOverflow /= 2.0;

			return outlineOverflow;
		}

		/// <summary>
		/// A table containing the cell takes precedence over the worksheet filter region. The
		/// column is converted to an index relative to the table or the region. It returns null
		/// when the cell lies in neither.
		/// </summary>
		internal static SortFilterAreaBase GetSortFilterArea(Worksheet worksheet, int row, int column)
		{
			WorksheetTable table = worksheet.GetCellAssociatedTableInternal(row, (short)column);

			if (table != null)
			{
				return new TableSortFilterArea(table.Columns[column - table.WholeTableAddress.FirstColumnIndex]);
			}
			else if (worksheet.FilterSettings.Region != null && worksheet.FilterSettings.Region.Contains(row, (short)column))
			{
				return new WorksheetSortFilterArea(worksheet, column - worksheet.FilterSettings.Region.FirstColumnInternal);
			}

			return null;
		}

		/// <summary>
		/// Returns how many leading rows of the range form a header, which is 0, 1 or 2. The header
		/// row's content types are recorded, and for sorting also its fills. The rows below are
		/// then compared column by column, and the first row whose type differs from the recorded
		/// one, or whose fill differs when sorting, sets the answer. A range one row high, or one
		/// with no difference, gives 0.
		/// </summary>
		internal static int GetSortFilterHeight(bool isForSortSettings, SpreadsheetCellRange range, Worksheet ws)
		{
			// examine cells within the specified range to determine the height of the 'header index' area.
			if (range.Height > 1)
			{
				// Each slot starts as Default. A slot still Default after the header row is filled
				// by the first type a sample row shows, so later rows are compared against that
				// type.
				CellContentType[] dataTypes = new CellContentType[range.Width];
				CellFill[] headerFills = isForSortSettings ? new CellFill[range.Width] : null;

				for (int i = 0; i < dataTypes.Length; i++)
				{
					dataTypes[i] = CellContentType.Default;
				}

				string textInCell;

				WorksheetRow rowHeader = ws.Rows.GetIfCreated(range.FirstRow);
				if (rowHeader != null)
				{
					foreach (CellDataContext cellDataContext in rowHeader.GetCellsWithData(range.FirstColumn, range.LastColumn, true))
					{
						dataTypes[cellDataContext.ColumnIndex - range.FirstColumn] = GetCellContentType(rowHeader, cellDataContext.ColumnIndex, out textInCell);
						if (headerFills != null)
							headerFills[cellDataContext.ColumnIndex - range.FirstColumn] = ws.GetCellFormatElementReadOnly(rowHeader, cellDataContext.ColumnIndex).Fill;
					}
				}

				// Sorting samples only the row just below the first row. Filtering samples up to
				// two rows but never past the last row. For example, a range covering rows 0 to 1
				// samples only row 1.
				int firstHeightSampleRow = isForSortSettings ? range.FirstRow + 1 : Math.Min(range.LastRow, range.FirstRow + 2);

				foreach (WorksheetRow row in ws.Rows.GetItemsInRange(range.FirstRow + 1, firstHeightSampleRow))
				{

					int columnIndex = range.FirstColumn;

					foreach (CellDataContext cellDataContext in row.GetCellsWithData(range.FirstColumn, range.LastColumn, true))
					{
						// Walks every column up to and including each data cell, so empty columns
						// between data cells are checked too. The loop below handles the columns
						// after the last one.
						for (; columnIndex <= cellDataContext.ColumnIndex; columnIndex++)
						{
							CellContentType cct = GetCellContentType(row, columnIndex, out textInCell);

							if (dataTypes[columnIndex - range.FirstColumn] == CellContentType.Default)
							{
								dataTypes[columnIndex - range.FirstColumn] = cct;
							}
							else if (dataTypes[columnIndex - range.FirstColumn] != cct)
							{
								// The offset of the differing row from the first row is the header
								// height. For example, the text "Name" above the number 5 returns
								// 1.
								return row.Index - range.FirstRow;
							}
							else if (headerFills != null && headerFills[columnIndex - range.FirstColumn] != ws.GetCellFormatElementReadOnly(row, (short)columnIndex).Fill)
							{
								return row.Index - range.FirstRow;
							}

						}
					}

					// the remaining columns after the last cell with data
					for (; columnIndex <= range.LastColumn; columnIndex++)
					{
						CellContentType cct = GetCellContentType(row, columnIndex, out textInCell);

						if (dataTypes[columnIndex - range.FirstColumn] == CellContentType.Default)
						{
							dataTypes[columnIndex - range.FirstColumn] = cct;
						}
						else if (dataTypes[columnIndex - range.FirstColumn] != cct)
						{
							return row.Index - range.FirstRow;
						}
						else if (headerFills != null && headerFills[columnIndex - range.FirstColumn] != ws.GetCellFormatElementReadOnly(row, (short)columnIndex).Fill)
						{
							return row.Index - range.FirstRow;
						}
					}
				}
			}

			return 0;
		}

		/// <summary>
		/// The cell is treated as Text unless its formatted result has a numeric value. It is Date
		/// only when the result is formatted as a date and is flagged as a possible date value. A
		/// missing sheet manager or an uncreated row keeps the Text caption.
		/// </summary>
		internal static string GetSortMenuItemCaption(bool ascending, Spreadsheet spreadsheet, SpreadsheetCell cell)
		{
			CellContentType cellContentType = CellContentType.Text;
			if (spreadsheet.SheetManager != null)
			{
				WorksheetRow row = spreadsheet.SheetManager.Worksheet.Rows.GetIfCreated(cell.Row);

				if (row != null)
				{
					GetCellTextParameters getCellText = new GetCellTextParameters((short)cell.Column);
					// Formats the text without regard to the column width, so the detected type
					// does not depend on how wide the column is.
					getCellText.TextFormatMode = TextFormatMode.IgnoreCellWidth;

					GetCellTextResult result = row.GetCellTextInternal(getCellText);

					if (!Double.IsNaN(result.NumericValue))
					{
						if (result.IsFormattedAsDate && (result.Flags & GetCellTextResultFlags.CouldBeDateValue) != 0)
							cellContentType = CellContentType.Date;
						else
							cellContentType = CellContentType.Number;
					}
				}
			}

			return SpreadsheetUtilities.GetSortMenuItemCaption(ascending, spreadsheet, cellContentType);
		}

		internal static string GetSortMenuItemCaption(bool ascending, Spreadsheet spreadsheet, CellContentType type)
		{
			string resourceName;
			switch (type)
			{
				// Default and any type not listed share the Text captions.
				default:
				case CellContentType.Text:
					resourceName = ascending ? "MenuItem_SortAscending_Text" : "MenuItem_SortDescending_Text";
					break;
				case CellContentType.Date:
					resourceName = ascending ? "MenuItem_SortAscending_Date" : "MenuItem_SortDescending_Date";
					break;
				case CellContentType.Number:
					resourceName = ascending ? "MenuItem_SortAscending_Number" : "MenuItem_SortDescending_Number";
					break;
			}

			return GetResourceString(spreadsheet, resourceName);
		}

		/// <summary>
		/// Unwraps a weak owner wrapper to reach the real owner. It returns null when the workbook
		/// has no owner or the owner is not a Spreadsheet.
		/// </summary>
		internal static Spreadsheet GetSpreadsheet(Workbook wb)
		{
			if (wb != null && wb.HasOwner)
			{
				IWorkbookOwner owner = wb.PrimaryOwner;
				if (owner is WeakWorkbookOwner)
					owner = ((WeakWorkbookOwner)owner).ActualOwner;

				return owner as Spreadsheet;
			}

			return null;
		}

		internal static CellFormatValueChangedOptions GetValueChangedOptions(WorksheetCellFormatProxy format)
		{
			// if this cell format is for a row or for a column then we indicate that we are changing base formatting. if its not row/column
			// then its a merged region we are changing.
			if (format.Owner is RowColumnBase)
				return CellFormatValueChangedOptions.BaseFormat;

			return CellFormatValueChangedOptions.None;
		}

		/// <summary>
		/// When the cell's conditional format defines a format string, that format wins over the
		/// cell's own format. With skipGeneralFormat set, the General format yields null so the
		/// caller can fall back to its own display. It also returns null when the worksheet has no
		/// workbook.
		/// </summary>
		internal static ValueFormatter GetValueFormatter(WorksheetCellFormatData format, Worksheet worksheet, WorksheetRow row, short columnIndex, bool skipGeneralFormat)
		{
			CellConditionalFormat cellCF = row != null && worksheet != null ? worksheet.GetCellConditionalFormat(row.Index, columnIndex, true) : null;

			int formatStringIndex;
			if (cellCF != null && cellCF.CellFormatInternal != null && cellCF.CellFormatInternal.FormatString != null)
				formatStringIndex = cellCF.CellFormatInternal.FormatStringIndexResolved;
			else
				formatStringIndex = format.FormatStringIndexResolved;

			if (skipGeneralFormat == false || formatStringIndex != (int)BuiltInFormat.General)
			{
				Workbook wb = worksheet.Workbook;
				if (wb != null)
					return wb.Formats.GetValueFormatter(formatStringIndex);
			}

			return null;
		}

		/// <summary>
		/// Returns null with a Default type when there is no sort and filter region. Otherwise it
		/// scans all rows of the region in the absolute column.
		/// </summary>
		internal static List<object> GetValuesInFilterRange(Worksheet worksheet, int relativeColumnIndex, out CellContentType mostCommonCellContentType)
		{
			WorksheetFilterSettings filterSettings = worksheet.FilterSettings;
			WorksheetRegion sortFilterRegion = filterSettings != null ? filterSettings.SortAndFilterAreaRegion : null;

			if (filterSettings == null || sortFilterRegion == null)
			{
				mostCommonCellContentType = CellContentType.Default;
				return null;
			}

			int rowFirst = sortFilterRegion.FirstRow;
			int rowLast = sortFilterRegion.LastRow;


			int columnIndex = sortFilterRegion.FirstColumn + relativeColumnIndex;
			List<IFilterable> otherFilters = GetOtherFilters(worksheet, relativeColumnIndex);

			return GetValuesInFilterRange(worksheet, rowFirst, rowLast, columnIndex, otherFilters, out mostCommonCellContentType);
		}

		/// <summary>
		/// Scans the rows of the table's data area region in the column's worksheet position,
		/// applying the filters of the table's other columns.
		/// </summary>
		internal static List<object> GetValuesInFilterRange(WorksheetTableColumn worksheetTableColumn, out CellContentType mostCommonCellContentType)
		{
			Worksheet worksheet = worksheetTableColumn.Worksheet;
			WorksheetTable table = worksheetTableColumn.Table;
			WorksheetRegion tableDataRange = worksheetTableColumn.Table.DataAreaRegion;

			int rowFirst = tableDataRange.FirstRow;
			int rowLast = tableDataRange.LastRow;

			List<IFilterable> otherFilters = GetOtherFilters(worksheetTableColumn);

			return GetValuesInFilterRange(worksheet, rowFirst, rowLast, worksheetTableColumn.WorksheetColumnIndex, otherFilters, out mostCommonCellContentType);
		}

		/// <summary>
		/// Builds the value list shown for one filter column. Rows rejected by any other column's
		/// filter are skipped, so the list reflects only rows those filters leave visible. Values
		/// are deduplicated by formatted text, which means two cells showing the same text appear
		/// once, yet both count toward the type tally.
		/// </summary>
		private static List<object> GetValuesInFilterRange(Worksheet worksheet, int firstRowIndex, int lastRowIndex, int columnIndex, List<IFilterable> otherFilters, out CellContentType mostCommonCellContentType)
		{
			HashSet<string> cachedData = new HashSet<string>();
			Dictionary<CellContentType, int> typeCounts = new Dictionary<CellContentType, int>();
			typeCounts[CellContentType.Date] = 0;
			typeCounts[CellContentType.Number] = 0;
			typeCounts[CellContentType.Text] = 0;

			foreach (WorksheetRow row in worksheet.Rows.GetItemsInRange(firstRowIndex, lastRowIndex))
			{
				bool doesNotMeetCriteria = false;
				foreach (IFilterable otherFilter in otherFilters)
				{
					// Stops at the first failing filter, since one failure is enough to exclude
					// the row.
					if (otherFilter.Filter.MeetsCriteria(
						otherFilter.Worksheet,
						row,
						row.Index,
						otherFilter.ColumnIndex) == false)
					{
						doesNotMeetCriteria = true;
						break;
					}

				}

				if (doesNotMeetCriteria == false)
				{
					// note: we need to check the FORMATTED VALUE of each cell to determine what kind of a cell it is.
					string textInCell;
					CellContentType CellContentType = GetCellContentType(row, columnIndex, out textInCell);

					if (CellContentType != CellContentType.Default)
					{
						cachedData.Add(textInCell);

						typeCounts[CellContentType]++;
					}
				}
			}

			mostCommonCellContentType = CalculateMostCommonFormat(typeCounts);

			List<object> uniqueElements = new List<object>(cachedData);
			// The elements are strings, so the default comparer sorts them as text. For example,
			// "10" sorts before "9".
			uniqueElements.Sort();

			return uniqueElements;
		}

		/// <summary>
		/// Produces one region for each range, in the same order.
		/// </summary>
		internal static WorksheetRegion[] GetWorksheetRegions(Worksheet worksheet, IList<SpreadsheetCellRange> ranges)
		{
			WorksheetRegion[] worksheetRanges = new WorksheetRegion[ranges.Count];
			for (int i = 0; i < worksheetRanges.Length; i++)
			{
				SpreadsheetCellRange range = ranges[i];
				worksheetRanges[i] = worksheet.GetCachedRegion(range.FirstRow, range.FirstColumn, range.LastRow, range.LastColumn);
			}

			return worksheetRanges;
		}

		/// <summary>
		/// The end is clamped to the text length, so a length running past the end is tolerated.
		/// Null text gives false.
		/// </summary>
		internal static bool HasWhitespace(string text, int startIndex, int length)
		{
			if (null != text)
			{
				int maxIndex = Math.Min(text.Length, startIndex + length);
				for (int index = startIndex; index < maxIndex; index++)
				{
					if (char.IsWhiteSpace(text[index]))
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Prefers '\r'. It searches for '\n' only when no '\r' follows start, so for "a\nb\rc"
		/// searching from 0 it returns 3, not 1.
		/// </summary>
		internal static int IndexOfCarriageReturn(string text, int start)
		{
			int index = text.IndexOf('\r', start);

			// some xaml framework elements use Environment.Newline to
			// break lines in text. Be sure and find these as well
			if (index < 0)
			{
				index = text.IndexOf('\n', start);
			}
			return index;
		}

		/// <summary>
		/// Same search as above, limited to count characters from start.
		/// </summary>
		internal static int IndexOfCarriageReturn(string text, int start, int count)
		{
			int index = text.IndexOf('\r', start, count);

			// some xaml framework elements use Environment.Newline to
			// break lines in text. Be sure and find these as well
			if (index < 0)
			{
				index = text.IndexOf('\n', start, count);
			}
			return index;
		}

		/// <summary>
		/// Copies only the font properties that are set, so Default values, a null color, a
		/// negative height or an empty name leave the settings' existing values in place.
		/// </summary>
		internal static void InitializeFormattedTextSettings(IGFormattedTextSettings settings, IWorkbookFont font)
		{
			ExcelDefaultableBoolean bold = font.Bold;
			if (bold != ExcelDefaultableBoolean.Default)
				settings.Bold = bold == ExcelDefaultableBoolean.True;

			WorkbookColorInfo foreground = font.ColorInfo;
			if (foreground != null)
				settings.Foreground = foreground;

			int height = font.Height;
			if (height >= 0)
				settings.Height = (double)height;

			ExcelDefaultableBoolean italic = font.Italic;
			if (italic != ExcelDefaultableBoolean.Default)
				settings.Italic = italic == ExcelDefaultableBoolean.True;

			string name = font.Name;
			if (!String.IsNullOrEmpty(name))
				settings.Font = name;

			ExcelDefaultableBoolean Strikethrough = font.Strikeout;
			if (Strikethrough != ExcelDefaultableBoolean.Default)
				settings.StrikeThrough = Strikethrough == ExcelDefaultableBoolean.True;

			FontSuperscriptSubscriptStyle superSubScript = font.SuperscriptSubscriptStyle;
			if (superSubScript != FontSuperscriptSubscriptStyle.Default)
				settings.SuperSubScript = superSubScript;

			FontUnderlineStyle underlineStyle = font.UnderlineStyle;
			if (underlineStyle != FontUnderlineStyle.Default)
				settings.UnderlineStyle = underlineStyle;
		}

		/// <summary>
		/// Inclusive overlap test on both axes. Ranges that share only one edge row or column count
		/// as intersecting.
		/// </summary>
		internal static bool IntersectsWith(
			this SpreadsheetCellRange cellRange,
			WorksheetRegionAddress range)
		{
			return
				range.FirstRowIndex <= cellRange.LastRow &&
				range.LastRowIndex >= cellRange.FirstRow &&
				range.FirstColumnIndex <= cellRange.LastColumn &&
				range.LastColumnIndex >= cellRange.FirstColumn;
		}

		internal static bool IsDoubleUnderlineStyle(FontUnderlineStyle underlineStyle)
		{
			return underlineStyle == FontUnderlineStyle.Double || underlineStyle == FontUnderlineStyle.DoubleAccounting;
		}

		/// <summary>
		/// Treats null, the no-color fill and a pattern fill with style None as empty. Any other
		/// fill type counts as not empty.
		/// </summary>
		internal static bool IsEmptyFill(CellFill fill)
		{
			if (fill == null || fill == CellFill.NoColor)
				return true;

			CellFillPattern fillPattern = fill as CellFillPattern;
			if (fillPattern != null)
				return fillPattern.PatternStyle == FillPatternStyle.None;

			return false;
		}

		internal static bool IsEmail(string address)
		{
			if (address.StartsWith(@"\\"))
				return false;

			if (address.Length > 1)
			{
				int idxAt = -1;
				if ((idxAt = address.IndexOf('@', 1)) > 0)
				{
					if (idxAt == (address.Length - 1) || address[(idxAt + 1)] != '@')
					{
						if (!HasWhitespace(address, 0, idxAt)) // no spaces allowed before the first '@'
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Tries the checks in order: backslash-prefixed paths, email text, text the Uri class can
		/// parse, and finally text with a scheme delimiter or a mailto prefix. Empty text, or text
		/// starting with whitespace, is never a hyperlink.
		/// </summary>
		internal static bool IsHyperlinkText(string newText)
		{
			if (String.IsNullOrEmpty(newText) || char.IsWhiteSpace(newText[0]))
				return false;

			bool isHyperlink = false;
			Uri uri;
			if (newText.StartsWith(@"\\"))
			{
				string churi = newText.Length == 2 ? string.Empty : newText.Substring(2);
				// A bare double backslash, or one followed only by whitespace, also counts.
				isHyperlink = string.IsNullOrWhiteSpace(churi) == true || Uri.IsWellFormedUriString(churi, UriKind.RelativeOrAbsolute);
			}
			else if (SpreadsheetUtilities.IsEmail(newText))
			{
				isHyperlink = true;
			}
			else if (Uri.TryCreate(newText, UriKind.RelativeOrAbsolute, out uri))
			{
				if (uri.IsAbsoluteUri)
				{
					// If we have more than the schema type and then other characters, then we have a 
					// hyperlink type.
					if (newText.Length > uri.Scheme.Length + 1)
					{
						try
						{
							if (String.IsNullOrEmpty(uri.LocalPath) || char.IsWhiteSpace(uri.LocalPath[0]) == false)
							{
								if (UriParser.IsKnownScheme(uri.Scheme))
									isHyperlink = true;
							}
						}
						catch
						{ // Swallow exceptions.
							isHyperlink = false;
						}
					}
				}
				else
				{
					// trim trailing whitespace and check the trimmed text again
					string trimmedText = newText.TrimEnd();
					if (trimmedText != newText)
					{
						Uri.TryCreate(trimmedText, UriKind.RelativeOrAbsolute, out uri);
					}

					if (trimmedText.Length > 4)
					{
						if (uri.IsWellFormedOriginalString())
						{
							if (newText.StartsWith("www.", StringComparison.InvariantCultureIgnoreCase) ||
								newText.StartsWith("ftp", StringComparison.InvariantCultureIgnoreCase))
								isHyperlink = true;
						}
						else if (trimmedText.StartsWith("ftp."))
						{
							if (!Char.IsWhiteSpace(trimmedText.Substring(4)[0]))
								isHyperlink = true;
						}
					}
					else if (trimmedText.Length == 0)
                    {
						isHyperlink = false;
                    }
				}
			}
			else
			{ // e.g mailto:name
				// Reached when the Uri class cannot parse the text. A known scheme before the
				// delimiter counts only when nothing but whitespace follows it, or when the scheme
				// is ftp.
				int ichSchemaEnd = newText.IndexOf(Uri.SchemeDelimiter);
				if (ichSchemaEnd > 0)
				{
					string schema = newText.Substring(0, ichSchemaEnd);
					if (UriParser.IsKnownScheme(schema))
					{
						string s = string.Empty;
						if ((ichSchemaEnd + Uri.SchemeDelimiter.Length) < newText.Length)
							s = newText.Substring(ichSchemaEnd + Uri.SchemeDelimiter.Length).Trim();

						if (s.Length == 0 || string.Equals("ftp", schema, StringComparison.CurrentCultureIgnoreCase))
						{
							isHyperlink = true;
						}
					}
				}
				else if (newText.StartsWith("mailto:", StringComparison.InvariantCultureIgnoreCase) && newText.Length > 7 && !char.IsWhiteSpace(newText[7]))
				{
					isHyperlink = true;
				}
			}

			return isHyperlink;
		}

		internal static bool IsHyperlinkToolTip(SpreadsheetToolTipType type)
		{
			return type == SpreadsheetToolTipType.Hyperlink || type == SpreadsheetToolTipType.HyperlinkDefault;
		}

		/// <summary>
		/// Calls are kept only in builds that define DEBUG, and the body does nothing.
		/// </summary>
		[Conditional("DEBUG")]
		internal static void MeasurePerf(string measureName, string startMarkerName = null, string endMarkerName = null)
		{ }

		/// <summary>
		/// Covers any tail of the paragraph not reached by earlier runs with a default run. For
		/// example, Start 10, Length 20 and next 25 adds a run at 25 with length 5 and returns 30.
		/// When next is already 30 or more, nothing is added.
		/// </summary>
		private static int ProcessEndOfParagraph(IGFormattedTextParagraph p, int nextExpectedStart)
		{
			if (nextExpectedStart < p.Start + p.Length)
			{
				IGFormattedTextRun defaultRun = new IGFormattedTextRun();
				defaultRun.Start = nextExpectedStart;
				defaultRun.Length = p.Start + p.Length - nextExpectedStart;
				p.Children.Add(defaultRun);
				nextExpectedStart = defaultRun.Start + defaultRun.Length;
			}
			return nextExpectedStart;
		}

		/// <summary>
		/// Subtracts the given ranges from every conditional format they touch. A format left with
		/// no regions is deleted. Otherwise its remaining regions are written back as an A1 string
		/// joined by the culture's union operator.
		/// </summary>
		internal static void RemoveConditionalFormatRegions(Worksheet ws, WorksheetRegionAddress[] rangesToRemove)
		{
			ConditionalFormatCollection conditionalFormats = ws.ConditionalFormats;

			var regionReferences = new WorksheetReferenceCollection(ws);
			string unionSeparator = FormulaParser.GetUnionOperatorResolved(ws.Culture).ToString();

			// walk over all the conditional formats in reverse
			for (int cfRange = (conditionalFormats.Count - 1); cfRange >= 0; cfRange--)
			{
				// for each conditional format, get the addresses that form its range and if it intersects
				ConditionBase conditionalFormat = conditionalFormats[cfRange];
				if (conditionalFormat.IntersectsWith(rangesToRemove))
				{
					// build an array of addresses from the conditional formats range
					regionReferences.Clear();

					foreach (WorksheetRegion region in conditionalFormat.Regions)
						regionReferences.Add(region);

					// walk over the ranges we are removing and remove those regions from our recent reference collection
					bool regionRemoved = false;
					foreach (WorksheetRegionAddress range in rangesToRemove)
						regionRemoved = regionReferences.Remove(range) || regionRemoved;

					// if there was a change to the reference collection we update the conditional format
					if (regionRemoved)
					{
						// if we now have no regions in the reference then remove the conditional format
						if (regionReferences.Regions.Count == 0)
						{
							ws.ConditionalFormats.RemoveAt(cfRange);
						}
						else
						{
							string toStringHelper = WorksheetReferenceCollection.ToStringHelper(
								CellReferenceMode.A1, ws, regionReferences.Regions, unionSeparator);

							conditionalFormat.SetRegions(toStringHelper, CellReferenceMode.A1);
						}
					}
				}
			}
		}

		/// <summary>
		/// Casts both arguments to the typed interfaces. A notifier or listener that does not
		/// implement them throws InvalidCastException.
		/// </summary>
		internal static void RemoveListener(ISupportPropertyChangeNotifications notifier, IPropertyChangeListener listener)
		{
			((ITypedSupportPropertyChangeNotifications<object, string>)notifier).RemoveListener((ITypedPropertyChangeListener<object, string>)listener);
		}
    }
}
