/*
 * Provides the content of the sort options dialog, bound to a sort options view model passed to
 * its internal constructor. The static constructor registers class command bindings for Apply and
 * Cancel, whose handlers dispatch to instance methods by command identity. Apply calls the view
 * model's ApplyOptions and then closes the owning ToolWindow, while Cancel only closes it.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Infragistics.Controls.Grids.Dialogs;

namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Represents a control that is hosted in the <see cref="SpreadsheetSortOptionsDialog"/> window.
    /// </summary>
    public class SpreadsheetSortOptionsDialogControl : Control
    {
        /// <summary>
        /// Set only by the internal constructor; the public constructor leaves it null.
        /// </summary>
        SortOptionsDialogViewModel sortOptionsDialogViewModel;
        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="SpreadsheetSortOptionsDialogControl"/> class.
        /// </summary>
        [Browsable(false)]
        public SpreadsheetSortOptionsDialogControl()
        {
        }
        internal SpreadsheetSortOptionsDialogControl(SortOptionsDialogViewModel sortOptionsDialogViewModel)
        {
            this.sortOptionsDialogViewModel = sortOptionsDialogViewModel;
            // The view model becomes the DataContext, so the template binds directly to it.
            this.DataContext = this.sortOptionsDialogViewModel;
        }

        static SpreadsheetSortOptionsDialogControl()
        {
            // With Focusable set to false, the control itself is skipped when focus moves, so
            // focus lands on elements inside its template.
            FocusableProperty.OverrideMetadata(typeof(SpreadsheetSortOptionsDialogControl), new FrameworkPropertyMetadata(false));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetSortOptionsDialogControl), new FrameworkPropertyMetadata(typeof(SpreadsheetSortOptionsDialogControl)));

            // Translate ApplyOptions Commands.
            CommandBinding applyOptionsEditCommandBinding = new CommandBinding(SpreadsheetSortOptionsDialogControl.ApplyOptionsCommand, ExecuteCommandHandler, CanExecuteCommandHandler);
            // Class command bindings apply to every instance, so an Apply or Cancel raised inside
            // the template bubbles up and is handled here.
            CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetSortOptionsDialogControl), applyOptionsEditCommandBinding);

            // Translate Cancel Commands.
            CommandBinding cancelCommandBinding = new CommandBinding(SpreadsheetSortOptionsDialogControl.CancelCommand, ExecuteCommandHandler, CanExecuteCommandHandler);
            CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetSortOptionsDialogControl), cancelCommandBinding);
        }
        #endregion

        #region CommandHandlers
        /// <summary>
        /// Both commands are always enabled for an instance of this control; any other sender gets
        /// false.
        /// </summary>
        private static void CanExecuteCommandHandler(object sender, CanExecuteRoutedEventArgs e)
        {
            SpreadsheetSortOptionsDialogControl spreadsheetEditor = sender as SpreadsheetSortOptionsDialogControl;

            e.CanExecute = false;
            if (spreadsheetEditor != null)
            {
                if (e.Command == SpreadsheetSortOptionsDialogControl.ApplyOptionsCommand)
                {
                    e.CanExecute = true;
                }
                else if (e.Command == SpreadsheetSortOptionsDialogControl.CancelCommand)
                {
                    e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Senders that are not this control are ignored, and the Boolean result of
        /// ExecuteCommandImpl is not used.
        /// </summary>
        private static void ExecuteCommandHandler(object sender, ExecutedRoutedEventArgs e)
        {
            SpreadsheetSortOptionsDialogControl spreadsheetEditor = sender as SpreadsheetSortOptionsDialogControl;
            if (spreadsheetEditor != null)
                spreadsheetEditor.ExecuteCommandImpl(e.Command as RoutedCommand, e.Parameter, e.Source, e.OriginalSource);
        }

        /// <summary>
        /// Dispatches by command identity and returns the handler's result, which is true for both
        /// known commands and false for any other.
        /// </summary>
        private bool ExecuteCommandImpl(RoutedCommand command, object parameter, object source, object originalSource)
        {

            bool cancel = false;
            if (command == ApplyOptionsCommand)
            {
                cancel = ExecuteApplyOptionsCommand(source, originalSource, parameter);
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
        /// Identifies the <see cref="ApplyOptionsCommand"/> command.
        /// </summary>
        public static readonly RoutedCommand ApplyOptionsCommand = new RoutedCommand("ApplyOptions", typeof(SpreadsheetSortOptionsDialogControl));

        /// <summary>
        /// Identifies the <see cref="CancelCommand"/> command.
        /// </summary>
        public static readonly RoutedCommand CancelCommand = new RoutedCommand("CancelCommand", typeof(SpreadsheetSortOptionsDialogControl));

        private bool ExecuteApplyOptionsCommand(object source, object originalSource, object parameter)
        {
            // Options are applied before the window closes; if ApplyOptions throws, the close
            // below is not reached.
            sortOptionsDialogViewModel.ApplyOptions();

            // Close toolwindow after apply.
            var owningWindow = ToolWindow.GetToolWindow(this);
            // When no owning ToolWindow is found, the options stay applied and nothing is closed.
            if (owningWindow != null)
                owningWindow.Close();

            return true;
        }


        private bool ExecuteCancelCommand(object source, object originalSource, object parameter)
        {
            // Cancel calls nothing on the view model, so no option is applied; it only closes the
            // owning window if one is found.
            var owningWindow = ToolWindow.GetToolWindow(this);
            if (owningWindow != null)
                owningWindow.Close();
            return true;
        }

        #endregion //Commands

        #region TitleDescription
        /// <summary>
        /// Identifies the <see cref="TitleDescription"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TitleDescriptionProperty =
            DependencyProperty.Register("TitleDescription", typeof(string), typeof(SpreadsheetSortOptionsDialogControl),
            new FrameworkPropertyMetadata());

        /// <summary>
        /// Gets/sets TitleDescription property.
        /// </summary>
        /// <seealso cref="TitleDescriptionProperty"/>
        [Bindable(true)]
        public string TitleDescription
        {
            // The property is registered with empty metadata, so it is null until it is set or
            // bound.
            get { return (string)this.GetValue(SpreadsheetSortOptionsDialogControl.TitleDescriptionProperty); }
            set { this.SetValue(SpreadsheetSortOptionsDialogControl.TitleDescriptionProperty, value); }
        }
        #endregion
    }
}
