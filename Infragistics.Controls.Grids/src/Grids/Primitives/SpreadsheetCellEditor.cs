/*
 * Hosts an in-place cell editor and, while the owning spreadsheet is in edit mode, intercepts edit
 * commands and keys before the embedded editor handles them. The static constructor builds a
 * lookup from routed commands to spreadsheet command types and registers preview class handlers.
 * For a mapped command that the cell edit manager does not delegate, those handlers answer
 * can-execute from the manager and run the command through the spreadsheet implementation.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Infragistics.Controls.Editors;
using Infragistics.Documents.Excel;
using Infragistics.Windows;
using Infragistics.Shared;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Represents a control that supports editing an embedded editor in an invisible spreadsheet cell.
    /// </summary>
    /// <seealso cref="Infragistics.Controls.Grids.Primitives.SpreadsheetCellEditorBase"/>
    public class SpreadsheetCellEditor : SpreadsheetCellEditorBase
    {
        #region Static Fields

        /// <summary>
        /// Maps each routed edit command to its spreadsheet command type; it is built once by the
        /// static constructor and shared by all instances.
        /// </summary>
        private static Dictionary<ICommand, SpreadsheetCommandType> _redirectedCommands;

        #endregion Static Fields

        #region Constructor

        static SpreadsheetCellEditor()
        {
            _redirectedCommands = CreateRedirectedCommands();
            // Class handlers on the tunnelling preview events run before the hosted editor sees
            // the command, so the spreadsheet gets the first chance at mapped commands.
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditor), CommandManager.PreviewExecutedEvent, new ExecutedRoutedEventHandler((o, e) => { ((SpreadsheetCellEditor)o).OnPreviewExecuteCommand(e); }));
            EventManager.RegisterClassHandler(typeof(SpreadsheetCellEditor), CommandManager.PreviewCanExecuteEvent, new CanExecuteRoutedEventHandler((o, e) => { ((SpreadsheetCellEditor)o).OnPreviewCanExecuteCommand(e); }));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadsheetCellEditor"/> class.
        /// </summary>
        public SpreadsheetCellEditor() : base()
        {
        }

        #endregion // Constructor

        #region EditorType
        internal override SpreadsheetCellEditorType EditorType
        {
            get { return SpreadsheetCellEditorType.InPlaceEditor; }
        }
		#endregion // EditorType

        #region OnKeyDown

        /// <summary>
        /// <see cref="FrameworkElement.OnKeyDown"/>
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Keys go to the spreadsheet only when base processing left them unhandled and the
            // spreadsheet reports that it is in edit mode.
            if (!e.Handled && this.Spreadsheet != null && this.Spreadsheet.IsInEditMode)
                this.Spreadsheet.ProcessKeyDown(e);
        }
        #endregion // OnKeyDown

        #region Private Methods

        #region CreateRedirectedCommands

        private static Dictionary<ICommand, SpreadsheetCommandType> CreateRedirectedCommands()
        {
            Dictionary<ICommand, SpreadsheetCommandType> editCommands = new Dictionary<ICommand, SpreadsheetCommandType>();
            var edtManager = Infragistics.Controls.Grids.Core.WpfSpreadsheetCellEditManager.CreateEditCommandMap();
            foreach (KeyValuePair<Infragistics.Controls.Grids.Core.SpreadsheetCommandType, RoutedCommand> pair in edtManager)
            {
                // The map is reversed so that lookups go from the RoutedCommand raised in the
                // editor to its command type. If two types share a RoutedCommand, the later one
                // overwrites the earlier.
                editCommands[pair.Value] = (SpreadsheetCommandType)pair.Key;
            }
            return editCommands;
        }

        #endregion // CreateRedirectedCommands

        #region OnPreviewCanExecuteCommand

        private void OnPreviewCanExecuteCommand(CanExecuteRoutedEventArgs e)
        {
            XamSpreadsheet spreadsheet = this.Spreadsheet;
            SpreadsheetCommandType commandType;
            if (null != spreadsheet && 
                spreadsheet.IsInEditMode && 
                _redirectedCommands.TryGetValue(e.Command, out commandType))
            {
                // When the edit manager delegates can-execute for this command, the event is left
                // unhandled so normal routing decides; otherwise the manager's answer is final.
                if (!spreadsheet.CellEditManager.IsDelegatingCanExecute((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)commandType))
                {
                    e.Handled = true;
                    e.CanExecute = spreadsheet.CellEditManager.CanExecuteCommand((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)commandType);
                }
            }
        }

        #endregion // OnPreviewCanExecuteCommand

        #region OnPreviewExecuteCommand

        private void OnPreviewExecuteCommand(ExecutedRoutedEventArgs e)
        {
            XamSpreadsheet spreadsheet = this.Spreadsheet;
            SpreadsheetCommandType commandType;
            if (null != spreadsheet && spreadsheet.IsInEditMode &&
                _redirectedCommands.TryGetValue(e.Command, out commandType) &&
                !spreadsheet.CellEditManager.IsDelegatingExecute((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)commandType))
            {
                // Handled is set only when ExecuteCommand reports success, so a command that
                // returns false keeps routing to the editor.
                if (spreadsheet.Implementation.ExecuteCommand((Infragistics.Controls.Grids.Core.SpreadsheetCommandType)commandType, null, this))
                    e.Handled = true;
            }
        }

        #endregion // OnPreviewExecuteCommand

        #endregion Private Methods

    }

}
