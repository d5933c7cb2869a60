using System;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Returns information about a particular row or column header.
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Grids.Core.SpreadsheetHitTestResult"/>
    /// <seealso cref="Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult"/>
    internal class SpreadsheetHeaderHitTestResult : SpreadsheetHitTestResult
    {
        #region Members

        /// <summary>
        /// Whether this is a row or a column index depends on the scroll region's orientation.
        /// </summary>
        private int _index;
        private SpreadsheetScrollRegion _scrollRegion;

        #endregion //Members

        #region Ctor

		/// <summary>
		/// Sends an empty property name so the new wrapper refreshes every property at once.
		/// </summary>
		internal override Infragistics.Controls.Grids.SpreadsheetHitTestResult CreateExternalObject()
		{
			Controls.Grids.SpreadsheetHeaderHitTestResult externalObject = new Controls.Grids.SpreadsheetHeaderHitTestResult(this);
			externalObject.OnImplementation_PropertyChanged(string.Empty);
			return externalObject;
		}

        internal SpreadsheetHeaderHitTestResult(int index, SpreadsheetScrollRegion scrollRegion)
        {
            // The scroll region must not be null, while the index is stored without a range check.
            CoreUtilities.ValidateNotNull(scrollRegion, "scrollRegion");

            _index = index;
            _scrollRegion = scrollRegion;
        }
        #endregion //Ctor

        #region Properties

        /// <summary>
        /// Returns the row or column identifier of the hit header
        /// </summary>
        public int Index { get { return _index; } }

        /// <summary>
        /// Returns the <see cref="SpreadsheetScrollRegion"/> that contains the header.
        /// </summary>
        public SpreadsheetScrollRegion ScrollRegion { get { return _scrollRegion; } }

        #endregion //Properties
    }
}
