/*
 * Abstract base for hit-test results; each subclass supplies its own public wrapper through
 * CreateExternalObject, and the interface getter uses the ExternalObject field when it is set,
 * otherwise a newly created wrapper.
 */
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Base class for hit test results
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Grids.Core.SpreadsheetCellHitTestResult"/>
    /// <seealso cref="Infragistics.Controls.Grids.Core.SpreadsheetHeaderHitTestResult"/>
    [WpfWidget]
	[WFWidget]

	internal abstract class SpreadsheetHitTestResult : IWidgetInternalObject
    {
        #region Members

        internal new Infragistics.Controls.Grids.SpreadsheetHitTestResult ExternalObject;

        #endregion //Members

		internal abstract Infragistics.Controls.Grids.SpreadsheetHitTestResult CreateExternalObject();

		object IWidgetInternalObject.ExternalObject { get { return ExternalObject ?? CreateExternalObject(); } }

        #region Ctor

        /// <summary>
        /// The internal constructor limits subclassing to code that can see internal members.
        /// </summary>
        internal SpreadsheetHitTestResult()
        {
        }
        #endregion //Ctor
    }
}
