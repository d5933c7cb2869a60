using System;
using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Argument used when a cell switches out of edit mode. 
    /// </summary>
    /// <seealso cref="XamSpreadsheet.CellEditModeExited"/>
    /// <seealso cref="XamSpreadsheet.CellEditModeEntering"/>
    /// <seealso cref="SpreadsheetEditModeExitingEventArgs"/>
    [WpfWidget]
    [WFWidget]
    [TSWidget]
	[DontObfuscate]

    internal class SpreadsheetEditModeExitedEventArgs : EventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// Wrapper given to callers; it is null until assigned, and until then each interface
        /// request builds a new one.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetEditModeExitedEventArgs ExternalObject;

        #region Members

        private SpreadsheetCell _cell;

        #endregion //Members

        #region Ctor

		/// <summary>
		/// Sends an empty property name so the new wrapper refreshes every property at once.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetEditModeExitedEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetEditModeExitedEventArgs externalObject = new Controls.Grids.SpreadsheetEditModeExitedEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		/// <summary>
		/// Builds a new wrapper on every call while the field is null; the result is not stored
		/// back.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        internal SpreadsheetEditModeExitedEventArgs(SpreadsheetCell cell)
        {
            // The cell is stored as given with no null check.
            _cell = cell;
        }


        #endregion //Ctor

        #region Properties

        /// <summary>
        /// Returns the cell that has switched out of edit mode.
        /// </summary>
        public SpreadsheetCell Cell
        {
            get { return _cell; }
        }

        #endregion //Properties
    }
}
