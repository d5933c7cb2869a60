/*
 * The result of a hit test that lands on a cell, naming the cell and the pane that contains it. It
 * builds its public counterpart by overriding CreateExternalObject from the
 * SpreadsheetHitTestResult base. The wrapper is then notified of a change with an empty property
 * name, which conventionally means all properties.
 */
using Infragistics.Controls.Grids;

using xControls = Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
	/// Returned from the hit test methods of <see cref="XamSpreadsheet"/>.
	/// </summary>
	/// <seealso cref="SpreadsheetHeaderHitTestResult"/>
	/// <seealso cref="SpreadsheetInsertPositionHitTestResult"/>
	/// <seealso cref="SpreadsheetTabItemHitTestResult"/>
	/// <seealso cref="SpreadsheetObjectHitTestResult"/>
	internal class SpreadsheetCellHitTestResult : SpreadsheetHitTestResult
	{
		#region Member Variables

		/// <summary>
		/// Both are fixed at construction; the cell is a value type, and the pane is checked for
		/// null.
		/// </summary>
		private readonly SpreadsheetCell _cell;
		private readonly SpreadsheetPane _pane;

		#endregion // Member Variables

		#region CreateExternalObject
		/// <summary>
		/// This override supplies the cell-specific public wrapper for the base hit-test result
		/// type.
		/// </summary>
		internal override Infragistics.Controls.Grids.SpreadsheetHitTestResult CreateExternalObject()
		{
			var result = new xControls.SpreadsheetCellHitTestResult(this);
            result.OnImplementation_PropertyChanged(string.Empty);

			return result;
		}
		#endregion // CreateExternalObject

		#region Constructor

		/// <summary>
		/// A null pane is rejected by ValidateNotNull; the cell is a struct, so it can't be null
		/// and needs no check.
		/// </summary>
		internal SpreadsheetCellHitTestResult(SpreadsheetCell cell, SpreadsheetPane pane)
		{
			CoreUtilities.ValidateNotNull( pane, "pane" );

			_cell = cell;
			_pane = pane;
		}

		#endregion // Constructor
		#region Public Properties

		#region Cell

		///<summary>cell of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult"/></summary>
		public SpreadsheetCell Cell
		{
			get { return _cell; }
		}

		#endregion // Cell

		#region Pane

		///<summary>pane of the <see cref="Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult"/></summary>
		public SpreadsheetPane Pane
		{
			get { return _pane; }
		}

		#endregion // Pane

		#endregion // Public Properties
    }
}
