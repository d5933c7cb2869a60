using System.Windows;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Command for AddValueCondition.
	/// </summary>
	public class MeasureFilterFieldAddValueConditionCommand : CommandBase
	{
		#region Methods

		#region Public Methods

		/// <summary>
		/// Determines whether an element can execute this particular command.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can be handled.</returns>
		public override bool CanExecute( object parameter )
		{
			// Adding a condition is always allowed; no limit on the number of conditions is
			// checked here.
			return true;
		}

		/// <summary>
		/// Executes this command if the <paramref name="parameter"/> is an MeasureFilterFieldControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			MeasureFilterFieldControl control = parameter as MeasureFilterFieldControl;
			if ( control != null )
			{
				control.AddValueCondition();
			}

			// Marked handled even when the parameter was not a MeasureFilterFieldControl.
			this.CommandSource.Handled = true;

			base.Execute( parameter );
		}

		#endregion // Public Methods

		#endregion // Methods
	}

	/// <summary>
	/// Command for RemoveCondition.
	/// </summary>
	public class MeasureFilterFieldRemoveValueConditionCommand : CommandBase
	{
		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets/sets the condition to remove.
		/// </summary>
		public IValueConditionViewModel ConditionToRemove
		{
			// Filled in by MeasureFilterFieldCommandSource when it resolves the command.
			get;
			set;
		}

		#endregion // Public Properties

		#endregion // Properties

		#region Methods

		#region Public Methods

		/// <summary>
		/// Determines whether an element can execute this particular command.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can be handled.</returns>
		public override bool CanExecute( object parameter )
		{
			return true;
		}

		/// <summary>
		/// Executes this command if the <paramref name="parameter"/> is an MeasureFilterFieldControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			MeasureFilterFieldControl control = parameter as MeasureFilterFieldControl;
			// Both the target control and a captured condition are required; otherwise nothing is
			// removed, but the event is still marked handled.
			if ( control != null && ConditionToRemove != null )
			{
				control.RemoveValueCondition( ConditionToRemove );
			}

			this.CommandSource.Handled = true;

			base.Execute( parameter );
		}

		#endregion // Public Methods

		#endregion // Methods
	}

	/// <summary>
	/// Command for ClearConditions.
	/// </summary>
	public class MeasureFilterFieldClearValueConditionsCommand : CommandBase
	{
		#region Methods

		#region Public Methods

		/// <summary>
		/// Determines whether an element can execute this particular command.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can be handled.</returns>
		public override bool CanExecute( object parameter )
		{
			return true;
		}

		/// <summary>
		/// Executes this command if the <paramref name="parameter"/> is an MeasureFilterFieldControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			MeasureFilterFieldControl control = parameter as MeasureFilterFieldControl;
			if ( control != null )
			{
				// Forwards to the view model, which decides what clearing means.
				control.ClearValueConditions();
			}

			this.CommandSource.Handled = true;

			base.Execute( parameter );
		}

		#endregion // Public Methods

		#endregion // Methods
	}
}
