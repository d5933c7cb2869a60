/*
 * Event data carrying the cell that has just switched into edit mode. The explicit
 * IWidgetInternalObject.ExternalObject getter returns the ExternalObject field when it is set.
 * Otherwise it calls CreateExternalObject, which wraps this instance in a new public object.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Argument used when a cell has switched into edit mode.
    /// </summary>
    /// <seealso cref="XamSpreadsheet.CellEditModeEntered"/>
    /// <seealso cref="XamSpreadsheet.CellEditModeExiting"/>
    /// <seealso cref="SpreadsheetEditModeEnteringEventArgs"/>
    [WpfWidget]
    [WFWidget]
    [TSWidget]
	[DontObfuscate]

    internal class SpreadsheetEditModeEnteredEventArgs : EventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// Null until assigned elsewhere; while it is null, each read through the interface getter
        /// goes to CreateExternalObject.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetEditModeEnteredEventArgs ExternalObject;

        #region Members

        private SpreadsheetCell _cell;

        #endregion //Members

        #region Ctor

		/// <summary>
		/// Virtual so a derived type can return its own wrapper; the wrapper is notified with an
		/// empty property name before it is handed back.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetEditModeEnteredEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetEditModeEnteredEventArgs externalObject = new Controls.Grids.SpreadsheetEditModeEnteredEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        /// <summary>
        /// The cell is not checked for null, so Cell returns exactly what was passed here.
        /// </summary>
        internal SpreadsheetEditModeEnteredEventArgs(SpreadsheetCell cell)
        {
            _cell = cell;
        }


        #endregion //Ctor

        #region Properties

        /// <summary>
        /// Returns the cell that has switched to edit mode.
        /// </summary>
        public SpreadsheetCell Cell
        {
            get { return _cell; }
        }

        #endregion //Properties
    }
}
