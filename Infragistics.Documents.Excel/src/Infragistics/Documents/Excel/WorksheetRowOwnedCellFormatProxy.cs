using Infragistics.Documents.Excel.Serialization;
using Infragistics.Collections;

namespace Infragistics.Documents.Excel
{
	#region WorksheetRowOwnedCellFormatProxy Class
	/// <summary>
	/// A CellFormatProxy owned by a WorksheetRow. This proxy is shared by a WorksheetRow and its Cells. Generally speaking, the IWorksheetCellFormatBase interface is supported.
	/// </summary>
	internal sealed class WorksheetRowOwnedCellFormatProxy : WorksheetCellFormatProxy
	{
		#region Constructor

		public WorksheetRowOwnedCellFormatProxy(GenericCachedCollectionEx<WorksheetCellFormatData> data, IWorksheetCellFormatProxyOwner owner)
			: 
			base(data, owner)
		{}

		#endregion Constructor

		#region Base class overrides

		#region ChangeInfos (protected, internal)

		/// <summary>
		/// See <see cref="IExcelChange.ChangeInfos"/> for more information.
		/// </summary>
		protected override ChangeInfo[] ChangeInfos { get { return WorksheetRowOwnedCellFormatProxy._ChangeInfos; } }

		#endregion ChangeInfos (protected, internal)

		#region ChangeType (protected, internal)

		/// <summary>
		/// (Internal Use Only) Indicates the underlying type and/or action that's associated with the change.
		/// </summary>
		protected internal override ExcelChangeAction ChangeType { get { return ExcelChangeAction.RowFormat; } }

		#endregion ChangeType (protected, internal)

		#region Worksheet (protected, internal)

		/// <summary>
		/// (Internal Use Only) Returns the <see cref="Worksheet"/>.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b>If the <see cref="Worksheet"/> cannot be determined then null will be returned.</p>
		/// </remarks>
		protected internal override Worksheet Worksheet { get { WorksheetRow row = this.Owner as WorksheetRow; return row != null ? row.Worksheet : null; } }

		#endregion Worksheet (protected, internal)

		#endregion Base class overrides

		#region Private/Internal vars

		/// <summary>
		/// Shared by all instances. A row-format change is allowed when either the cell-format or
		/// the row-format permission is granted.
		/// </summary>
		private static readonly ChangeInfo[] _ChangeInfos = WorksheetCellFormatProxy.CreateChangeInfos(ExcelChangeAction.RowFormat, WorksheetPermissions.FormatCells | WorksheetPermissions.FormatRows);

		#endregion Private/Internal vars
	}
	#endregion WorksheetRowOwnedCellFormatProxy Class
}
