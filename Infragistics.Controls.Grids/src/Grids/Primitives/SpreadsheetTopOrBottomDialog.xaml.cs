/*
 * Presents the top-or-bottom filter dialog content and applies the chosen filter to the
 * spreadsheet. The internal constructor stores the spreadsheet and view model, builds the operator
 * and type lists from the spreadsheet implementation, and seeds IsTop, IsPercent and Value from
 * the view model's initial values. Apply and Cancel are routed commands bound once per class in
 * the static constructor, and their handlers dispatch to instance methods. Apply reads the three
 * properties, passes them to the view model's ApplyFilters inside ExecuteActionWithUndo and closes
 * the owning ToolWindow, while Cancel only closes it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Controls.Primitives;
using Infragistics.Shared;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Core.Dialogs;
using System.ComponentModel;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Represents a control that is hosted in the <see cref="SpreadsheetTopOrBottomDialog"/> window.
    /// </summary>
    public class SpreadsheetTopOrBottomDialogControl : Control
    {
        /// <summary>
        /// Used for its Implementation both when the lists are built and when the filter is
        /// applied; the public constructor leaves it null.
        /// </summary>
        private XamSpreadsheet spreadsheet;
        /// <summary>
        /// Supplies the initial values and receives the final ones through ApplyFilters.
        /// </summary>
        private TopOrBottomDialogViewModel topOrBottomDialogViewModel;
        /// <summary>
        /// Filled once in the internal constructor and exposed through OperatorsList and TypesList.
        /// </summary>
        private List<ComboBoxListItem> operatorsList;
        private List<ComboBoxListItem> typesList;
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadsheetTopOrBottomDialogControl"/> class.
        /// </summary>
        [Browsable(false)]
        public SpreadsheetTopOrBottomDialogControl()
        {
        }
        internal SpreadsheetTopOrBottomDialogControl(XamSpreadsheet spreadsheet, TopOrBottomDialogViewModel topOrBottomDialogViewModel)
        {
            this.spreadsheet = spreadsheet;
            this.topOrBottomDialogViewModel = topOrBottomDialogViewModel;
            // Unlike the sort options dialog, the DataContext here is the control itself, so
            // template bindings reach IsTop, IsPercent, Value and the two lists rather than the
            // view model.
            this.DataContext = this;

            // Both lists are built from the spreadsheet implementation, so the spreadsheet
            // argument must not be null.
            List<ComboBoxListItem> operatorsList = TopOrBottomDialogViewModel.GetTopOrBottomOperatorsList(this.spreadsheet.Implementation);
            List<ComboBoxListItem> typesList = TopOrBottomDialogViewModel.GetTopOrBottomTypesList(this.spreadsheet.Implementation);
            this.operatorsList = operatorsList;
            // SetCurrentValue seeds the starting state without replacing any binding on the
            // property, so two-way bindings from the template keep working.
            this.SetCurrentValue(IsTopProperty, topOrBottomDialogViewModel.InitialIsTop);
            this.typesList = typesList;
            this.SetCurrentValue(IsPercentProperty, topOrBottomDialogViewModel.InitialIsPercent);
            this.SetCurrentValue(ValueProperty, topOrBottomDialogViewModel.InitialValue);
        }
        #endregion

        #region Properties

        #region OperatorsList
        /// <summary>
        /// Gets list of operators.
        /// </summary>
        public List<ComboBoxListItem> OperatorsList
        {
            // This is a plain CLR property with no change notification; it is assigned once in the
            // constructor and never changes afterwards.
            get { return operatorsList; }
        }
        #endregion

        #region TypesList
        /// <summary>
        /// Gets list of types.
        /// </summary>
        public List<ComboBoxListItem> TypesList
        {
            get { return typesList; }
        }
        #endregion



        #region IsPercent

        /// <summary>
        /// Identifies the <see cref="IsPercent"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsPercentProperty =
            DependencyProperty.Register("IsPercent", typeof(bool), typeof(SpreadsheetTopOrBottomDialogControl),
            new FrameworkPropertyMetadata());
        
        /// <summary>
        /// Gets/sets IsPercent property.
        /// </summary>
        /// <seealso cref="IsPercentProperty"/>
        [Bindable(true)]
        public bool IsPercent
        {
            // IsPercent is registered with empty metadata, so it defaults to false until the
            // constructor seeds it.
            get { return (bool)this.GetValue(SpreadsheetTopOrBottomDialogControl.IsPercentProperty); }
            set { this.SetValue(SpreadsheetTopOrBottomDialogControl.IsPercentProperty, value); }
        }
        #endregion

        #region IsTop

        /// <summary>
        /// Identifies the <see cref="IsTop"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsTopProperty =
            DependencyProperty.Register("IsTop", typeof(bool), typeof(SpreadsheetTopOrBottomDialogControl),
            new FrameworkPropertyMetadata());
        
        /// <summary>
        /// Gets/sets IsTop property.
        /// </summary>
        /// <seealso cref="IsTopProperty"/>
        [Bindable(true)]
        public bool IsTop
        {
            // Read once when Apply runs; changing it has no effect on the spreadsheet until then.
            get { return (bool)this.GetValue(SpreadsheetTopOrBottomDialogControl.IsTopProperty); }
            set { this.SetValue(SpreadsheetTopOrBottomDialogControl.IsTopProperty, value); }
        }
        #endregion

        #region TitleDescription

        /// <summary>
        /// Identifies the <see cref="TitleDescription"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TitleDescriptionProperty =
            DependencyProperty.Register("TitleDescription", typeof(string), typeof(SpreadsheetTopOrBottomDialogControl),
            new FrameworkPropertyMetadata());
        
        /// <summary>
        /// Gets/sets TitleDescription property.
        /// </summary>
        /// <seealso cref="TitleDescriptionProperty"/>
        [Bindable(true)]
        public string TitleDescription
        {
            // Registered with empty metadata, so it stays null unless it is set or bound; nothing
            // in this control reads it.
            get { return (string)this.GetValue(SpreadsheetTopOrBottomDialogControl.TitleDescriptionProperty); }
            set { this.SetValue(SpreadsheetTopOrBottomDialogControl.TitleDescriptionProperty, value); }
        }
        #endregion



        #region Value

        /// <summary>
        /// Identifies the <see cref="Value"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(int), typeof(SpreadsheetTopOrBottomDialogControl),
            new FrameworkPropertyMetadata());
        
        /// <summary>
        /// Gets/sets Value property.
        /// </summary>
        /// <seealso cref="ValueProperty"/>
        [Bindable(true)]
        public int Value
        {
            // Defaults to 0 from the empty metadata. No range check is made here, so whatever
            // integer is bound reaches ApplyFilters unchanged.
            get { return (int)this.GetValue(SpreadsheetTopOrBottomDialogControl.ValueProperty); }
            set { this.SetValue(SpreadsheetTopOrBottomDialogControl.ValueProperty, value); }
        }
        #endregion

        #endregion //Properties

        #region Constructors

        static SpreadsheetTopOrBottomDialogControl()
        {
            // Setting Focusable to false keeps focus on the elements inside the template rather
            // than on the control itself.
            FocusableProperty.OverrideMetadata(typeof(SpreadsheetTopOrBottomDialogControl), new FrameworkPropertyMetadata(false));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetTopOrBottomDialogControl), new FrameworkPropertyMetadata(typeof(SpreadsheetTopOrBottomDialogControl)));

            // Translate ApplyOptions Commands.
            CommandBinding applyFiltersCommandBinding = new CommandBinding(SpreadsheetTopOrBottomDialogControl.ApplyFilterCommand, ExecuteCommandHandler, CanExecuteCommandHandler);
            // Registered per class, so every instance handles Apply and Cancel raised from within
            // its template.
            CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetTopOrBottomDialogControl), applyFiltersCommandBinding);

            // Translate Cancel Commands.
            CommandBinding cancelCommandBinding = new CommandBinding(SpreadsheetTopOrBottomDialogControl.CancelCommand, ExecuteCommandHandler, CanExecuteCommandHandler);
            CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetTopOrBottomDialogControl), cancelCommandBinding);
        }
        #endregion

        #region CommandHandlers
        /// <summary>
        /// Both commands are always enabled for an instance of this control; senders of any other
        /// type get false.
        /// </summary>
        private static void CanExecuteCommandHandler(object sender, CanExecuteRoutedEventArgs e)
        {
            SpreadsheetTopOrBottomDialogControl editor = sender as SpreadsheetTopOrBottomDialogControl;

            e.CanExecute = false;
            if (editor != null)
            {
                if (e.Command == SpreadsheetTopOrBottomDialogControl.ApplyFilterCommand)
                {
                    e.CanExecute = true;
                }
                else if (e.Command == SpreadsheetTopOrBottomDialogControl.CancelCommand)
                {
                    e.CanExecute = true;
                }
            }
        }

        private static void ExecuteCommandHandler(object sender, ExecutedRoutedEventArgs e)
        {
            SpreadsheetTopOrBottomDialogControl dialog = sender as SpreadsheetTopOrBottomDialogControl;
            // The Boolean result of ExecuteCommandImpl is not used.
            if (dialog != null)
                dialog.ExecuteCommandImpl(e.Command as RoutedCommand, e.Parameter, e.Source, e.OriginalSource);
        }

        /// <summary>
        /// Picks the handler by command identity. Both handlers return true, and any other command
        /// returns false without doing anything.
        /// </summary>
        private bool ExecuteCommandImpl(RoutedCommand command, object parameter, object source, object originalSource)
        {

            bool cancel = false;
            if (command == ApplyFilterCommand)
            {
                cancel = ExecuteApplyFilterCommand(source, originalSource, parameter);
            }
            else if (command == CancelCommand)
            {
                cancel = ExecuteCancelCommand(source, originalSource, parameter);
            }

            return cancel;
        }

        #endregion // CommandHandlers

        #region Commands

        /// <summary>
        /// Identifies the <see cref="ApplyFilterCommand"/> command.
        /// </summary>
        public static readonly RoutedCommand ApplyFilterCommand = new RoutedCommand("ApplyFilterCommand", typeof(SpreadsheetTopOrBottomDialogControl));
        private bool ExecuteApplyFilterCommand(object source, object originalSource, object parameter)
        {
            // The three values are copied into locals before the lambda is built. The action
            // therefore applies the values present when Apply was invoked, not whatever the
            // properties hold when the action actually runs.
            bool isTop = this.IsTop;
            bool isPercent = this.IsPercent;
            int value = this.Value;
            // The view model call is wrapped as an Action so it can be handed to
            // ExecuteActionWithUndo below.
            Action filterAction = () =>
                {
                    this.topOrBottomDialogViewModel.ApplyFilters(isTop, isPercent, value);
                };

            // The action runs through the spreadsheet implementation's ExecuteActionWithUndo,
            // tagged as a Filter transaction operation.
            spreadsheet.Implementation.ExecuteActionWithUndo(SpreadsheetTransactionOperation.Filter, filterAction);

            // Close toolwindow after apply.
            var owningWindow = ToolWindow.GetToolWindow(this);
            // If no owning ToolWindow is found, the filter stays applied and the dialog remains
            // open.
            if (owningWindow != null)
                owningWindow.Close();

            // True is returned whether or not a window was closed.
            return true;
        }

        /// <summary>
        /// Identifies the <see cref="CancelCommand"/> command.
        /// </summary>
        public static readonly RoutedCommand CancelCommand = new RoutedCommand("CancelCommand", typeof(SpreadsheetTopOrBottomDialogControl));
        /// <summary>
        /// Cancel never calls ApplyFilters, so the values entered in the dialog are dropped; it
        /// only closes the owning window if one is found.
        /// </summary>
        private bool ExecuteCancelCommand(object source, object originalSource, object parameter)
        {
            var owningWindow = ToolWindow.GetToolWindow(this);
            if (owningWindow != null)
                owningWindow.Close();
            return true;
        }

        #endregion //Commands
    }
}
