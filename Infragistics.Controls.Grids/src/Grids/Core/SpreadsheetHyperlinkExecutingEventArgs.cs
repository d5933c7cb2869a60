using System.Runtime.CompilerServices;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Arguments for the <see cref="XamSpreadsheet.ExecutingHyperlink"/> event.
    /// </summary>
    [WpfWidget]
    [WFWidget]
    [TSWidget]
	[DontObfuscate]

    internal class SpreadsheetHyperlinkExecutingEventArgs : CancellableEventArgs, IWidgetInternalObject
    {
        /// <summary>
        /// Wrapper given to callers; it is null until assigned, and until then each interface
        /// request builds a new one.
        /// </summary>
        internal new Infragistics.Controls.Grids.SpreadsheetHyperlinkExecutingEventArgs ExternalObject;

        #region Members

        private WorksheetHyperlink _hyperlink;

        #endregion //Members

        #region Ctor

        /// <summary>
        /// Sends an empty property name so the new wrapper refreshes every property at once.
        /// </summary>
        internal virtual Infragistics.Controls.Grids.SpreadsheetHyperlinkExecutingEventArgs CreateExternalObject()
		{
			Controls.Grids.SpreadsheetHyperlinkExecutingEventArgs externalObject = new Controls.Grids.SpreadsheetHyperlinkExecutingEventArgs(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        internal SpreadsheetHyperlinkExecutingEventArgs(WorksheetHyperlink hyperlink)
        {
            // The hyperlink is stored as given with no null check, and WorkingDirectory starts out
            // null until a handler sets it.
            _hyperlink = hyperlink;
        }


        #endregion //Ctor

        #region Properties

        /// <summary>
        /// Gets the hyperlink to be executed.
        /// </summary>
        public WorksheetHyperlink Hyperlink { get { return _hyperlink; } }

        /// <summary>
        /// Gets or sets the working directory that should be used to resolve relative references.
        /// </summary>
        public string WorkingDirectory { get; set; }

        #endregion //Properties
    }
}
