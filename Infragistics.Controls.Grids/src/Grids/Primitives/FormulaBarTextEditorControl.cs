using System.Windows;
using System.Windows.Controls;
using Infragistics.Documents.Excel;
using Infragistics.Controls.Grids.Core;
using System.Windows.Input;
using System.Windows.Documents;


namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Control used as the FormulaEditor element for the <see cref="FormulaBarControl"/> control.
    /// Acts as the in-place cell editor while an edit operation is on a cell.
    /// </summary>
    public class FormulaBarTextEditorControl : SpreadsheetCellEditorBase
    {
        #region Private Members
        private bool _embeddedScrollViewerInitializationComplete;
        #endregion // Private Members

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <see cref="FormulaBarTextEditorControl"/>
        /// </summary>
        public FormulaBarTextEditorControl()
            : base()
        {
        }
        #endregion // Constructor

        #region Static Constructor

        static FormulaBarTextEditorControl()
        {
			// Executed commands are forwarded to the spreadsheet's in-place cell editor. The event
			// is marked handled only if that editor reports it handled them.
			var executedHandler = new ExecutedRoutedEventHandler(delegate(object o, ExecutedRoutedEventArgs e) { var instance = (FormulaBarTextEditorControl)o; if (instance.Spreadsheet != null) { e.Handled = instance.Spreadsheet.CellEditManager.ExecuteCommandOnInPlaceEditor(e.Command, e.Parameter); } });

			var canExecuteHandler = new CanExecuteRoutedEventHandler(delegate(object o, CanExecuteRoutedEventArgs e)
				{
					var instance = (FormulaBarTextEditorControl)o;
					if (instance.Spreadsheet != null)
					{
						e.CanExecute = instance.Spreadsheet.CellEditManager.CanExecuteCommandOnInPlaceEditor(e.Command, e.Parameter);
					}
					// CanExecute is always marked handled so routing stops here. With no
					// spreadsheet attached, CanExecute stays at its default of false.
					e.Handled = true;
				});

			RoutedUICommand[] editingCommands = new RoutedUICommand[]
 			{  
				EditingCommands.AlignCenter, 
				EditingCommands.AlignJustify, 
				EditingCommands.AlignLeft, 
				EditingCommands.AlignRight, 
				EditingCommands.DecreaseFontSize, 
				EditingCommands.DecreaseIndentation, 
				EditingCommands.IncreaseFontSize, 
				EditingCommands.IncreaseIndentation, 
				EditingCommands.ToggleBold, 
				EditingCommands.ToggleBullets, 
				EditingCommands.ToggleInsert, 
				EditingCommands.ToggleItalic, 
				EditingCommands.ToggleNumbering, 
				EditingCommands.ToggleSubscript, 
				EditingCommands.ToggleSuperscript, 
				EditingCommands.ToggleUnderline 
            };
			// Class bindings apply to every instance. Formatting and clipboard or undo commands
			// thus go to the cell edit manager rather than the text box's own handling.
			foreach (RoutedUICommand command in editingCommands)
				CommandManager.RegisterClassCommandBinding(typeof(FormulaBarTextEditorControl), new CommandBinding(command, executedHandler, canExecuteHandler));

			// Copy, Cut, Paste, Undo, Redo
			RoutedUICommand[] appCommands = new RoutedUICommand[]
				{ 
					ApplicationCommands.Copy,
					ApplicationCommands.Cut,
					ApplicationCommands.Paste,
					ApplicationCommands.Redo,
					ApplicationCommands.Undo 
				};
			foreach (RoutedUICommand command in appCommands)
				CommandManager.RegisterClassCommandBinding(typeof(FormulaBarTextEditorControl), new CommandBinding(command, executedHandler, canExecuteHandler));
        }
        #endregion // Static Constructor


		#region Internal Members

		internal override SpreadsheetCellEditorType EditorType
		{
			get { return SpreadsheetCellEditorType.FormularBarEditor; }
		}

		#endregion

        #region Overrides

        #region MeasureOverride
        /// <summary>
        /// When overridden in a derived class, measures the size in layout required for child elements and determines a size for the <see cref="T:System.Windows.FrameworkElement"/> derived class.
        /// </summary>
        /// <param name="constraint">The available size that parent elements can give to child elements.</param>
        /// <returns>The size that this element determines it needs during layout, based on its calculations of child element sizes.</returns>
        protected override Size MeasureOverride(Size constraint)
        {
            // The template's ScrollViewer is found on a later measure once it exists; this is
            // configured only once.
            if (!_embeddedScrollViewerInitializationComplete)
            {
				var scrollViewer = PresentationUtilities.GetVisualDescendant<ScrollViewer>(this, null, null);
				if (null != scrollViewer)
				{
					// Horizontal scrolling is disabled so content is bound to the editor's width.
					// A vertical bar appears only when the text exceeds the visible lines.
					scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled;
					scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;

					_embeddedScrollViewerInitializationComplete = true;
				}
            }

			return base.MeasureOverride(constraint);
        }
        #endregion //MeasureOverride
        #endregion //Overrides
    }
}
