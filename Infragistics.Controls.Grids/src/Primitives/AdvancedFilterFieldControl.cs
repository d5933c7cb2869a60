/*
 * Hosts the advanced filter UI for a field and passes each label-condition operation straight
 * through to the bound IAdvancedFilterViewModel. Commands built by
 * AdvancedFilterFieldCommandSource reach it through ICommandTarget. It claims the four
 * advanced-filter command types and passes itself as their parameter, so each command's Execute
 * can call back into these public methods.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap.Data;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Declares a TopCount visual state in the ValueFilters group for control templates to target.
	/// </summary>
	[TemplateVisualState(GroupName = "ValueFilters", Name = "TopCount")]
	public class AdvancedFilterFieldControl : Control, ICommandTarget
	{
		#region Public Properties
		#region ViewModel
		/// <summary>
		/// Identifies the <see cref="ViewModel"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ViewModelProperty
			= DependencyProperty.Register("ViewModel", typeof(IAdvancedFilterViewModel), typeof(AdvancedFilterFieldControl), new PropertyMetadata(null));

		public IAdvancedFilterViewModel ViewModel
		{
			get
			{
				return (IAdvancedFilterViewModel)this.GetValue(ViewModelProperty);
			}
			set
			{
				this.SetValue(ViewModelProperty, value);
			}
		}
		#endregion // ViewModel
		#endregion // Public Properties

		public AdvancedFilterFieldControl()
		{
			this.DefaultStyleKey = typeof(AdvancedFilterFieldControl);
		}

		#region Public Methods
		/// <summary>
		/// ViewModel must be set before any of these methods is called, because each one
		/// dereferences it directly.
		/// </summary>
		public void AddLabelCondition()
		{
			this.ViewModel.AddLabelCondition();
		}

		public void RemoveLabelCondition(ILabelConditionViewModel labelCondition)
		{
			this.ViewModel.RemoveLabelCondition(labelCondition);
		}

		public void ClearLabelConditions()
		{
			this.ViewModel.ClearLabelConditions();
		}
		#endregion

		#region ICommandTarget Members

		bool ICommandTarget.SupportsCommand(ICommand command)
		{
			if (command is AdvancedFilterFieldAddLabelConditionCommand
				|| command is AdvancedFilterFieldRemoveLabelConditionCommand
				|| command is AdvancedFilterFieldClearLabelConditionsCommand
				|| command is AdvancedFilterFieldSelectHierarchySubTreeCommand)
				return true;

			return false;
		}

		object ICommandTarget.GetParameter(CommandSource source)
		{
			// Returning the control itself is what lets every advanced-filter command cast its
			// parameter to AdvancedFilterFieldControl and call back into it.
			if (source.Command is AdvancedFilterFieldAddLabelConditionCommand
				|| source.Command is AdvancedFilterFieldRemoveLabelConditionCommand
				|| source.Command is AdvancedFilterFieldClearLabelConditionsCommand
				|| source.Command is AdvancedFilterFieldSelectHierarchySubTreeCommand)
				return this;

			return false;
		}

		#endregion
	}
}
