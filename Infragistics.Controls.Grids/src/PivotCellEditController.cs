/*
 * Runs in-place editing of pivot grid data cells, with one shared edit session for every
 * registered grid. A cell click checks the grid's edit settings and the measure behind the cell,
 * then enters edit mode. Entering edit mode raises CellEnterEdit, whose handler may supply a
 * custom editor, and attaches that editor or the shared text box to the cell's control. Enter
 * commits through ApplyChanges and ProcessUserEdit: CellEditing is raised, the text is parsed
 * against the old cell value's type, a new cell is written into the result and CellEdited is
 * raised. Escape, or focus leaving the grid, exits edit mode without writing. All state is static:
 * the current cell, the single text editor, the custom editor and a validity flag that GetObject
 * sets and ProcessUserEdit reads.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;
using System.Linq;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Grids
{
    internal static class PivotCellEditController
    {
        #region Properties
        /// <summary>
        /// The cell now in edit mode, or null. ChangeEditCell sets it, and it is cleared when focus
        /// is lost without a root visual or when a click lands on a non-editable cell.
        /// </summary>
        internal static PivotCell CurrentEditCell { get; set; }
        /// <summary>
        /// Created once in the static constructor and reused for every edit, which is why
        /// ProcessUserEdit clears its Text binding after each commit.
        /// </summary>
        internal static TextBox TextEditor { get; set; }
        /// <summary>
        /// Editor supplied by a CellEnterEdit handler for the current session; null while the
        /// shared text editor is in use. DettachEditor unhooks its handlers and resets it to null.
        /// </summary>
        internal static Control CustomEditor { get; set; }
        #region "Private Properties"
        /// <summary>
        /// Set by GetObject while parsing the edited text. ProcessUserEdit reads it right after
        /// that call and resets it once the value is written.
        /// </summary>
        private static bool _isValidValue = false;
        #endregion //"Private Properties"
        #endregion //Properties

        #region Constructor
        /// <summary>
        /// Handlers are hooked once here for the shared text editor's whole lifetime; custom
        /// editors get the same handlers per session in ChangeEditCell.
        /// </summary>
        static PivotCellEditController()
        {
            TextEditor = new PivotEditControl();
            TextEditor.Loaded += new RoutedEventHandler(TextEditor_Loaded);
            TextEditor.KeyDown += new KeyEventHandler(TextEditor_KeyDown);
            TextEditor.LostFocus += new RoutedEventHandler(TextEditor_LostFocus);
        }
        #endregion //Constructor

        #region Methods

        #region Internal Methods

        #region RegisterGrid
        /// <summary>
        /// After this, clicks on the grid's cells start or end edit sessions through
        /// Grid_CellClicked.
        /// </summary>
        internal static void RegisterGrid(XamPivotGrid grid)
        {
            grid.CellClicked += new EventHandler<PivotCellClickedEventArgs>(Grid_CellClicked);
        }
        #endregion //RegisterGrid

        #region UnregisterGrid
        /// <summary>
        /// Removing a newly created delegate works because delegates to the same static method
        /// compare equal.
        /// </summary>
        internal static void UnregisterGrid(XamPivotGrid grid)
        {
            grid.CellClicked -= new EventHandler<PivotCellClickedEventArgs>(Grid_CellClicked);
        }
        #endregion //UnregisterGrid

        #region ProcessUserEdit
        /// <summary>
        /// Returns true only when a CellEditing handler returns true and force is false, so the
        /// caller stays in edit mode. Returns false when there is no edit cell or its indices are
        /// gone. Otherwise it writes the value if it parses and returns false.
        /// </summary>
        internal static bool ProcessUserEdit(XamPivotGrid pivotGrid, bool force = false)
        {
            if (CurrentEditCell == null)
                return false;
            // These positions in the grid's data column and row collections serve as coordinates
            // into Result.Cells and into the axis tuples; a cell no longer in either collection
            // aborts the edit.
            int columnIndex = pivotGrid.DataColumns.IndexOf(CurrentEditCell.DataColumn);
			int rowIndex = pivotGrid.DataRows.IndexOf(CurrentEditCell.DataRow);
			if (columnIndex < 0 || rowIndex < 0)
				return false;

            int measureListIndex = 0;
            if (pivotGrid.DataSource.Measures.Count < 0)
                return false;
            // With several measures, MeasureListIndex is the position of the measure member within
            // each axis tuple. With one measure the index stays 0 and is not used, because
            // GetTupleMeasures then takes measures[0].
            if (pivotGrid.DataSource.Measures.Count > 1)
            {
                measureListIndex = (pivotGrid.DataSource as DataSourceBase).MeasureListIndex;
            }

            // The measure is read from the column tuple when measures lie on columns, otherwise
            // from the row tuple.
            IMeasure measure = (IMeasure)(pivotGrid.DataSource.MeasureListLocation == MeasureListLocation.Columns
                ? GetTupleMeasures(pivotGrid.DataSource.Result.ColumnAxis.Tuples[columnIndex], pivotGrid.DataSource.Measures, measureListIndex)
                : GetTupleMeasures(pivotGrid.DataSource.Result.RowAxis.Tuples[rowIndex], pivotGrid.DataSource.Measures, measureListIndex));
			
			IPivotEditor edit;
            // The custom editor takes precedence; whichever editor is chosen must implement
            // IPivotEditor to supply Value.
            if (CustomEditor == null)
            {
                edit = TextEditor as IPivotEditor;
            }
            else
            {
                edit = CustomEditor as IPivotEditor;
            }

            // A custom Control that does not implement IPivotEditor ends the commit here with an
            // exception, before any event is raised.
            if (edit == null)
            {
                throw new InvalidOperationException("The submitted editor does not implement IPivotEditor interface.");
            }
            PivotCellEditingEventArgs eventArgs = new PivotCellEditingEventArgs
            {
                Cell = CurrentEditCell,
                ColumnIndex = columnIndex,
                RowIndex = rowIndex,
                EditedValue = edit.Value,
                Measure = (IMeasure)measure,
                Editor = TextEditor,
                CustomEditor = CustomEditor
            };
            // Adding events for cell editing
            // Change the value based on new data if it is set.
            if (pivotGrid.OnCellEditing(eventArgs)) // if impelemented from client and returns true then return
            {
                // if the changes are not updated even if we cancelling the eventArg then
                // this will force to update it
                if (force == false)
                {
                    // The handler claimed the edit, so nothing is written, CellEdited is not
                    // raised and the editor stays attached.
                    return true;
                }
            }

            string formatString = string.Empty;
            object value1 = edit.Value;

            // Preset to true so that when the existing cell is null, the raw editor value is
            // written unchanged with an empty format string.
            _isValidValue = true;
            if ((pivotGrid.DataSource.Result.Cells[rowIndex, columnIndex]) != null)
            {
                formatString = pivotGrid.DataSource.Result.Cells[rowIndex, columnIndex].DisplayFormat;
                // Parses against the old value's type. For example, an old int 5 with text "12"
                // gives int 12, while text "abc" clears the flag and leaves the cell untouched. A
                // null editor value is parsed as an empty string.
                value1 = GetObject((edit.Value == null) ? string.Empty : edit.Value.ToString(), pivotGrid.DataSource.Result.Cells[rowIndex, columnIndex].Value);
            }

            // Adding events for cell editing
            // Change the value based on new data if it is set.
            if (_isValidValue) // set the edit value only if it is valid
            {
                // A new Cell replaces the result entry instead of changing the old one, keeping
                // the old display format. The same model is assigned to the visual cell so its
                // display follows the new value.
                ICell cellModel = new Cell(value1, null, formatString);
                pivotGrid.DataSource.Result.Cells[rowIndex, columnIndex] = cellModel;
                CurrentEditCell.Data = cellModel;
                _isValidValue = false;
            }
            // CellEdited is raised even when parsing failed and nothing was written.
            pivotGrid.OnCellEdited(new PivotCellEditedEventArgs
            {
                Cell = CurrentEditCell,
                ColumnIndex = columnIndex,
                RowIndex = rowIndex,
                EditedValue = edit.Value,
                Measure = (IMeasure)measure
            });
            // clear out the binding for TextEditor so that multiple edits are applied correctly as we do not recreate the editor instance
            BindingOperations.ClearBinding(TextEditor, TextBlock.TextProperty);
            // False tells ApplyChanges to leave edit mode.
            return false;
        }
        #endregion //ProcessUserEdit

        #region IsObjectFromPivotGrid
        /// <summary>
        /// Walks up from the event source through visual parents, falling back to the logical
        /// Parent where there is no visual parent. Returns true as soon as root is reached; a null
        /// or non-DependencyObject source gives false.
        /// </summary>
        internal static bool IsObjectFromPivotGrid(DependencyObject root, object originalSource)
        {
            DependencyObject d = originalSource as DependencyObject;
            while (d != null)
            {
                if (d == root)
                    return true;
                DependencyObject parent = VisualTreeHelper.GetParent(d);
                if (parent == null)
                {
                    FrameworkElement fe = d as FrameworkElement;
                    if (fe != null)
                    {
                        parent = fe.Parent;
                    }
                }
                d = parent;
            }
            return false;
        }
        #endregion //IsObjectFromPivotGrid

        #region ShouldGoInEditMode
        /// <summary>
        /// Editing is allowed only when AllowCellEdit is on, there is at least one measure, and the
        /// cell's measure appears in EditableMeasures by unique name. A null cell gives false.
        /// </summary>
        internal static bool ShouldGoInEditMode(PivotCell pivotCell)
        {
            if (pivotCell != null)
            {
                if (!pivotCell.Grid.EditSettings.AllowCellEdit)
                    return false;
                IOlapViewModel dataSource = pivotCell.Grid.DataSource;
                if (dataSource.Measures.Count < 1)
                    return false;

                // With a single measure there is no tuple lookup; only that measure's unique name
                // is compared.
                if (dataSource.Measures.Count == 1)
                {
                    return pivotCell.Grid.EditSettings.EditableMeasures.Count > 0 &&
                        pivotCell.Grid.EditSettings.EditableMeasures.Any((measure) => { return measure.UniqueName == ((IMeasureViewModel)dataSource.Measures[0]).Measure.UniqueName; });
                }
                // Here the axis indices come from the data column and row objects themselves.
                int measureListIndex = dataSource.MeasureListIndex;
                int columnIndex = pivotCell.DataColumn.Index;
                int rowIndex = pivotCell.DataRow.Index;
                if (dataSource.MeasureListViewModel.MeasureListLocation == MeasureListLocation.Columns)
                {
                    return IsMeasureEditable(dataSource.Result.ColumnAxis.Tuples[columnIndex], measureListIndex, pivotCell.Grid.EditSettings.EditableMeasures);
                }
                return IsMeasureEditable(dataSource.Result.RowAxis.Tuples[rowIndex], measureListIndex, pivotCell.Grid.EditSettings.EditableMeasures);
            }
            return false;
        }
        #endregion //ShouldGoInEditMode

        #region ChangeEditCell
        internal static void ChangeEditCell(PivotCell pivotCell)
        {
            ChangeEditCell(pivotCell, pivotCell);
        }
        #endregion //ChangeEditCell

        #region ChangeEditCell
        /// <summary>
        /// pivotCell is the cell to edit, or null to leave edit mode; newActiveCell becomes the
        /// grid's ActiveCell. Any previous session is torn down first.
        /// </summary>
        internal static void ChangeEditCell(PivotCell pivotCell, PivotCell newActiveCell)
        {
            // Teardown comes first so the previous custom editor is unhooked and cleared before a
            // new CellEnterEdit handler can supply one.
            if (CurrentEditCell != null)
            {
                CurrentEditCell.IsEditing = false;
                if (CurrentEditCell.Control != null)
                {
                    DettachEditor();
                }
            }
            XamPivotGrid pivotGrid = null;
            if (pivotCell != null)
            {
                pivotGrid = pivotCell.Grid;

                int columnIndex = pivotGrid.DataColumns.IndexOf(pivotCell.DataColumn);
				int rowIndex = pivotGrid.DataRows.IndexOf(pivotCell.DataRow);
				// A cell that is no longer in the data collections returns here, without attaching
				// an editor or changing the active cell.
				if (columnIndex < 0 || rowIndex < 0)
					return;

                int measureListIndex = 0;
                if (pivotGrid.DataSource.Measures.Count < 0)
                    return;
                if (pivotGrid.DataSource.Measures.Count > 1)
                {
                    measureListIndex = (pivotGrid.DataSource as DataSourceBase).MeasureListIndex;
                }

                IMeasure measure = (IMeasure)(pivotGrid.DataSource.MeasureListLocation == MeasureListLocation.Columns 
                    ? GetTupleMeasures(pivotGrid.DataSource.Result.ColumnAxis.Tuples[columnIndex], pivotGrid.DataSource.Measures, measureListIndex) 
                    : GetTupleMeasures(pivotGrid.DataSource.Result.RowAxis.Tuples[rowIndex], pivotGrid.DataSource.Measures, measureListIndex));
                // A CellEnterEdit handler can set CustomEditor on these arguments to replace the
                // text editor for this session.
                PivotCellEnterEditEventArgs eventArgs = new PivotCellEnterEditEventArgs
                {
                    Cell = pivotCell,
                    ColumnIndex = columnIndex,
                    RowIndex = rowIndex,
                    Measure = (IMeasure)measure
                };
                // Adding events for cell editing
                pivotGrid.OnCellEnterEdit(eventArgs);
                pivotCell.IsEditing = true;
                // The shared text editor takes the grid's EditorStyle on every entry, because one
                // instance serves every grid.
                if (eventArgs.CustomEditor == null)
                {
                    // Change the text editing logic to also respect the Editor Style.
                    TextEditor.Style = pivotCell.Grid.EditorStyle;
                    ((PivotCellControl)pivotCell.Control).AttachEditor(TextEditor);
                }
                else
                {
                    CustomEditor = eventArgs.CustomEditor;
                    // These are the same handlers the text editor uses; DettachEditor removes them
                    // when the session ends.
                    CustomEditor.LostFocus += new RoutedEventHandler(TextEditor_LostFocus);
                    CustomEditor.KeyDown += new KeyEventHandler(TextEditor_KeyDown);
                    CustomEditor.Loaded += new RoutedEventHandler(TextEditor_Loaded);
                    ((PivotCellControl)pivotCell.Control).AttachEditor(eventArgs.CustomEditor);
                }
            }
            // Null when leaving edit mode.
            CurrentEditCell = pivotCell;
            // When leaving edit mode, the grid comes from newActiveCell, so the previously edited
            // cell stays active.
            if (newActiveCell != null)
            {
                pivotGrid = newActiveCell.Grid;
            }
            if (pivotGrid != null)
            {
                pivotGrid.ActiveCell = newActiveCell;
            }
        }
        #endregion //ChangeEditCell

        #endregion //Internal Methods

        #region "Private Methods"
        #region "GetObject"
        /// <summary>
        /// Converts text to the runtime type of value1, the existing cell value. A null old value
        /// returns the text as a valid string, and any other type clears the flag. Boxed values
        /// never report a nullable type, so the int branch also covers int?.
        /// </summary>
        private static object GetObject(string text, object value1)
        {
            _isValidValue = true;
            if (value1 == null)
                return text;
            Type type = value1.GetType();
            if (type == typeof(int) || type == typeof(int?))
            {
                int result = 0;
                if (Int32.TryParse(text, out result))
                {
                    return result;
                }
                _isValidValue = false; // wrong format for the value we entered, return old value
                // This 0 has no effect on the cell, because ProcessUserEdit writes nothing while
                // the flag is false.
                return 0;
            }
            else if (type == typeof(long) || type == typeof(long?))
            {
                long result = 0;
                if (Int64.TryParse(text, out result))
                {
                    return result;
                }
                _isValidValue = false; // wrong format for the value we entered, return old value
                return 0;
            }
            else if (type == typeof(double) || type == typeof(double?))
            {
                double result = 0;
                if (Double.TryParse(text, out result))
                {
                    return result;
                }
                _isValidValue = false; // wrong format for the value we entered, return old value
                return 0;
            }
            else if (type == typeof(float) || type == typeof(float?))
            {
                float result = 0;
                if (float.TryParse(text, out result))
                {
                    return result;
                }
                _isValidValue = false; // wrong format for the value we entered, return old value
                return 0;
            }
            else if (type == typeof(decimal) || type == typeof(decimal?))
            {
                decimal result = 0;
                if (decimal.TryParse(text, out result))
                {
                    return result;
                }
                _isValidValue = false; // wrong format for the value we entered, return old value
                return 0;
            }
            _isValidValue = false; // wrong format for the value we entered, return old value
            return 0;
        }
        #endregion //GetObject

        #region TextEditor_Loaded
        /// <summary>
        /// Focuses the editor once it is in the tree; the text editor's content is selected so that
        /// typing replaces it.
        /// </summary>
        private static void TextEditor_Loaded(object sender, RoutedEventArgs e)
        {
            if (CustomEditor != null)
            {
                CustomEditor.Focus();
            }
            else
            {
                TextEditor.Focus();
                TextEditor.SelectAll();
            }
        }
        #endregion //TextEditor_Loaded

        #region TextEditor_LostFocus
        /// <summary>
        /// Edit mode is left only when focus moves outside the grid. Without a root visual, the
        /// session is ended directly, without changing the active cell.
        /// </summary>
        private static void TextEditor_LostFocus(object sender, RoutedEventArgs e)
        {
            if (CurrentEditCell == null || CurrentEditCell.Grid == null)
                return;
            DependencyObject focusedElement = null;
            UIElement rootVisual = PlatformProxy.GetRootVisual(CurrentEditCell.Grid);

            if (rootVisual != null)
            {
                focusedElement = FocusManager.GetFocusedElement(rootVisual) as DependencyObject;
            }
            else
            {
                if (CurrentEditCell != null)
                {
                    CurrentEditCell.IsEditing = false;
                    if (CurrentEditCell.Control != null)
                    {
                        DettachEditor();
                    }
                    CurrentEditCell = null;
                }
                return;
            }
            // Leaves edit mode without writing the pending text and keeps the cell active.
            if (!IsObjectFromPivotGrid(CurrentEditCell.Grid, focusedElement))
            {
                ChangeEditCell(null, CurrentEditCell); // exiting edit mode
            }
        }
        #endregion //TextEditor_LostFocus

        #region TextEditor_KeyDown
        /// <summary>
        /// Shared by the text editor and custom editors: Enter commits without force, Escape
        /// discards, and all other keys pass through.
        /// </summary>
        private static void TextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (CurrentEditCell == null)
                return;
            switch (e.Key)
            {
                case Key.Enter:
                    ApplyChanges(false);
                    e.Handled = true;
                    break;
                case Key.Escape:
                    CancelChanges();
                    e.Handled = true;
                    break;
            }
        }
        #endregion //TextEditor_KeyDown

        #region ApplyChanges
        /// <summary>
        /// Returns true when the edit was committed and edit mode was left. Returns false when
        /// there is no session or when a CellEditing handler held the edit.
        /// </summary>
        internal static bool ApplyChanges(bool force)
        {
            PivotCell editCell = CurrentEditCell;
            if (editCell == null)
                return false;
            if (ProcessUserEdit(CurrentEditCell.Grid, force))
            {
                return false;
            }
            ChangeEditCell(null, editCell); // exiting edit mode
            return true;
        }
        #endregion //ApplyChanges

        #region CancelChanges
        /// <summary>
        /// Ends the session without writing and keeps the cell active.
        /// </summary>
        internal static void CancelChanges()
        {
            ChangeEditCell(null, CurrentEditCell); // exiting edit mode
        }
        #endregion //CancelChanges

        #region Grid_CellClicked
        /// <summary>
        /// A click on an editable cell starts editing it; any other click ends the session without
        /// saving and without changing the active cell.
        /// </summary>
        private static void Grid_CellClicked(object sender, PivotCellClickedEventArgs e)
        {
            if (ShouldGoInEditMode(e.Cell))
            {
                ChangeEditCell(e.Cell);
            }
            else
            {
                // end editing
                if (CurrentEditCell != null)
                {
                    CurrentEditCell.IsEditing = false;
                    if (CurrentEditCell.Control != null)
                    {
                        DettachEditor();
                    }
                    CurrentEditCell = null;
                }
            }
        }
        #endregion //Grid_CellClicked

        #region DettachEditor
        /// <summary>
        /// Callers first check that CurrentEditCell and its Control are non-null. Only the custom
        /// editor's handlers are removed, because the text editor keeps its handlers for its whole
        /// lifetime.
        /// </summary>
        private static void DettachEditor()
        {
            ((PivotCellControl)CurrentEditCell.Control).DettachEditor();
            if (CustomEditor != null)
            {
                CustomEditor.KeyDown -= new KeyEventHandler(TextEditor_KeyDown);
                CustomEditor.Loaded -= new RoutedEventHandler(TextEditor_Loaded);
                CustomEditor.LostFocus -= new RoutedEventHandler(TextEditor_LostFocus);
                CustomEditor = null;
            }
        }
        #endregion //DettachEditor

        #region GetTupleMeasures
        /// <summary>
        /// With more than one measure, matches the tuple member at measureListIndex to a measure by
        /// unique name and returns null if none matches. With one measure, returns measures[0]'s
        /// measure without reading the tuple.
        /// </summary>
        private static IMeasure GetTupleMeasures(ITuple axisTuple, AreaItemsCollection measures, int measureListIndex)
        {
            IMeasure measure = null;
            if (measures.Count > 1)
            {
                var measureName = axisTuple.Members[measureListIndex].UniqueName;
                foreach (IMeasureViewModel mes in measures)
                {
                    if (measureName.Equals(mes.Measure.UniqueName))
                    {
                        measure = mes.Measure;
                        break;
                    }
                }
            }
            else
            {
                measure = ((IMeasureViewModel)measures[0]).Measure;
            }
            return measure;
        }
        #endregion //GetTupleMeasures

        #region IsMeasureEditable
        /// <summary>
        /// True when the tuple member at measureListIndex has a unique name found in
        /// editableMeasures; an empty list gives false.
        /// </summary>
        private static bool IsMeasureEditable(ITuple axisTuple, int measureListIndex, Collection<IMeasure> editableMeasures)
        {
            if (editableMeasures.Count > 0)
            {
                var measureName = axisTuple.Members[measureListIndex].UniqueName;
                return editableMeasures.Any((measure) => { return measureName.Equals(measure.UniqueName); });
            }
            return false;
        }
        #endregion //IsMeasureEditable

        #endregion //"Private Methods"

        #endregion Methods
    }
}
