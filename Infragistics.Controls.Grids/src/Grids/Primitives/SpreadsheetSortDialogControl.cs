/*
 * Hosts the multi-level sort dialog. The internal constructor converts the given
 * SortDialogViewModel into its SpreadsheetSortDialogViewModel wrapper and makes that the
 * DataContext, so the template binds straight to the view model. Eight routed commands are bound
 * once per class to two static handlers. CanExecute enables Copy, Delete, Move Up and Move Down
 * from the view model's flags, and Execute sends each command to a small method that edits the
 * level list or runs the dialog. Applying sorts inside the spreadsheet's undo wrapper, then either
 * closes the ToolWindow or selects the failing level and shows its error.
 */
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Controls.Grids.Dialogs;
using Infragistics.Windows.Controls;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;
using System.Collections.Generic;
using System.Windows.Media;
using Infragistics.Controls.Grids.Core;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Only the internal constructor sets the spreadsheet and view model; with the public
	/// constructor, the four view-model-gated commands report disabled.
	/// </summary>
	public class SpreadsheetSortDialogControl : Control
	{
		#region Constants

		/// <summary>
		/// Each command is bound at class level, so buttons in the template raise it and it routes
		/// up to this control.
		/// </summary>
		public static readonly RoutedCommand AddLevelCommand;
		public static readonly RoutedCommand ApplySortCommand;
		public static readonly RoutedCommand CancelCommand;
		public static readonly RoutedCommand CopyLevelCommand;
		public static readonly RoutedCommand DeleteLevelCommand;
		public static readonly RoutedCommand MoveDownCommand;
		public static readonly RoutedCommand MoveUpCommand;
		/// <summary>
		/// Opens the sort options window modally on top of this dialog.
		/// </summary>
		public static readonly RoutedCommand ShowOptionsDialogCommand;

		#endregion Constants

		#region Members

		/// <summary>
		/// Used only for the undo wrapper around ApplySort.
		/// </summary>
		private XamSpreadsheet spreadsheet;
		/// <summary>
		/// Wrapper view model whose Implementation holds the sort conditions and the active row;
		/// the options dialog is built over the same Implementation.
		/// </summary>
		private SpreadsheetSortDialogViewModel sortDialogViewModel;

		#endregion Members

		#region Constructors

		static SpreadsheetSortDialogControl()
		{
			AddLevelCommand = new RoutedCommand("AddLevelCommand", typeof(SpreadsheetSortDialogControl));
			ApplySortCommand = new RoutedCommand("ApplySortCommand", typeof(SpreadsheetSortDialogControl));
			CancelCommand = new RoutedCommand("CancelCommand", typeof(SpreadsheetSortDialogControl));
			CopyLevelCommand = new RoutedCommand("CopyLevelCommand", typeof(SpreadsheetSortDialogControl));
			DeleteLevelCommand = new RoutedCommand("DeleteLevelCommand", typeof(SpreadsheetSortDialogControl));
			MoveDownCommand = new RoutedCommand("MoveDownCommand", typeof(SpreadsheetSortDialogControl));
			MoveUpCommand = new RoutedCommand("MoveUpCommand", typeof(SpreadsheetSortDialogControl));
			ShowOptionsDialogCommand = new RoutedCommand("ShowOptionsDialogCommand", typeof(SpreadsheetSortDialogControl));

			// Registered without a default, so TitleDescription is null until bound or set.
			TitleDescriptionProperty = DependencyProperty.Register("TitleDescription", typeof(string), typeof(SpreadsheetSortDialogControl), new FrameworkPropertyMetadata());

			FocusableProperty.OverrideMetadata(typeof(SpreadsheetSortDialogControl), new FrameworkPropertyMetadata(false));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetSortDialogControl), new FrameworkPropertyMetadata(typeof(SpreadsheetSortDialogControl)));

			// All eight commands share one handler pair. Adding a command means adding it here, in
			// CanExecuteCommandHandler and in ExecuteCommandImpl.
			RoutedCommand[] commands = new RoutedCommand[]
			{
				AddLevelCommand,
				ApplySortCommand,
				CancelCommand,
				CopyLevelCommand,
				DeleteLevelCommand,
				MoveDownCommand,
				MoveUpCommand,
				ShowOptionsDialogCommand
			};

			foreach (RoutedCommand command in commands)
			{
				CommandBinding commandBinding = new CommandBinding(command, ExecuteCommandHandler, CanExecuteCommandHandler);
				CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetSortDialogControl), commandBinding);
			}
		}

		[Browsable(false)]
		public SpreadsheetSortDialogControl()
		{
		}

		internal SpreadsheetSortDialogControl(XamSpreadsheet spreadsheet, SortDialogViewModel sortDialogViewModel)
		{
			this.spreadsheet = spreadsheet;
			// ToExternalObject maps the SortDialogViewModel to its SpreadsheetSortDialogViewModel
			// counterpart; the cast throws InvalidCastException if the returned object has another
			// type.
			this.sortDialogViewModel = (SpreadsheetSortDialogViewModel)WidgetUtilities.ToExternalObject(sortDialogViewModel);

			// Unlike the filter dialog, the DataContext is the view model, not the control.
			this.DataContext = this.sortDialogViewModel;
		}

		#endregion Constructors

		#region Methods

        #region Private

        /// <summary>
        /// Collects the DataGridRow containers present under the rows presenter of the
        /// grdSortConditions grid and orders them top to bottom by vertical offset. For example,
        /// rows at Y 40, 0 and 20 come back as 0, 20, 40. Only rows that exist as visual children
        /// are returned, so the list can be shorter than the number of sort levels.
        /// </summary>
        private List<DataGridRow> GetSortCriteriaRows()
        {
            List<DataGridRow> rows = new List<DataGridRow>();
            DataGrid conditionsDataGrid = Infragistics.Windows.Utilities.GetDescendantFromName(this, "grdSortConditions") as DataGrid;
            FrameworkElement estimatedItemsHost = Infragistics.Windows.Utilities.GetDescendantFromName(conditionsDataGrid, "PART_RowsPresenter");

            // Visual children of the presenter that are not DataGridRow are skipped.
            int visualChildrenCount = VisualTreeHelper.GetChildrenCount(estimatedItemsHost);
            for (int i = 0; i < visualChildrenCount; ++i)
            {
                DataGridRow dataGridRow = VisualTreeHelper.GetChild(estimatedItemsHost, i) as DataGridRow;

                if (null != dataGridRow)
                    rows.Add(dataGridRow);
            }

            // Zero or one row needs no ordering.
            if (rows.Count > 1)
            {
                rows.Sort((rowX, rowY) =>
                {
                    Vector rowXOffset = VisualTreeHelper.GetOffset(rowX);
                    Vector rowYOffset = VisualTreeHelper.GetOffset(rowY);

                    return rowXOffset.Y.CompareTo(rowYOffset.Y);
                });
            }
            return rows;
        }

        private void ShowOptionsDialog()
		{
			// The options view model wraps the same Implementation as this dialog, so options
			// apply to the same sort state.
			SpreadsheetSortOptionsDialogControl sortOptionsDialogControl = new SpreadsheetSortOptionsDialogControl(new SortOptionsDialogViewModel(sortDialogViewModel.Implementation));

			ToolWindow dlg = new ToolWindow();
			dlg.Content = sortOptionsDialogControl;
			dlg.ResizeMode = ResizeMode.NoResize;
			// The window title follows the options control's TitleDescription, one way.
			dlg.SetBinding(ToolWindow.TitleProperty, Infragistics.Windows.Utilities.CreateBindingObject(SpreadsheetSortOptionsDialogControl.TitleDescriptionProperty, BindingMode.OneWay, sortOptionsDialogControl));
            // The options window borrows this control's resources so its styles resolve in the
            // separate window; OnCustomSortOptionsDialogClosed detaches them again.
            dlg.Resources = this.Resources;

			dlg.WindowStartupLocation = ToolWindowStartupLocation.CenterOwnerScreen;
			// Focus moves to the first focusable element through a dispatcher call at Loaded
			// priority, so it runs after the window's content has loaded rather than inside the
			// Loaded event itself.
			dlg.Loaded += new RoutedEventHandler(
				(sender, e) =>
				{
					((ToolWindow)sender).Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new DispatcherOperationCallback(
						(param) =>
						{
							((ToolWindow)param).MoveFocus(new System.Windows.Input.TraversalRequest(System.Windows.Input.FocusNavigationDirection.First));
							return null;
						}), sender);
				});

			// Shown modally with this control as owner; the callback runs when the options window
			// closes.
			dlg.ShowDialog(this, new ToolWindow.ShowDialogCallback(this.OnCustomSortOptionsDialogClosed));
		}
        #endregion Private

        #region Static

        #region CanExecuteCommandHandler

        private static void CanExecuteCommandHandler(object sender, CanExecuteRoutedEventArgs e)
		{
			SpreadsheetSortDialogControl instance = sender as SpreadsheetSortDialogControl;
			// Null when the sender is not this control or the public constructor was used; the
			// four gated commands then report disabled.
			SpreadsheetSortDialogViewModel sortDialogViewModel = null != instance ? instance.sortDialogViewModel : null;

			e.CanExecute = false;

			if (null != instance)
			{
				// Apply, Cancel, Add Level and Show Options are always enabled; the other four
				// follow CanCopyLevel, CanDeleteLevel, CanMoveDown and CanMoveUp.
				if (e.Command == ApplySortCommand)
				{
					e.CanExecute = true;
				}
				else if (e.Command == CancelCommand)
				{
					e.CanExecute = true;
				}
				else if (e.Command == AddLevelCommand)
				{
					e.CanExecute = true;
				}
                else if (e.Command == CopyLevelCommand)
                {
                    e.CanExecute = null != sortDialogViewModel && sortDialogViewModel.CanCopyLevel;
                }
                else if (e.Command == DeleteLevelCommand)
                {
                    e.CanExecute = null != sortDialogViewModel && sortDialogViewModel.CanDeleteLevel;
                }
                else if (e.Command == MoveDownCommand)
                {
                    e.CanExecute = null != sortDialogViewModel && sortDialogViewModel.CanMoveDown;
                }
                else if (e.Command == MoveUpCommand)
                {
                    e.CanExecute = null != sortDialogViewModel && sortDialogViewModel.CanMoveUp;
                }
                else if (e.Command == ShowOptionsDialogCommand)
                {
                    e.CanExecute = true;
                }
			}
		}

		#endregion CanExecuteCommandHandler

		#region ExecuteCommandHandler

		private static void ExecuteCommandHandler(object sender, ExecutedRoutedEventArgs e)
		{
			SpreadsheetSortDialogControl instance = sender as SpreadsheetSortDialogControl;

			if (null != instance)
			{
				// Forwards to the instance so the command acts on that dialog's own view model.
				instance.ExecuteCommandImpl(e.Command as RoutedCommand, e.Parameter, e.Source, e.OriginalSource);
			}
		}
		#endregion ExecuteCommandHandler

		#endregion Static

		#region Instance

		#region ExecuteCommandImpl

		/// <summary>
		/// Dispatches by reference equality with the static command fields; an unrecognised command
		/// returns false.
		/// </summary>
		private bool ExecuteCommandImpl(RoutedCommand command, object parameter, object source, object originalSource)
		{
			bool handled = false;

			if (command == ApplySortCommand)
			{
                handled = this.ExecuteApplySortCommand(source, originalSource, parameter);
			}
			else if (command == CancelCommand)
			{
                handled = this.ExecuteCancelCommand(source, originalSource, parameter);
			}
			else if (command == AddLevelCommand)
			{
                handled = this.ExecuteAddLevelCommand(source, originalSource, parameter);
			}
            else if (command == CopyLevelCommand)
			{
                handled = this.ExecuteCopyLevelCommand(source, originalSource, parameter);
			}
            else if (command == DeleteLevelCommand)
			{
                handled = this.ExecuteDeleteLevelCommand(source, originalSource, parameter);
			}
			else if (command == MoveDownCommand)
			{
                handled = this.ExecuteMoveDownCommand(source, originalSource, parameter);
			}
			else if (command == MoveUpCommand)
			{
                handled = this.ExecuteMoveUpCommand(source, originalSource, parameter);
			}
			else if (command == ShowOptionsDialogCommand)
			{
                handled = this.ExecuteShowOptionsDialogCommand(source, originalSource, parameter);
			}

			return handled;
		}

		#endregion ExecuteCommandImpl

		#region ExecuteAddLevelCommand

		/// <summary>
		/// Level edits (add, copy, delete, move) all go through the wrapper view model; copy,
		/// delete and the moves act on its active condition.
		/// </summary>
		private bool ExecuteAddLevelCommand(object source, object originalSource, object parameter)
		{
            this.sortDialogViewModel.AddNewSortCondition();

			return true;
		}

		#endregion ExecuteAddLevelCommand

		#region ExecuteApplySortCommand

		private bool ExecuteApplySortCommand(object source, object originalSource, object parameter)
		{
			// success and sortConditionErrorInfo are assigned inside the lambda and read after
			// ExecuteActionWithUndo returns.
			bool success = false;
			SortDialogViewModel.ApplySortErrorInfo sortConditionErrorInfo = null;

			// apply the sort conditions
			this.spreadsheet.Implementation.ExecuteActionWithUndo(
				SpreadsheetTransactionOperation.Sort,
				() => success = this.sortDialogViewModel.Implementation.ApplySort(out sortConditionErrorInfo));

            if (!success)
            {
                // A failure without error details returns false, shows no message and leaves the
                // dialog open.
                if (sortConditionErrorInfo == null)
                    return false;

                int sortConditionIndex = sortConditionErrorInfo.SortConditionIndex;

                // An index of -1 names no level, so the active row is left unchanged and only the
                // message is shown.
                if (-1 != sortConditionIndex)
                {
                    // Selects the failing level; for example, an error on the third level carries
                    // index 2, which becomes the active row.
                    this.sortDialogViewModel.Implementation.ActiveRowIndex = sortConditionIndex;

                    // set focus to appropriate sort condition field
                    switch (sortConditionErrorInfo.FieldName)
                    {
                        // These three field names share one focus target, the cboColor element in
                        // the row; any other field name only changes the active row.
                        case "Cell Color":
                        case "Font Color":
                        case "Conditional Formatting Icon":
                            // The failing level is scrolled into view so its row is realised, and
                            // the row is then taken by its item index.
                            DataGrid conditionsDataGrid = Infragistics.Windows.Utilities.GetDescendantFromName(this, "grdSortConditions") as DataGrid;
                            conditionsDataGrid.ScrollIntoView(conditionsDataGrid.Items[sortConditionIndex]);
                            // ScrollIntoView only requests the scroll; running layout now creates
                            // the row container so ContainerFromIndex can return it.
                            conditionsDataGrid.UpdateLayout();
                            DataGridRow failingRow = conditionsDataGrid.ItemContainerGenerator.ContainerFromIndex(sortConditionIndex) as DataGridRow;
                            // If the container is still missing, focus is left where it was.
                            if (null != failingRow)
                                Infragistics.Windows.Utilities.GetDescendantFromName(failingRow, "cboColor").Focus();

                            break;
                    }
                }

				// show the error message on failure
				MessageBox.Show(sortConditionErrorInfo.ErrorMessage);
			}
			else
			{
				// close the dialog box on success
				ToolWindow tw = ToolWindow.GetToolWindow(this);
				// On success the dialog closes when hosted in a ToolWindow.
				if (tw != null)
				{
					tw.Close();
				}
			}

			// True is returned both after a shown error and after a successful sort.
			return true;
		}

		#endregion ExecuteApplySortCommand

		#region ExecuteCancelCommand

		/// <summary>
		/// Closes the window without calling ApplySort, so no sort transaction is created.
		/// </summary>
		private bool ExecuteCancelCommand(object source, object originalSource, object parameter)
		{
			ToolWindow tw = ToolWindow.GetToolWindow(this);
			if(tw != null)
			{
				tw.Close();
			}
				
			return true;
		}

		#endregion ExecuteCancelCommand

		#region ExecuteCopyLevelCommand

		/// <summary>
		/// Enabled only while the view model's CanCopyLevel is true.
		/// </summary>
		private bool ExecuteCopyLevelCommand(object source, object originalSource, object parameter)
		{
            this.sortDialogViewModel.CopyActiveCondition();
			return true;
		}

		#endregion ExecuteCopyLevelCommand

		#region ExecuteDeleteLevelCommand

		/// <summary>
		/// Enabled only while CanDeleteLevel is true.
		/// </summary>
		private bool ExecuteDeleteLevelCommand(object source, object originalSource, object parameter)
		{
            this.sortDialogViewModel.DeleteActiveSortCondition();
			return true;
		}

		#endregion ExecuteDeleteLevelCommand

		#region ExecuteMoveDownCommand

		/// <summary>
		/// Moves the active level one place down; enabled only while CanMoveDown is true.
		/// </summary>
		private bool ExecuteMoveDownCommand(object source, object originalSource, object parameter)
		{
            this.sortDialogViewModel.MoveActiveRowDown();
			return true;
		}

		#endregion ExecuteMoveDownCommand

		#region ExecuteMoveUpCommand

		/// <summary>
		/// Moves the active level one place up; enabled only while CanMoveUp is true.
		/// </summary>
		private bool ExecuteMoveUpCommand(object source, object originalSource, object parameter)
		{
            this.sortDialogViewModel.MoveActiveRowUp();
			return true;
		}

		#endregion ExecuteMoveUpCommand

		#region ExecuteShowOptionsDialogCommand

		private bool ExecuteShowOptionsDialogCommand(object source, object originalSource, object parameter)
		{
			this.ShowOptionsDialog();

			return true;
		}

		#endregion ExecuteShowOptionsDialogCommand

		#region OnCustomSortOptionsDialogClosed

		/// <summary>
		/// Runs as the ShowDialog callback after the options window closes, whatever dialogResult
		/// it carries.
		/// </summary>
		private void OnCustomSortOptionsDialogClosed(ToolWindow sender, bool? dialogResult)
		{
            // clear the resources out so they aren't kept alive
            sender.Resources = null;
		}

		#endregion OnCustomSortOptionsDialogClosed

		#endregion Instance

		#endregion Methods

		#region Properties

		#region Public

        #region TitleDescription

        /// <summary>
        /// Not assigned in this class; a hosting window's title can bind to it, as
        /// ShowOptionsDialog does with the options control.
        /// </summary>
        public static readonly DependencyProperty TitleDescriptionProperty;

        [Bindable(true)]
        public string TitleDescription
        {
            get
            {
                return (string)this.GetValue(TitleDescriptionProperty);
            }
            set
            {
                this.SetValue(TitleDescriptionProperty, value);
            }
        }

        #endregion TitleDescription

		#endregion Public

		#endregion Properties
	}
}
