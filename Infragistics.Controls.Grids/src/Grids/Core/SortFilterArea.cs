/*
 * Adapts the shared sort-and-filter base to two sources: a worksheet's own filter settings and a
 * column of a worksheet table. For the worksheet source, the column is an offset into the filter
 * region. Every filter command and query forwards to the worksheet's FilterSettings or to the
 * table column, so the two classes differ only in where state lives and how the column is found.
 * Both keep sorting to one condition: setting one clears conditions on other columns. Filter value
 * info is gathered from the column's values and handed to the base with the most common content
 * type.
 */
#region Using directives

using System;
using System.Collections.Generic;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Documents.Excel.Sorting;

#endregion // Using directives

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Reads the worksheet's filter settings afresh on each call rather than caching anything, and
	/// identifies its column only by RelativeColumn.
	/// </summary>
	internal class WorksheetSortFilterArea : SortFilterAreaBase
	{
		#region Fields
		private readonly Worksheet _worksheet;
		/// <summary>
		/// Zero-based offset from FilterSettings.Region.FirstColumn, not a worksheet column index;
		/// ColumnIndex converts it.
		/// </summary>
		internal readonly int RelativeColumn;
		#endregion // Fields

		#region Constructor
		internal WorksheetSortFilterArea(Worksheet worksheet, int relativeColumn)
		{
			this._worksheet = worksheet;
			this.RelativeColumn = relativeColumn;
		}
		#endregion // Constructor

		#region Methods

		#region ApplyCellColorFilter
		/// <summary>
		/// Like every Apply method here, this passes RelativeColumn and its arguments straight to
		/// FilterSettings, leaving validation and the effect on existing filters to it.
		/// </summary>
		public override void ApplyCellColorFilter(CellFill fill)
		{
			this.Worksheet.FilterSettings.ApplyFillFilter(this.RelativeColumn, fill);
		}
		#endregion // ApplyCellColorFilter

		#region ApplyFontColorFilter
		public override void ApplyFontColorFilter(WorkbookColorInfo color)
		{
			this.Worksheet.FilterSettings.ApplyFontColorFilter(this.RelativeColumn, color);
		}
		#endregion ApplyFontColorFilter

		#region ApplyIconFilter
		public override void ApplyIconFilter(FormatConditionIconSet iconSet, int? iconIndex)
		{
			this.Worksheet.FilterSettings.ApplyIconFilter(this.RelativeColumn, iconSet, iconIndex);
		}
		#endregion // ApplyIconFilter

		#region ApplyAverageFilter
		public override void ApplyAverageFilter(AverageFilterType type)
		{
			this.Worksheet.FilterSettings.ApplyAverageFilter(this.RelativeColumn, type);
		}
		#endregion // ApplyAverageFilter

		#region ApplyDatePeriodFilter
		public override void ApplyDatePeriodFilter(DatePeriodFilterType type, int value)
		{
			this.Worksheet.FilterSettings.ApplyDatePeriodFilter(this.RelativeColumn, type, value);
		}
		#endregion // ApplyDatePeriodFilter

		#region ApplyRelativeDateRangeFilter
		public override void ApplyRelativeDateRangeFilter(RelativeDateRangeOffset offset, RelativeDateRangeDuration duration)
		{
			this.Worksheet.FilterSettings.ApplyRelativeDateRangeFilter(this.RelativeColumn, offset, duration);
		}
		#endregion // ApplyRelativeDateRangeFilter

		#region ApplyTopOrBottomFilter
		public override void ApplyTopOrBottomFilter(TopOrBottomFilterType type, int value)
		{
			this.Worksheet.FilterSettings.ApplyTopOrBottomFilter(this.RelativeColumn, type, value);
		}
		#endregion // ApplyTopOrBottomFilter

		#region ApplyYearToDateFilter
		public override void ApplyYearToDateFilter()
		{
			this.Worksheet.FilterSettings.ApplyYearToDateFilter(this.RelativeColumn);
		}
		#endregion // ApplyYearToDateFilter

		#region GetFilterValueInfo
		protected override void GetFilterValueInfo()
		{
			CellContentType mostCommonType;
			// Only the most common content type found in the filter range is used here; it is
			// handed to InitializeFilterValueInfo in the base.
			SpreadsheetUtilities.GetValuesInFilterRange(this.Worksheet, this.RelativeColumn, out mostCommonType);
			this.InitializeFilterValueInfo(mostCommonType);
		}
		#endregion // GetFilterValueInfo

		#region GetOtherFilters
		public override IEnumerable<IFilterable> GetOtherFilters()
		{
			return SpreadsheetUtilities.GetOtherFilters(this.Worksheet, this.RelativeColumn);
		}
		#endregion // GetOtherFilters

		#region GetSortConditions
		public override IEnumerable<SortCondition> GetSortConditions()
		{
			// As an iterator this reads SortConditions when enumerated, not when called, and
			// yields only conditions whose RelativeIndex matches this column, so it is empty if
			// none do.
			foreach (KeyValuePair<RelativeIndex, SortCondition> sortCondition in this.Worksheet.FilterSettings.SortSettings.SortConditions)
			{
				if (sortCondition.Key.Index != this.RelativeColumn)
					continue;

				yield return sortCondition.Value;
			}
		}
		#endregion // GetSortConditions

		#region RemoveFilter
		public override bool RemoveFilter()
		{
			// The result reports whether a filter existed before the call, so false means nothing
			// was cleared.
			bool hasFilter = this.HasFilter;
			if (hasFilter)
				this.Worksheet.FilterSettings.ClearFilter(this.RelativeColumn);
			return hasFilter;
		}
		#endregion // RemoveFilter

		#region SetSortCondition
		public override void SetSortCondition(SortCondition condition)
		{
			// Clearing first removes the conditions on every other column too, so afterwards only
			// this column's condition remains.
			var sortConditions = this.Worksheet.FilterSettings.SortSettings.SortConditions;
			sortConditions.Clear();
			sortConditions.Add(new RelativeIndex(this.RelativeColumn), condition);
		}
		#endregion // SetSortCondition
		#endregion // Methods

		#region Properties

		#region ColumnIndex
		public override int ColumnIndex
		{
			// Converts the offset to a worksheet column: with the region starting at column 3 and
			// RelativeColumn 2 this gives 5.
			get { return this.Worksheet.FilterSettings.Region.FirstColumn + this.RelativeColumn; }
		}
		#endregion // ColumnIndex

		#region DataAreaRegion
		public override WorksheetRegion DataAreaRegion
		{
			get 
			{
				// The data area is whatever the filter settings report as the sort region for this
				// relative column.
				return this.Worksheet.FilterSettings.GetSortRegion(new RelativeIndex(this.RelativeColumn));
			}
		}
		#endregion // DataAreaRegion

		#region Filter
		public override Filter Filter
		{
			get
			{
				// Null when the column has no filter; HasFilter tests exactly this.
				return this.Worksheet.FilterSettings.GetFilter(this.RelativeColumn);
			}
		}
		#endregion // Filter

		#region HasFilter
		public override bool HasFilter
		{
			get { return this.Worksheet.FilterSettings.GetFilter(this.RelativeColumn) != null; }
		}
		#endregion // HasFilter

		#region Worksheet
		public override Worksheet Worksheet
		{
			get { return this._worksheet; }
		}
		#endregion // Worksheet

		#endregion // Properties
	}

	/// <summary>
	/// Holds only the table column; the table and worksheet are reached through it rather than
	/// stored.
	/// </summary>
	internal class TableSortFilterArea : SortFilterAreaBase
	{
		internal readonly WorksheetTableColumn Column;

		internal TableSortFilterArea(WorksheetTableColumn column)
		{
			this.Column = column;
		}

		#region Methods

		#region ApplyCellColorFilter
		/// <summary>
		/// Each Apply method forwards to the same-named method on the table column, which needs no
		/// column index.
		/// </summary>
		public override void ApplyCellColorFilter(CellFill fill)
		{
			this.Column.ApplyFillFilter(fill);
		}
		#endregion // ApplyCellColorFilter

		#region ApplyFontColorFilter
		public override void ApplyFontColorFilter(WorkbookColorInfo color)
		{
			this.Column.ApplyFontColorFilter(color);
		}
		#endregion // ApplyFontColorFilter

		#region ApplyIconFilter
		public override void ApplyIconFilter(FormatConditionIconSet iconSet, int? iconIndex)
		{
			this.Column.ApplyIconFilter(iconSet, iconIndex);
		}
		#endregion // ApplyIconFilter

		#region ApplyAverageFilter
		public override void ApplyAverageFilter(AverageFilterType type)
		{
			this.Column.ApplyAverageFilter(type);
		}
		#endregion // ApplyAverageFilter

		#region ApplyDatePeriodFilter
		public override void ApplyDatePeriodFilter(DatePeriodFilterType type, int value)
		{
			this.Column.ApplyDatePeriodFilter(type, value);
		}
		#endregion // ApplyDatePeriodFilter

		#region ApplyRelativeDateRangeFilter
		public override void ApplyRelativeDateRangeFilter(RelativeDateRangeOffset offset, RelativeDateRangeDuration duration)
		{
			this.Column.ApplyRelativeDateRangeFilter(offset, duration);
		}
		#endregion // ApplyRelativeDateRangeFilter

		#region ApplyTopOrBottomFilter
		public override void ApplyTopOrBottomFilter(TopOrBottomFilterType type, int value)
		{
			this.Column.ApplyTopOrBottomFilter(type, value);
		}
		#endregion // ApplyTopOrBottomFilter

		#region ApplyYearToDateFilter
		public override void ApplyYearToDateFilter()
		{
			this.Column.ApplyYearToDateFilter();
		}
		#endregion // ApplyYearToDateFilter

		#region GetFilterValueInfo
		protected override void GetFilterValueInfo()
		{
			CellContentType mostCommonType;
			// Same steps as the worksheet variant, but the value range is taken from the table
			// column itself.
			SpreadsheetUtilities.GetValuesInFilterRange(this.Column, out mostCommonType);
			this.InitializeFilterValueInfo(mostCommonType);
		}
		#endregion // GetFilterValueInfo

		#region GetOtherFilters
		public override IEnumerable<IFilterable> GetOtherFilters()
		{
			return SpreadsheetUtilities.GetOtherFilters(this.Column);
		}
		#endregion // GetOtherFilters

		#region GetSortConditions
		public override IEnumerable<SortCondition> GetSortConditions()
		{
			// Conditions are keyed by table column, so matching compares the key with this column
			// using != rather than any index.
			foreach (KeyValuePair<WorksheetTableColumn, SortCondition> sortCondition in this.Column.Table.SortSettings.SortConditions)
			{
				if (sortCondition.Key != this.Column)
					continue;

				yield return sortCondition.Value;
			}
		}
		#endregion // GetSortConditions

		#region SetSortCondition
		public override void SetSortCondition(SortCondition condition)
		{
			// Clears the table's conditions for all columns before adding this one, so only this
			// column's condition remains.
			var sortConditions = this.Column.Table.SortSettings.SortConditions;
			sortConditions.Clear();
			sortConditions.Add(this.Column, condition);
		}
		#endregion // SetSortCondition

		#region RemoveFilter
		public override bool RemoveFilter()
		{
			// Returns whether a filter was present before the call; false means nothing was
			// cleared.
			bool hasFilter = this.HasFilter;
			if (hasFilter)
				this.Column.ClearFilter();
			return hasFilter;
		}
		#endregion // RemoveFilter

		#endregion // Methods

		#region Properties

		#region ColumnIndex
		public override int ColumnIndex
		{
			// Already an absolute worksheet column index, unlike the worksheet variant, which adds
			// an offset to the region start.
			get { return this.Column.WorksheetColumnIndex; }
		}
		#endregion // ColumnIndex

		#region DataAreaRegion
		public override WorksheetRegion DataAreaRegion
		{
			// Comes straight from the column instead of a sort region lookup in filter settings.
			get { return this.Column.DataAreaRegion; }
		}
		#endregion // DataAreaRegion

		#region Filter
		public override Filter Filter
		{
			get
			{
				return this.Column.Filter;
			}
		}
		#endregion // Filter

		#region HasFilter
		public override bool HasFilter
		{
			// Mirrors the Filter property: true whenever the column's filter is not null.
			get { return this.Column.Filter != null; }
		}
		#endregion // HasFilter

		#region Worksheet
		public override Worksheet Worksheet
		{
			// Read from the column on every call, so it always matches the column's current
			// worksheet.
			get { return this.Column.Worksheet; }
		}
		#endregion // Worksheet

		#endregion // Properties
	}
}
