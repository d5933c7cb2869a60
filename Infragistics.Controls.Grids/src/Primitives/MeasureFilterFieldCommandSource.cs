using System.Windows;
using System.Windows.Input;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents an element that can invoke as specific <see cref="ICommand"/> on an <see cref="MeasureFilterFieldControl"/>.
	/// </summary>
	public class MeasureFilterFieldCommandSource : CommandSource
	{
		#region Properties

		#region CommandType

		/// <summary>
		/// Gets / sets the CommandType that this instance of the CommandSource represents.
		/// </summary>
		public MeasureFilterFieldCommandType CommandType
		{
			get;
			set;
		}

		#endregion // CommandType

		#endregion // Properties

		#region Members

		#region Protected Methods

		/// <summary>
		/// When overridden, returns the <see cref="ICommand"/> that will be invoked in response to 
		/// the CommandSource event handler being invoked.
		/// </summary>
		/// <returns>A command</returns>
		protected override ICommand ResolveCommand()
		{
			// A new command instance is built per resolve, so ConditionToRemove reflects the
			// element that raised it.
			switch (this.CommandType)
			{
				case MeasureFilterFieldCommandType.AddValueCondition:
					return new MeasureFilterFieldAddValueConditionCommand();
				case MeasureFilterFieldCommandType.RemoveValueCondition:
					// The condition comes from the DataContext of the element that raised the
					// command. If that is not an IValueConditionViewModel, ConditionToRemove is
					// null and Execute removes nothing.
					object parameter = this.SourceElement != null ? this.SourceElement.DataContext : null;
					return new MeasureFilterFieldRemoveValueConditionCommand() { ConditionToRemove = parameter as IValueConditionViewModel };
				case MeasureFilterFieldCommandType.ClearValueConditions:
					return new MeasureFilterFieldClearValueConditionsCommand();
				default:
					return null;
			}
		}

		#endregion // Protected Methods

		#endregion // Members
	}
}
