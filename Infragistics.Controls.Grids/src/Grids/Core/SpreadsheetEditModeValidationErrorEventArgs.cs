using System;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
	/// <summary>
	/// Argument used when a validation error occurs in <see cref="XamSpreadsheet.CellEditModeExiting"/>.
	/// </summary>
	/// <seealso cref="XamSpreadsheet.CellEditModeExiting"/>
	/// <seealso cref="XamSpreadsheet.CellEditModeExited"/>
	[WpfWidget]
	[WFWidget]
	[TSWidget]
	[DontObfuscate]

    internal class SpreadsheetEditModeValidationErrorEventArgs : EventArgs, IWidgetInternalObject
	{
        /// <summary>
        /// Wrapper given to callers; it is null until assigned, and until then each interface
        /// request builds a new one.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetEditModeValidationErrorEventArgs ExternalObject;

		#region Ctor

		/// <summary>
		/// Sends an empty property name so the new wrapper refreshes every property at once.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetEditModeValidationErrorEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetEditModeValidationErrorEventArgs externalObject = new Controls.Grids.SpreadsheetEditModeValidationErrorEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

		internal SpreadsheetEditModeValidationErrorEventArgs(   SpreadsheetCell cell, 
                                                                Infragistics.Documents.Excel.DataValidationRule rule, 
                                                                bool mustExitEditMode )
		{
            // ShowPrompt is the default action; a handler may replace it through the public
            // setter.
            this.Action     = SpreadsheetEditModeValidationErrorAction.ShowPrompt;
            this.Cell       = cell;
            this.ValidationRule = rule;
            // The value is inverted: when mustExitEditMode is true, CanStayInEditMode becomes
            // false, and handlers see only this form.
            this.CanStayInEditMode = !mustExitEditMode;
		}


		#endregion //Ctor

		#region Properties

		/// <summary>
        /// Gets or sets the action that should be taken.
		/// </summary>
        public SpreadsheetEditModeValidationErrorAction Action { get; set; }

        /// <summary>
        /// Indicates whether the cell may stay in edit mode.
        /// </summary>
        public bool CanStayInEditMode { get; private set; }

		/// <summary>
		/// Returns the cell in which the error occurred.
		/// </summary>
		public SpreadsheetCell Cell {get;private set;}

		/// <summary>
		/// Returns the rule that was violated.
		/// </summary>
		public DataValidationRule ValidationRule { get; private set; }

		#endregion //Properties
	}
}
