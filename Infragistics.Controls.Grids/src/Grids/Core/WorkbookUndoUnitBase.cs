#region Using directives

using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel;
using Infragistics.Undo;

#endregion // Using directives

namespace Infragistics.Controls.Grids.Core
{
    #region WorkbookUndoUnitBase Class

    /// <summary>
    /// An undoable action for changes in <see cref="Workbook"/> or its members.
    /// </summary>
    internal abstract class WorkbookUndoUnitBase : UndoUnit, IWorksheetUndoUnit
    {
        #region Constructor

        /// <summary>
        /// Initializes the <see cref="WorkbookUndoUnitBase"/>
        /// </summary>
        protected WorkbookUndoUnitBase()
        {
        }

        #endregion //Constructor

        #region IWorksheetUndoUnit Members

        /// <summary>
        /// Gets which <see cref="Sheet"/> the operation affected.
        /// </summary>
        /// <seealso cref="IWorksheetUndoUnit"/>
        public abstract Sheet Sheet { get;	}

        #endregion //IWorksheetUndoUnit Members
    } 

    #endregion //WorkbookUndoUnitBase class
}
