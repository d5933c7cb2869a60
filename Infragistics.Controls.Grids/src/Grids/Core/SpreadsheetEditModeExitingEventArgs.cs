using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Argument used when a cell is about to exit edit mode.
    /// </summary>
    /// <seealso cref="XamSpreadsheet.CellEditModeExiting"/>
    /// <seealso cref="XamSpreadsheet.CellEditModeEntering"/>
    /// <seealso cref="SpreadsheetEditModeEnteringEventArgs"/>
    [WpfWidget]
    [WFWidget]
    [TSWidget]
	[DontObfuscate]

    internal class SpreadsheetEditModeExitingEventArgs : CancellableEventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// Wrapper given to callers; it is null until assigned, and until then each interface
        /// request builds a new one.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetEditModeExitingEventArgs ExternalObject;

        #region Members

        private SpreadsheetCell _cell;
        private bool _canCancel;
        private bool _acceptChanges;
        private string _editText;

        #endregion //Members

        #region Ctor

		/// <summary>
		/// Sends an empty property name so the new wrapper refreshes every property at once.
		/// </summary>
		internal virtual Infragistics.Controls.Grids.SpreadsheetEditModeExitingEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetEditModeExitingEventArgs externalObject = new Controls.Grids.SpreadsheetEditModeExitingEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        /// <summary>
        /// Note that the parameters come in a different order from the fields: acceptChanges comes
        /// before canCancel.
        /// </summary>
        internal SpreadsheetEditModeExitingEventArgs(SpreadsheetCell cell, bool acceptChanges, bool canCancel, string editText)
        {
            _cell = cell;
            // CanCancel is read-only, so a handler can see whether cancelling is allowed but
            // cannot change that.
            _canCancel = canCancel;
            _acceptChanges = acceptChanges;
            _editText = editText;
        }


		#endregion //Ctor

		#region Properties

		/// <summary>
		/// Returns the cell that is about to exit edit mode.
		/// </summary>
		public SpreadsheetCell Cell
		{
			get { return _cell; }
		}

        /// <summary>
        /// Indicates if the current value should be accepted.
        /// </summary>
        /// <seealso cref="SpreadsheetEditModeExitingEventArgs.CanCancel"/>
        public bool AcceptChanges
        {
            get { return _acceptChanges; }
            // AcceptChanges is the only value a handler can change here; cell, CanCancel and
            // EditText stay as they were passed in.
            set { _acceptChanges = value; }
        }

        /// <summary>
        /// Indicates if the edit operation can be canceled.
        /// </summary>
        public bool CanCancel
        {
            get { return _canCancel; }
        }

		/// <summary>
		/// Returns the current edit text.
		/// </summary>
		public string EditText
		{
			get { return _editText; }
		}

		#endregion //Properties
	}
}
