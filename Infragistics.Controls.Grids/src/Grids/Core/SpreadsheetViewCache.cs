/*
 * Caches per-cell formatting for one worksheet so rendering does not resolve the same cell twice.
 * GetResolvedRenderFormat first checks the per-cell cache. It then looks up the cell's conditional
 * format and base format data. When no conditional format applies, it reuses a render format
 * already built for equal format data; otherwise it builds one from the fill, diagonal and side
 * borders. Conditional formats are looked up only for cells inside the regions held in a lookup
 * table. VerifyCFRanges rebuilds that table lazily whenever ClearCache bumps the version counter.
 */
using System.Collections.Generic;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.ConditionalFormatting;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetViewCache
    {
        /// <summary>
        /// Keys are "row-column": row 3, column 12 gives "3-12", and the hyphen keeps it apart from
        /// row 31, column 2, which gives "31-2".
        /// </summary>
        private Dictionary<string, SpreadsheetResolvedRenderFormat> _cacheByCell;

		private Dictionary<string, CellConditionalFormat> _conditionalFormatCache;

		/// <summary>
		/// Entries here are shared: every cell whose format data the comparer treats as equal
		/// receives the same instance, so changing one changes them all.
		/// </summary>
		private Dictionary<WorksheetCellFormatData, SpreadsheetResolvedRenderFormat> _cacheByFormat;

		private readonly Worksheet _worksheet;
		private Dictionary<string, WorksheetCellFormatData> _cachedCellFormats;

		/// <summary>
		/// Creates a new instance of the SpreadsheetViewCache.
		/// </summary>
		/// <param name="worksheet">The worksheet.</param>
		internal SpreadsheetViewCache(Worksheet worksheet)
		{
			_worksheet = worksheet;

			_cacheByCell = new Dictionary<string, SpreadsheetResolvedRenderFormat>();
			_cacheByFormat = new Dictionary<WorksheetCellFormatData, SpreadsheetResolvedRenderFormat>(WorksheetCellFormatDataEqualityComparer.Instance);
			_conditionalFormatCache = new Dictionary<string, CellConditionalFormat>();
			_cachedCellFormats = new Dictionary<string, WorksheetCellFormatData>();
            this._cfRanges = new RegionLookupTable<WorksheetRegionAddress>(worksheet);
			// Starts below the current version of 0, so the first VerifyCFRanges call builds the
			// lookup table.
			_cfRangesVersion = -1;
		}

		/// <summary>
		/// The per-cell and per-format caches are always emptied. Conditional results and the
		/// region table are emptied only when asked, and the version bump makes VerifyCFRanges
		/// rebuild on next use.
		/// </summary>
		internal void ClearCache(bool clearConditionalFormats)
		{
			_cacheByCell.Clear();
			_cacheByFormat.Clear();
			_cachedCellFormats.Clear();

			if(clearConditionalFormats)
			{
				_conditionalFormatCache.Clear();
				this._cfRanges.Clear();
				this._cfCurrentVersion++;
			}
		}

		#region Private static methods

		/// <summary>
		/// Uses the conditional format's color for the five border color values it handles. A null
		/// color there, any other value, or no conditional format falls back to the base format's
		/// resolved value.
		/// </summary>
		private static WorkbookColorInfo GetBorderColor(
					CellFormatValue value, 
					IWorksheetCellFormat conditionalFormat, 
					WorksheetCellFormatData format)
		{
			WorkbookColorInfo border = null;
			if (conditionalFormat != null)
			{
				switch (value)
				{
					case CellFormatValue.DiagonalBorderColorInfo:
						border = conditionalFormat.DiagonalBorderColorInfo;
						break;
					case CellFormatValue.TopBorderColorInfo:
						border = conditionalFormat.TopBorderColorInfo;
						break;
					case CellFormatValue.LeftBorderColorInfo:
						border = conditionalFormat.LeftBorderColorInfo;
						break;
					case CellFormatValue.BottomBorderColorInfo:
						border = conditionalFormat.BottomBorderColorInfo;
						break;
					case CellFormatValue.RightBorderColorInfo:
                        border = conditionalFormat.RightBorderColorInfo;
						break;
					default:
						break;
				}
			}

			if (border == null)
			{
				border = (WorkbookColorInfo)format.GetResolvedValue(value);
			}

			return border;
		}

		private static CellBorderLineStyle GetBorderStyle(
			CellFormatValue value,
			IWorksheetCellFormat conditionalFormat,
			WorksheetCellFormatData format)
		{
			// -1 is not a real line style here; it marks "not set by the conditional format" so
			// that the base format's value is used instead.
			CellBorderLineStyle borderStyle = (CellBorderLineStyle)(-1);

			if (conditionalFormat != null)
			{
				switch (value)
				{
					case CellFormatValue.DiagonalBorderStyle:
						borderStyle = conditionalFormat.DiagonalBorderStyle;
						break;
					case CellFormatValue.TopBorderStyle:
						borderStyle = conditionalFormat.TopBorderStyle;
						break;
					case CellFormatValue.LeftBorderStyle:
						borderStyle = conditionalFormat.LeftBorderStyle;
						break;
					case CellFormatValue.BottomBorderStyle:
						borderStyle = conditionalFormat.BottomBorderStyle;
						break;
					case CellFormatValue.RightBorderStyle:
						borderStyle = conditionalFormat.RightBorderStyle;
						break;
					default:
						break;
				} 
			}

			if (borderStyle == (CellBorderLineStyle)(-1))
			{
				borderStyle = (CellBorderLineStyle)format.GetResolvedValue(value);
			}

			return borderStyle;
		}

		#endregion //Private static methods

		//this pulls the base unconditioned format from the format overrides for the cell.
		internal WorksheetCellFormatData GetCellFormatElementReadOnly(WorksheetRow row, int rowIndex, int column)
		{
			WorksheetCellFormatData data;
			string key = rowIndex + "-" + column;
			// Only a table-derived format is stored. When the table lookup returns null, the
			// worksheet format is returned without caching and is fetched again on the next call.
			if (!this._cachedCellFormats.TryGetValue(key, out data))
			{
				data = this._worksheet.GetCellFormatElementReadOnly(row, (short)column);
				WorksheetCellFormatData table = _worksheet.GetTableCellFormatElementReadOnly(data, rowIndex, (short)column);
				if (table != null)
				{
					this._cachedCellFormats[key] = data = table;
				}
			}
			return data;
		}

		internal CellConditionalFormat GetConditionalFormat(int rowIndex, int columnIndex)
		{
			CellConditionalFormat format = null;

			// With no conditional formats on the sheet, the region table is never built and null
			// is returned at once.
			if (this._worksheet.ConditionalFormats.Count > 0)
			{
				this.VerifyCFRanges();
				if (this._cfRanges.ContainsCell(rowIndex, columnIndex))
				{
					string key = rowIndex + "-" + columnIndex;
					if (!this._conditionalFormatCache.TryGetValue(key, out format))
					{
						// The no-conditional-formatting sentinel is cached too, so a cell in a
						// region that matches nothing is not evaluated again; the sentinel becomes
						// null before returning.
						this._conditionalFormatCache[key] = format = this._worksheet.GetCellConditionalFormat(rowIndex, columnIndex);
					}
					if (format != null && format == CellConditionalFormat.NoConditonalFormatting)
					{
						format = null;
					}
				}
			}
			return format;
		}

		internal SpreadsheetResolvedRenderFormat GetResolvedRenderFormat(WorksheetRow row, int rowIndex, int columnIndex)
		{
			string key = rowIndex + "-" + columnIndex;

			SpreadsheetResolvedRenderFormat format = null;
			if (this._cacheByCell.TryGetValue(key, out format))
				return format;

			CellConditionalFormat conditionalFormat = this.GetConditionalFormat(rowIndex, columnIndex);
			WorksheetCellFormatData data = this.GetCellFormatElementReadOnly(row, rowIndex, columnIndex);

			// A conditional format makes the result specific to one cell, so only unconditioned
			// cells reuse a render format built for equal format data.
			if (conditionalFormat == null && this._cacheByFormat.TryGetValue(data, out format))
			{
				this._cacheByCell[key] = format;
				return format;
			}

			format = new SpreadsheetResolvedRenderFormat();

			
			IWorksheetCellFormat cf = null;
			if (conditionalFormat != null && conditionalFormat.CellFormat != null)
				cf = conditionalFormat.CellFormat;

			// A conditional fill wins over the base fill. An empty fill becomes null; any other
			// fill is resolved to concrete colors against the workbook.
			format.Background = cf == null || cf.Fill == null ? 
				data.FillResolved : cf.Fill;
			if (SpreadsheetUtilities.IsEmptyFill(format.Background))
				format.Background = null;
			else
				format.Background = format.Background.ToResolvedColorFill(_worksheet.Workbook);
				

			// The conditional diagonal borders are used only when the conditional format sets a
			// diagonal style.
			format.DiagonalBorders = SpreadsheetUtilities.ToCellDiagonalBorder(
				cf != null && cf.DiagonalBorderStyle != (CellBorderLineStyle)(-1) ?
				cf.DiagonalBorders : (DiagonalBorders)data.GetResolvedValue(CellFormatValue.DiagonalBorders));

			// With no diagonal, the diagonal style is not assigned and the color is set to empty.
			if (format.DiagonalBorders != Core.CellDiagonalBorder.None)
			{
				format.DiagonalBorderStyle = GetBorderStyle(CellFormatValue.DiagonalBorderStyle, cf, data);
				format.DiagonalBorderColor = GetBorderColor(CellFormatValue.DiagonalBorderColorInfo, cf, data).GetResolvedColor(_worksheet.Workbook);
			}
			else
				format.DiagonalBorderColor = Documents.Excel.Utilities.ColorEmpty;

			format.LeftBorderStyle = GetBorderStyle(CellFormatValue.LeftBorderStyle, cf, data);
			// A side whose style is None gets an empty color without resolving one.
			format.LeftBorderColor = format.LeftBorderStyle == CellBorderLineStyle.None ? 
					Documents.Excel.Utilities.ColorEmpty : GetBorderColor(CellFormatValue.LeftBorderColorInfo, cf, data).GetResolvedColor(_worksheet.Workbook);

			format.TopBorderStyle = GetBorderStyle(CellFormatValue.TopBorderStyle, cf, data);
			format.TopBorderColor = format.TopBorderStyle == CellBorderLineStyle.None ?
				Documents.Excel.Utilities.ColorEmpty : GetBorderColor(CellFormatValue.TopBorderColorInfo, cf, data).GetResolvedColor(_worksheet.Workbook);

			format.RightBorderStyle = GetBorderStyle(CellFormatValue.RightBorderStyle, cf, data);
			format.RightBorderColor = format.RightBorderStyle == CellBorderLineStyle.None ?
				Documents.Excel.Utilities.ColorEmpty : GetBorderColor(CellFormatValue.RightBorderColorInfo, cf, data).GetResolvedColor(_worksheet.Workbook);

			format.BottomBorderStyle = GetBorderStyle(CellFormatValue.BottomBorderStyle, cf, data);
			format.BottomBorderColor = format.BottomBorderStyle == CellBorderLineStyle.None ?
				Documents.Excel.Utilities.ColorEmpty : GetBorderColor(CellFormatValue.BottomBorderColorInfo, cf, data).GetResolvedColor(_worksheet.Workbook);

			// Stored by format only when no conditional cell format was applied, which includes a
			// conditional format whose CellFormat is null.
			if (cf == null)
				this._cacheByFormat[data] = format;

			this._cacheByCell[key] = format;

			return format;
		}

		internal void RemoveConditionalFormat(int rowIndex, int columnIndex)
		{
			// Removes only that cell's conditional result; the Count check skips building the key
			// when the cache is empty.
			if (this._conditionalFormatCache.Count > 0)
				this._conditionalFormatCache.Remove(rowIndex + "-" + columnIndex);
		}


		private int _cfCurrentVersion;
		private int _cfRangesVersion;
		private readonly RegionLookupTable<WorksheetRegionAddress> _cfRanges;

		/// <summary>
		/// When the version has changed, rebuilds the table from every region of every conditional
		/// format on the sheet, recording the version first.
		/// </summary>
		private void VerifyCFRanges()
		{
			if (this._cfRangesVersion != this._cfCurrentVersion)
			{
				this._cfRangesVersion = this._cfCurrentVersion;
				this._cfRanges.Clear();

				foreach (ConditionBase cf in this._worksheet.ConditionalFormats)
				{
					for (int i = 0; i < cf.Regions.Count; i++)
					{
						WorksheetRegion region = cf.Regions[i];
						this._cfRanges.Add(region, region.Address);
					}
				}
			}

		}

	}
}
