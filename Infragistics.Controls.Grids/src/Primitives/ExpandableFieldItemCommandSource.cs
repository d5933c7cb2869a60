using System.Windows;
using System.Windows.Input;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents an element that can invoke as specific <see cref="ICommand"/> on an expandable field item.
	/// </summary>
	public class ExpandableFieldItemCommandSource : CommandSource
	{
		#region Properties

		#region CommandType

		/// <summary>
		/// Gets / sets the CommandType that this instance of the CommandSource represents.
		/// </summary>
		public ExpandableFieldItemCommandType CommandType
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
			// A new command instance is created on every resolve, so no state carries over between
			// invocations. An unrecognised CommandType yields null.
			switch (this.CommandType)
			{
				case ExpandableFieldItemCommandType.OK:
					return new ExpandableFieldItemOKCommand();
				case ExpandableFieldItemCommandType.Cancel:
					return new ExpandableFieldItemCancelCommand();
				case ExpandableFieldItemCommandType.StartPeek:
					return new ExpandableFieldItemStartPeekCommand();
				case ExpandableFieldItemCommandType.StopPeek:
					return new ExpandableFieldItemStopPeekCommand();
				default:
					return null;
			}
		}

		#endregion // Protected Methods

		#endregion // Members
	}
}
