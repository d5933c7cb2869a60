/*
 * Hosts the custom filter dialog for one spreadsheet column. The internal constructor copies the
 * starting criteria from a FilterDialogViewModel into this control's dependency properties. The
 * template binds to those properties because DataContext points at the control itself. Both routed
 * commands are bound once per class in the static constructor and reach instances through shared
 * static handlers. Apply reads both operator/operand pairs and the And/Or choice, passes them to
 * FilterDialogViewModel.ApplyFilters inside the spreadsheet's undo wrapper, then closes the
 * hosting ToolWindow; Cancel only closes it.
 */
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Core.Dialogs;
using Infragistics.Documents.Excel.Filtering;
using Infragistics.Windows.Controls;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Only the internal constructor wires a spreadsheet and view model; an instance made with the
	/// public constructor has null lists, column name, spreadsheet and view model.
	/// </summary>
	public class SpreadsheetFilterDialogControl : Control
	{
		#region Constants

		/// <summary>
		/// Bound at class level, so an element anywhere in the control's template can raise it and
		/// it routes up to this control.
		/// </summary>
		public static readonly RoutedCommand ApplyFilterCommand;
		/// <summary>
		/// Closes the dialog without calling ApplyFilters.
		/// </summary>
		public static readonly RoutedCommand CancelCommand;

		#endregion Constants

		#region Members

		/// <summary>
		/// Supplies the undo wrapper (ExecuteActionWithUndo) around the filter change.
		/// </summary>
		private XamSpreadsheet spreadsheet;
		/// <summary>
		/// Source of the initial criteria and target of ApplyFilters; set only by the internal
		/// constructor.
		/// </summary>
		private FilterDialogViewModel filterDialogViewModel;
		private List<object> operandsList;
		/// <summary>
		/// Operator choices built from the spreadsheet implementation and exposed through
		/// OperatorsList.
		/// </summary>
		private List<ComboBoxListItem> operatorsList;
		/// <summary>
		/// Read once in the internal constructor, so later changes on the view model do not reach
		/// ColumnName.
		/// </summary>
		private string columnName;

		#endregion Members

		#region Constructors

		static SpreadsheetFilterDialogControl()
		{
			// No default value is given, so the bool properties start false and the string and
			// nullable operator properties start null until the internal constructor sets them.
			IsAndProperty = DependencyProperty.Register("IsAnd", typeof(bool), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata());
			IsOrProperty = DependencyProperty.Register("IsOr", typeof(bool), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata());
			Operand1Property = DependencyProperty.Register("Operand1", typeof(string), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata() );
			Operand2Property = DependencyProperty.Register("Operand2", typeof(string), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata() );
			Operator1Property = DependencyProperty.Register("Operator1", typeof(ExcelComparisonOperator?), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata());
			Operator2Property = DependencyProperty.Register("Operator2", typeof(ExcelComparisonOperator?), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata());
			TitleDescriptionProperty = DependencyProperty.Register("TitleDescription", typeof(string), typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata() );

			// The control itself takes no keyboard focus; focus belongs to the inputs in its
			// template.
			FocusableProperty.OverrideMetadata(typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata(false));
			// Makes the theme style keyed by this type supply the template.
			DefaultStyleKeyProperty.OverrideMetadata(typeof(SpreadsheetFilterDialogControl), new FrameworkPropertyMetadata(typeof(SpreadsheetFilterDialogControl)));

			ApplyFilterCommand = new RoutedCommand("ApplyFilterCommand", typeof(SpreadsheetFilterDialogControl));
			// Both commands share the same two static handlers, which tell them apart by
			// e.Command.
			CommandBinding commandBinding = new CommandBinding(ApplyFilterCommand, ExecuteCommandHandler, CanExecuteCommandHandler);
			CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetFilterDialogControl), commandBinding);

			CancelCommand = new RoutedCommand("CancelCommand", typeof(SpreadsheetFilterDialogControl));
			commandBinding = new CommandBinding(CancelCommand, ExecuteCommandHandler, CanExecuteCommandHandler);
			CommandManager.RegisterClassCommandBinding(typeof(SpreadsheetFilterDialogControl), commandBinding);
		}

		[Browsable(false)]
		public SpreadsheetFilterDialogControl()
		{
		}

		internal SpreadsheetFilterDialogControl(XamSpreadsheet spreadsheet, FilterDialogViewModel filterDialogViewModel)
		{
			this.spreadsheet = spreadsheet;

			this.filterDialogViewModel = filterDialogViewModel;

			// With the control as DataContext, template bindings such as Operand1 or OperatorsList
			// resolve against the properties below rather than against the view model.
			this.DataContext = this;

			List<ComboBoxListItem> tempOperatorsList = FilterDialogViewModel.GetFilterOperatorsList(spreadsheet.Implementation);
			this.operatorsList = tempOperatorsList;

			// SetCurrentValue changes the value without replacing a binding set on the property,
			// unlike SetValue.
			this.SetCurrentValue(SpreadsheetFilterDialogControl.Operator1Property, filterDialogViewModel.InitialOperator1);

			// Operator2 is set only when a second initial operator exists; otherwise it keeps its
			// default null.
			if (this.filterDialogViewModel.InitialOperator2 != null)
				this.SetCurrentValue(SpreadsheetFilterDialogControl.Operator2Property, filterDialogViewModel.InitialOperator2);

			this.operandsList = filterDialogViewModel.Operands;

			string initialOperand1  = this.filterDialogViewModel.GetInitialOperandText(1);
			string initialOperand2  = this.filterDialogViewModel.GetInitialOperandText(2);

            this.SetCurrentValue(Operand1Property, initialOperand1);
            this.SetCurrentValue(Operand2Property, initialOperand2);

			// At most one flag is turned on. Any other ConditionalOperator value leaves both
			// false, and GetCurrentConditionalOperator later reads that as And.
			switch (this.filterDialogViewModel.InitialConditionalOperator)
			{
				case ConditionalOperator.And:

					this.SetCurrentValue(IsAndProperty, true);
					break;

				case ConditionalOperator.Or:

					this.SetCurrentValue(IsOrProperty, true);
					break;
			}

			this.columnName = this.filterDialogViewModel.ColumnName;
		}

		#endregion Constructors

		#region Methods
        #region Private

        /// <summary>
        /// Maps the two flags back to one operator. IsAnd wins when both are true. With both false,
        /// for example when the user picked neither, And is returned.
        /// </summary>
        private ConditionalOperator GetCurrentConditionalOperator()
        {
            if (this.IsAnd)
                return ConditionalOperator.And;
            else
                if (this.IsOr)
                    return ConditionalOperator.Or;
                else
                    return ConditionalOperator.And;
        }

        #endregion Private
        #region Static

        #region CanExecuteCommandHandler

        private static void CanExecuteCommandHandler(object sender, CanExecuteRoutedEventArgs e)
		{
			// The cast fails for any sender that is not this control type, and CanExecute then
			// stays false.
			SpreadsheetFilterDialogControl instance = sender as SpreadsheetFilterDialogControl;

			e.CanExecute = false;

			if (null != instance)
			{
				// Both commands are always enabled; no operand check happens before applying.
				if (e.Command == ApplyFilterCommand)
				{
					e.CanExecute = true;
				}
				else if (e.Command == CancelCommand)
				{
					e.CanExecute = true;
				}
			}
		}

		#endregion CanExecuteCommandHandler

		#region ExecuteCommandHandler

		private static void ExecuteCommandHandler(object sender, ExecutedRoutedEventArgs e)
		{
			SpreadsheetFilterDialogControl instance = sender as SpreadsheetFilterDialogControl;

			if (null != instance)
			{
				// Forwards to the instance so the command works with that dialog's own state.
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

			if (command == ApplyFilterCommand)
			{
				handled = this.ExecuteApplyFilterCommand(source, originalSource, parameter);
			}
			else if (command == CancelCommand)
			{
				handled = this.ExecuteCancelCommand(source, originalSource, parameter);
			}

			return handled;
		}

		#endregion ExecuteCommandImpl

		#region ExecuteApplyFilterCommand

		private bool ExecuteApplyFilterCommand(object source, object originalSource, object parameter)
		{
			// Values are copied into locals before the lambda, so the filter uses what the dialog
			// showed when Apply was pressed. Null operands become empty strings.
			ExcelComparisonOperator? operator1 = this.Operator1;
			ExcelComparisonOperator? operator2 = this.Operator2;
			string operand1 = this.Operand1 ?? string.Empty;
			string operand2 = this.Operand2 ?? string.Empty;
			ConditionalOperator conditionalOperator = this.GetCurrentConditionalOperator();

			// The filter change runs as the action handed to ExecuteActionWithUndo, tagged as
			// SpreadsheetTransactionOperation.Filter.
			this.spreadsheet.Implementation.ExecuteActionWithUndo(
				SpreadsheetTransactionOperation.Filter,
				() => this.filterDialogViewModel.ApplyFilters(operator1, operand1, operator2, operand2, conditionalOperator)
				);

			// When the control is hosted in a ToolWindow, that window closes after applying;
			// hosted elsewhere, it stays open.
			ToolWindow tw = ToolWindow.GetToolWindow(this);
			if (tw != null)
			{
				tw.Close();
			}

			return true;
		}

		#endregion ExecuteApplyFilterCommand

		#region ExecuteCancelCommand

		/// <summary>
		/// Closes without touching the view model, so the column's filter is left as it was.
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

		#endregion Instance
		#endregion Methods
		#region Properties

		#region Public

		#region IsAnd

		/// <summary>
		/// IsAnd and IsOr are independent properties; nothing in this class clears one when the
		/// other is set.
		/// </summary>
		public static readonly DependencyProperty IsAndProperty;

		[Bindable(true)]
		public bool IsAnd
		{
			get
			{
				return (bool)GetValue(IsAndProperty);
			}
			set
			{
				SetValue(IsAndProperty, value);
			}
		}

		#endregion IsAnd

		#region IsOr

		public static readonly DependencyProperty IsOrProperty;

		[Bindable(true)]
		public bool IsOr
		{
			get
			{
				return (bool)GetValue(IsOrProperty);
			}
			set
			{
				SetValue(IsOrProperty, value);
			}
		}

		#endregion IsOr

		#region Operand1
		public static readonly DependencyProperty Operand1Property;

		[Bindable(true)]
		public string Operand1
		{
			get
			{
				return (string)this.GetValue(Operand1Property);
			}
			set
			{
				this.SetValue(Operand1Property, value);
			}
		}
		#endregion Operand1

		#region Operand2
		public static readonly DependencyProperty Operand2Property;

		[Bindable(true)]
		public string Operand2
		{
			get
			{
				return (string)this.GetValue(Operand2Property);
			}
			set
			{
				this.SetValue(Operand2Property, value);
			}
		}
		#endregion Operand2

		#region OperandsList

		/// <summary>
		/// Returns the list read from the view model's Operands in the internal constructor; null
		/// after the public constructor.
		/// </summary>
		public List<object> OperandsList
		{
			get
			{
				return this.operandsList;
			}
		}

		#endregion OperandsList

		#region OperatorsList

		public List<ComboBoxListItem> OperatorsList
		{
			get
			{
				return this.operatorsList;
			}
		}

		#endregion OperatorsList

		#region Operator1

		/// <summary>
		/// Null means no operator is selected and is passed to ApplyFilters as null.
		/// </summary>
		public static readonly DependencyProperty Operator1Property;

		[Bindable(true)]
		public ExcelComparisonOperator? Operator1
		{
			get
			{
				return (ExcelComparisonOperator?)GetValue(Operator1Property);
			}
			set
			{
				SetValue(Operator1Property, value);
			}
		}

		#endregion Operator1

		#region Operator2

		public static readonly DependencyProperty Operator2Property;

		[Bindable(true)]
		public ExcelComparisonOperator? Operator2
		{
			get
			{
				return (ExcelComparisonOperator?)GetValue(Operator2Property);
			}
			set
			{
				SetValue(Operator2Property, value);
			}
		}

		#endregion Operator2

		#region TitleDescription

		/// <summary>
		/// Not assigned anywhere in this class; its value comes from a binding or an outside
		/// setter.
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

		#region ColumnName

		public string ColumnName
		{
			get
			{
				return this.columnName;
			}
		}

		#endregion ColumnName

		#endregion Public
		#endregion Properties
	}
}
