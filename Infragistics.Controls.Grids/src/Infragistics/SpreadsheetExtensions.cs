/*
 * Extension methods map internal spreadsheet core objects to their public counterparts. Most
 * return the external object already attached to the inner object through IWidgetInternalObject,
 * passing null through as null. The cell and range overloads instead build a new public wrapper
 * around the given value.
 */
namespace Infragistics
{
	using System.Runtime.CompilerServices;
	using System.Windows;
	using System.Windows.Controls;
	using Infragistics.Controls.Grids;

	static class SpreadsheetExtensions
	{
		#region Methods
		public static XamSpreadsheet ToPublic(this Controls.Grids.Core.Spreadsheet inner)
		{
			// The cast throws InvalidCastException if the attached external object is not of the
			// expected public type.
			return inner == null ? null : (XamSpreadsheet)((IWidgetInternalObject)inner).ExternalObject;
		}

		public static SpreadsheetSelection ToPublic(this Controls.Grids.Core.SpreadsheetSelection region)
		{
			return region == null ? null : (SpreadsheetSelection)((IWidgetInternalObject)region).ExternalObject;
		}

		public static SpreadsheetPane ToPublic(this Controls.Grids.Core.SpreadsheetPane inner)
		{
			return inner == null ? null : (SpreadsheetPane)((IWidgetInternalObject)inner).ExternalObject;
		}

		public static SpreadsheetScrollRegion ToPublic(this Controls.Grids.Core.SpreadsheetScrollRegion region)
		{
			return region == null ? null : (SpreadsheetScrollRegion)((IWidgetInternalObject)region).ExternalObject;
		}

		public static SpreadsheetRowScrollRegion ToPublic(this Controls.Grids.Core.SpreadsheetRowScrollRegion region)
		{
			return region == null ? null : (SpreadsheetRowScrollRegion)((IWidgetInternalObject)region).ExternalObject;
		}

		public static SpreadsheetColumnScrollRegion ToPublic(this Controls.Grids.Core.SpreadsheetColumnScrollRegion region)
		{
			return region == null ? null : (SpreadsheetColumnScrollRegion)((IWidgetInternalObject)region).ExternalObject;
		}

		/// <summary>
		/// No null test or lookup here: a new wrapper is constructed on each call.
		/// </summary>
		public static SpreadsheetCell ToPublic(this Controls.Grids.Core.SpreadsheetCell cell)
		{
			return new SpreadsheetCell(cell);
		}

		public static SpreadsheetCellRange ToPublic(this Controls.Grids.Core.SpreadsheetCellRange range)
		{
			return new SpreadsheetCellRange(range);
		}
		#endregion //Methods
	}
}
