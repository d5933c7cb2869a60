/*
 * Column-axis scroll region. Selection queries read column ranges from the active selection, and
 * IsRowHeader reports false. CreateExternalObject wraps this instance in a new public object and
 * passes an empty property name to OnImplementation_PropertyChanged before returning it.
 */
using System.Collections.Generic;
using Infragistics.Documents.Excel;
using System.Windows;

namespace Infragistics.Controls.Grids.Core
{
	internal class SpreadsheetColumnScrollRegion : SpreadsheetScrollRegion
	{
		internal override Infragistics.Controls.Grids.SpreadsheetScrollRegion CreateExternalObject()
		{
			Controls.Grids.SpreadsheetColumnScrollRegion externalObject = new Controls.Grids.SpreadsheetColumnScrollRegion(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		internal SpreadsheetColumnScrollRegion()
		{
		}

		/// <summary>
		/// Reads SelectedColumns, whereas GetItemsWithSelection reads AllColumns. Both return null
		/// rather than an empty list when there is no ActiveSelection.
		/// </summary>
		internal override System.Collections.Generic.IList<Infragistics.IntRange> GetFullySelectedItems()
		{
			if (null == this.ActiveSelection)
				return null;

			return this.ActiveSelection.SelectedColumns;
		}

		internal override System.Collections.Generic.IList<Infragistics.IntRange> GetItemsWithSelection()
		{
			if (null == this.ActiveSelection)
				return null;

			return this.ActiveSelection.AllColumns;
		}

		internal override bool IsRowHeader
		{
			get { return false; }
		}
	}
}
