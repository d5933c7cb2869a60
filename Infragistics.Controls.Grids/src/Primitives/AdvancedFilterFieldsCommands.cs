/*
 * Four commands that act on an AdvancedFilterFieldControl received as the execute parameter: add,
 * remove or clear label conditions, or select filter members that match search text. Each one can
 * always execute and does nothing when the parameter is not such a control. Each marks its
 * CommandSource handled before calling the base Execute.
 */
using System.Windows.Controls;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids.Primitives
{
	public class AdvancedFilterFieldAddLabelConditionCommand : CommandBase
	{
		public override bool CanExecute(object parameter)
		{
			return true;
		}
		public override void Execute(object parameter)
		{
			var advancedFilterFieldControl = parameter as AdvancedFilterFieldControl;
			if (advancedFilterFieldControl != null)
			{
				advancedFilterFieldControl.AddLabelCondition();
			}

			// Handled is set even when the parameter was not the control, so the source's action
			// counts as consumed either way.
			base.CommandSource.Handled = true;
			base.Execute(parameter);
		}
	}

	public class AdvancedFilterFieldRemoveLabelConditionCommand : CommandBase
	{
		#region Properties
		#region ConditionToRemove
		/// <summary>
		/// Set by the command source from the triggering element's DataContext. When it is null,
		/// Execute removes nothing.
		/// </summary>
		public Olap.ILabelConditionViewModel ConditionToRemove
		{
			get;
			set;
		}
		#endregion

		#endregion 

		#region Methods

		#region Public

		public override bool CanExecute(object parameter)
		{
			return true;
		}

		public override void Execute(object parameter)
		{
			var advancedFilterFieldControl = parameter as AdvancedFilterFieldControl;
			if (advancedFilterFieldControl != null && this.ConditionToRemove != null)
			{
				advancedFilterFieldControl.RemoveLabelCondition(this.ConditionToRemove);
			}

			base.CommandSource.Handled = true;
			base.Execute(parameter);
		}

		#endregion

		#endregion
	}

	public class AdvancedFilterFieldClearLabelConditionsCommand : CommandBase
	{
		public override bool CanExecute(object parameter)
		{
			return true;
		}

		public override void Execute(object parameter)
		{
			var advancedFilterFieldControl = parameter as AdvancedFilterFieldControl;
			if (advancedFilterFieldControl != null)
			{
				advancedFilterFieldControl.ClearLabelConditions();
			}

			base.CommandSource.Handled = true;
			base.Execute(parameter);
		}
	}

	public class AdvancedFilterFieldSelectHierarchySubTreeCommand : CommandBase
	{
		#region Properties
		#region SearchText
		/// <summary>
		/// Text captured from the source TextBox when the command was resolved. It is null if the
		/// source was not a TextBox.
		/// </summary>
		public string SearchText
		{
			get;
			set;
		}
		#endregion

		#endregion

		#region Methods

		#region Public

		public override bool CanExecute(object parameter)
		{
			return true;
		}

		public override void Execute(object parameter)
		{
			var advancedFilterFieldControl = parameter as AdvancedFilterFieldControl;
			if (advancedFilterFieldControl != null)
			{
				// The view model and its FilterViewModel may both be unset. If either is null, the
				// member search is skipped.
				if (advancedFilterFieldControl.ViewModel != null)
				{
					if (advancedFilterFieldControl.ViewModel.FilterViewModel != null)
					{
						advancedFilterFieldControl.ViewModel.FilterViewModel.SelectMatchingFilterMembers(this.SearchText);
					}
				}
			}

			base.CommandSource.Handled = true;
			base.Execute(parameter);
		}

		#endregion

		#endregion
	}
}
