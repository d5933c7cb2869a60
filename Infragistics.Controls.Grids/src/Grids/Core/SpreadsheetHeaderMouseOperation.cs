/*
 * Adapts the generic mouse operation to header scroll regions, where the attached view is a single
 * scroll region. Exactly one of ColumnScrollRegion and RowScrollRegion returns it, picked by its
 * runtime type, and the other returns null. IsRowHeader reads the view's own flag and is false
 * while no view is attached.
 */
using Infragistics.Documents.Excel;
using System.Windows;
using Infragistics.Controls.Core;
using Infragistics.Controls.Editors;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Collections;

namespace Infragistics.Controls.Grids.Core
{
	#region SpreadsheetHeaderMouseOperation

	internal abstract class SpreadsheetHeaderMouseOperation : SpreadsheetMouseOperation<SpreadsheetScrollRegion>
	{
		#region Properties

		#region Public Properties

		#region ColumnScrollRegion

		/// <summary>
		/// Null for a row region or with no view attached, which makes the base class stop and drop
		/// its horizontal auto-scroll timer.
		/// </summary>
		public override SpreadsheetColumnScrollRegion ColumnScrollRegion
		{
			get { return this.View as SpreadsheetColumnScrollRegion; }
		}

		#endregion // ColumnScrollRegion

		#region RowScrollRegion

		public override SpreadsheetRowScrollRegion RowScrollRegion
		{
			get { return this.View as SpreadsheetRowScrollRegion; }
		}

		#endregion // RowScrollRegion

		#endregion // Public Properties

		#region Protected Properties

		#region IsRowHeader

		protected bool IsRowHeader
		{
			get { return this.View != null && this.View.IsRowHeader; } 
		}

		#endregion // IsRowHeader

		#endregion // Protected Properties

		#endregion // Properties
	}

	#endregion // SpreadsheetHeaderMouseOperation
}
