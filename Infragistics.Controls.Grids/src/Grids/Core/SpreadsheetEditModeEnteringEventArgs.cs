using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Argument used when a cell is about to have edit mode activated.
    /// </summary>
    /// <seealso cref="XamSpreadsheet.CellEditModeEntering"/>
    /// <seealso cref="XamSpreadsheet.CellEditModeExiting"/>
    /// <seealso cref="SpreadsheetEditModeExitingEventArgs"/>
    [WpfWidget]
    [WFWidget]
    [TSWidget]
	[DontObfuscate]

    internal class SpreadsheetEditModeEnteringEventArgs : CancellableEventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// Wrapper given to callers; it is null until assigned, and until then each interface
        /// request builds a new one.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetEditModeEnteringEventArgs ExternalObject;

        #region Members

        private SpreadsheetCell _cell;

        #endregion //Members

        #region Ctor

		/// <summary>
		/// Sends an empty property name so the new wrapper refreshes every property at once.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetEditModeEnteringEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetEditModeEnteringEventArgs externalObject = new Controls.Grids.SpreadsheetEditModeEnteringEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		/// <summary>
		/// Builds a new wrapper on every call while the field is null; the result is not stored
		/// back.
		/// </summary>
		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        internal SpreadsheetEditModeEnteringEventArgs(SpreadsheetCell cell)
        {
            // The cell is stored as given with no null check; cancelling is handled by the base
            // class.
            _cell = cell;
        }


        #endregion //Ctor

        #region Properties

        /// <summary>
        /// Returns the cell in which edit mode is being entered.
        /// </summary>
        public SpreadsheetCell Cell
        {
            get { return _cell; }
        }

        #endregion //Properties
    }
}
