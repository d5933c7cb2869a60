namespace Infragistics.Controls.Grids
{
    using Infragistics.Documents.Excel;
    /// <summary>
    /// Represents hit test result for <see cref="SpreadsheetHitTestType.Cell"/>.
    /// </summary>
    /// <seealso cref="SpreadsheetPane.HitTest(double,double)"/>
	public class SpreadsheetCellHitTestResult : SpreadsheetHitTestResult
	{
		#region Constructor

		/// <summary>
		/// The core result goes to the base, which stores it in _implementation. Implementation
		/// below casts it back to the cell result type.
		/// </summary>
		internal SpreadsheetCellHitTestResult(Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult impl)
			: base(impl)
		{
		}

		#endregion // Constructor

		#region Base class overrides


		#endregion // Base class overrides

		#region Properties



		#region Cell

		/// <summary>
		/// Returns the cell in which was the hit test executed.
		/// </summary>
		/// <seealso cref="Worksheet.Rows"/>
		/// <seealso cref="Worksheet.Columns"/>
		public SpreadsheetCell Cell
		{
			get
			{
				// A new SpreadsheetCell is built around the core cell on every read.
				return new SpreadsheetCell(this.Implementation.Cell);
			}
		}
		#endregion //Cell

		#region Implementation

		internal new Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult Implementation
		{
			get
			{
				// The cast holds because the only constructor takes this core type.
				return (Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult)_implementation;
			}
		}

		#endregion //Implementation

		#region Pane

		/// <summary>
		/// Returns the <see cref="SpreadsheetPane"/> in which was the hit test executed. 
		/// </summary>
		/// <value>
		/// The <see cref="SpreadsheetPane"/> in which was the hit test executed.
		/// </value>
		public SpreadsheetPane Pane
		{
			get
			{
				// The core pane is mapped to its external SpreadsheetPane through WidgetUtilities
				// before the cast.
				return (SpreadsheetPane)System.Runtime.CompilerServices.WidgetUtilities.ToExternalObject(this.Implementation.Pane);
			}
		}
		#endregion //Pane

		#endregion Properties

		#region Overrides

		/// <summary>
		/// Adds nothing to the base handling and serves as the override point for this type.
		/// </summary>
		internal override void OnImplementation_PropertyChanged(string propertyName)
		{
			base.OnImplementation_PropertyChanged(propertyName);
		}

		#endregion
	}
}
