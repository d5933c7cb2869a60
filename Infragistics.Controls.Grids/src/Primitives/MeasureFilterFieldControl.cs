using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents the filter section for a measure. It has a list of <see cref="WhereClauseControl"/>.
	/// </summary>
	public class MeasureFilterFieldControl : Control, ICommandTarget
	{
		#region Fields

		/// <summary>
		/// Identifies the ViewModel dependency property.
		/// </summary>
		public static readonly DependencyProperty ViewModelProperty = DependencyProperty.Register("ViewModel",
			typeof(IFilterableMeasureViewModel), typeof(MeasureFilterFieldControl), new PropertyMetadata(null));

		#endregion // Fields

		#region Properties

		#region Public Properties

		#region ViewModel

		/// <summary>
		/// Gets/sets the MeasureViewModel that this item is tied to.
		/// </summary>
		public IFilterableMeasureViewModel ViewModel
		{
			get
			{
				return (IFilterableMeasureViewModel)this.GetValue(ViewModelProperty);
			}
			set
			{
				this.SetValue(ViewModelProperty, value);
			}
		}

		#endregion // ViewModel

		#endregion // Public Properties

		#endregion // Properties

		#region Members

		#region Public Methods

		/// <summary>
		/// Adds another where condition control.
		/// </summary>
		public void AddValueCondition()
		{
			// ViewModel must be set before these are called; each one forwards to it directly.
			ViewModel.AddValueCondition();
		}

		/// <summary>
		/// Removes a what condition control.
		/// </summary>
		public void RemoveValueCondition(IValueConditionViewModel valueCondition)
		{
			ViewModel.RemoveValueCondition(valueCondition);
		}

		/// <summary>
		/// Clears out all the where condition controls.
		/// </summary>
		public void ClearValueConditions()
		{
			ViewModel.ClearValueConditions();
		}

		#endregion // Public Methods

		#region ICommandTarget Interface

		/// <summary>
		/// Only the three measure-filter commands target this control.
		/// </summary>
		bool ICommandTarget.SupportsCommand(ICommand command)
		{
			if (command is MeasureFilterFieldAddValueConditionCommand ||
				command is MeasureFilterFieldRemoveValueConditionCommand ||
				command is MeasureFilterFieldClearValueConditionsCommand)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The control itself is the parameter, so each command's Execute can cast it back.
		/// </summary>
		object ICommandTarget.GetParameter(CommandSource source)
		{
			if (source.Command is MeasureFilterFieldAddValueConditionCommand ||
				source.Command is MeasureFilterFieldRemoveValueConditionCommand ||
				source.Command is MeasureFilterFieldClearValueConditionsCommand)
			{
				return this;
			}

			return false;
		}

		#endregion // ICommandTarget

		#endregion // Members

		#region Construction and Co.

		/// <summary>
		/// Initializes a new instance of the <see cref="MeasureFilterFieldControl"/> class.
		/// </summary>
		public MeasureFilterFieldControl()
		{
			// Gives this control its own default style.
			this.DefaultStyleKey = typeof(MeasureFilterFieldControl);
		}

		#endregion // Construction and Co.
	}
}
