/*
 * Specializes mouse operations for cell panes, whose row and column regions come straight from the
 * attached pane, so the base class can drive both auto-scroll timers. Both properties read View
 * without a null check, so a pane must be attached through Initialize before they are used.
 */
using Infragistics.Documents.Excel;
using System.Windows;
using Infragistics.Controls.Core;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Collections;

namespace Infragistics.Controls.Grids.Core
{
	#region SpreadsheetPaneMouseOperation

	internal abstract class SpreadsheetPaneMouseOperation : SpreadsheetMouseOperation<SpreadsheetPane>
	{
		#region Properties

		#region Public Properties

		#region ColumnScrollRegion

		public override SpreadsheetColumnScrollRegion ColumnScrollRegion
		{
			get { return this.View.ColumnScrollRegion; }
		}

		#endregion // ColumnScrollRegion

		#region RowScrollRegion

		public override SpreadsheetRowScrollRegion RowScrollRegion
		{
			get { return this.View.RowScrollRegion; }
		}

		#endregion // RowScrollRegion

		#endregion // Public Properties

		#endregion // Properties
	}

	#endregion // SpreadsheetPaneMouseOperation
}
