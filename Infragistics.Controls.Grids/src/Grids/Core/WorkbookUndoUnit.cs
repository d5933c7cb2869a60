#region Using directives

using Infragistics.Documents.Excel.Serialization;
using Infragistics.Documents.Excel;
using Infragistics.Undo;

#endregion // Using directives

namespace Infragistics.Controls.Grids.Core
{
    #region WorkbookUndoUnit Class

    /// <summary>
    /// An undoable action for changes in <see cref="Workbook"/> or its members.
    /// </summary>
    internal class WorkbookUndoUnit<TContext, TValue> : WorkbookUndoUnitBase
        where TContext : IChangeInfoContext
    {
        #region Fields

        /// <summary>
        /// The context, old value and change info are kept so Execute can write the old value back
        /// through the same change info that recorded it.
        /// </summary>
        private TContext _context;
        private TValue _oldValue;
        private Workbook _target;
        private ChangeInfo<TContext, TValue> _changeInfo;
        private Sheet _sheet;

        #endregion //Fields

        #region Constructor

        /// <summary>
        /// Initializes a new <see cref="WorkbookUndoUnit{TContext, TValue}"/>
        /// </summary>
        internal WorkbookUndoUnit(TContext context, TValue oldValue, ChangeInfo<TContext, TValue> changeInfo)
        {
            this._context = context;
            this._oldValue = oldValue;
            this._changeInfo = changeInfo;
            // Workbook and sheet are resolved once at construction, so Target and Sheet keep
            // reporting them even if the context later changes.
            this._target = changeInfo.GetWorkbook(context);
            this._sheet = changeInfo.GetSheet(context);
        }
        #endregion //Constructor

        #region Base class overrides

        /// <summary>
        /// Executes the undo or redo action.
        /// </summary>
        /// <param name="executeInfo">Provides information about the object that is performing the execution.</param>
        protected override bool Execute(UndoExecuteContext executeInfo)
        {
            // Writing the old value goes back through the change info, which may itself record a
            // new unit for the reverse direction.
            this._changeInfo.SetValue(this._context, this._oldValue);
            // Reports that the old value was written back.
            return true;
        }

        /// <summary>
        /// Returns a string describing the undo action of this object to be shown in the Undo drop-down list.
        /// </summary>
        /// <param name="itemType">Specifies a value that identifies the type of item for which a description is being returned.</param>
        /// <param name="detailed">A boolean indicating whether a detailed description or a short description should be returned. Detailed descriptions can be very verbose.</param>
        public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
        {
            // The description is built from the change type and name only; the old value does not
            // appear in it.
            return SpreadsheetUtilities.GetChangeDescription(SpreadsheetUtilities.GetSpreadsheet(this._target), this._changeInfo.ChangeType, this._changeInfo.Name);
        }

        /// <summary>
        /// Gets an object that should be associated with the undoable action.
        /// </summary>
		public override object Target
		{
			get
			{
				return this._target;
			}
		}
        #endregion  //Base class overrides

        #region IWorksheetUndoUnit Members

        /// <summary>
        /// Gets which <see cref="Sheet"/> the operation affected.
        /// </summary>
        /// <seealso cref="IWorksheetUndoUnit"/>
        public override Sheet Sheet
        {
            get { return this._sheet; }
        }

        #endregion //IWorksheetUndoUnit Members
    } 

    #endregion //WorkbookUndoUnit class
}
