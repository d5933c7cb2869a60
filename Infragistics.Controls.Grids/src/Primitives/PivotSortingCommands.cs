using System.Windows.Input;

namespace Infragistics.Controls.Grids.Primitives
{
	#region PivotSortingBaseCommand

	/// <summary>
	/// Abstract base class for the PivotAscending, PivotDescending, PivotUnsort and PivotSortToggle commands
	/// </summary>
	public abstract class PivotSortingBaseCommand : PivotColumnCommandBase
	{
		
		#region Methods

		#region Overridden

		#region CanExecute

		/// <summary>
		/// Returns true of the parameter is a valid PivotDataColumn and sorting is allowed on the grid
		/// </summary>
		public override bool CanExecute(object parameter)
		{
			PivotDataColumn pivotCol = parameter as PivotDataColumn;

			// A null or non-column parameter disables the command. Otherwise only the grid's
			// AllowSorting setting decides.
			return pivotCol != null && pivotCol.GridLayout.Grid.SortingSettings.AllowSorting;
		}

		#endregion // CanExecute

		#endregion // Overridden

		#region Static

		#region ExecuteCommandHelper

		/// <summary>
		/// Helper function to execute command on the PivotDataColumn
		/// </summary>
		/// <param name="sortDirection">The direction to be sorted</param>
		/// <param name="col">The PivotDataColumn to execute the command on</param>
		protected static void ExecuteCommandHelper(PivotSortDirection sortDirection, PivotDataColumn col)
		{
			// The multi-sort key is configurable: Control when MultiSortingKey is Control, Shift
			// for any other value. Holding it keeps other sorted columns only if
			// AllowMultipleColumnSorting is on.
			if (col.GridLayout.Grid.SortingSettings.MultiSortingKey == PivotSortingModifierKeys.Control)
			{
				// Bitmask test, so other modifiers held at the same time do not stop
				// multi-sorting.
				col.SetSortedColumnState(sortDirection, (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control && col.GridLayout.Grid.SortingSettings.AllowMultipleColumnSorting);
			}
			else
			{
				col.SetSortedColumnState(sortDirection, (Keyboard.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift && col.GridLayout.Grid.SortingSettings.AllowMultipleColumnSorting);
			}
		}

		#endregion // ExecuteCommandHelper

		#endregion // Static

		#endregion // Methods
	}

	#endregion // PivotSortingBaseCommand

	#region PivotSortAscendingCommand

	/// <summary>
	/// Command to sort the underlying data on the PivotDataColumn in Ascending order
	/// </summary>
	public class PivotSortAscendingCommand : PivotSortingBaseCommand
	{
		#region Methods

		#region Overridden

		#region ExecuteCommand

		/// <summary>
		/// Executes the command on the PivotDataColumn
		/// </summary>
		/// <param name="col">The PivotDataColumn that is being executed on</param>
		protected override void ExecuteCommand(PivotDataColumn col)
		{
			ExecuteCommandHelper(PivotSortDirection.Ascending, col);
		}

		#endregion // ExecuteCommand

		#endregion  // Overridden

		#endregion // Methods
	}

	#endregion // PivotSortAscendingCommand

	#region PivotSortDescendingCommand

	/// <summary>
	/// Command to sort the underlying data on the PivotDataColumn in Descending order
	/// </summary>
	public class PivotSortDescendingCommand : PivotSortingBaseCommand
	{
		#region Methods

		#region Overridden

		#region ExecuteCommand

		/// <summary>
		/// Executes the command on the PivotDataColumn
		/// </summary>
		/// <param name="col">The PivotDataColumn that is being executed on</param>
		protected override void ExecuteCommand(PivotDataColumn col)
		{
			ExecuteCommandHelper(PivotSortDirection.Descending, col);
		}

		#endregion // ExecuteCommand

		#endregion  // Overridden

		#endregion // Methods
	}

	#endregion  // PivotSortDescendingCommand

	#region PivotSortToggleCommand

	/// <summary>
	/// Command to sort the under lying data on the PivotDataColumn in the order defined by the column's NextSortDirection property
	/// </summary>
	public class PivotSortToggleCommand : PivotSortingBaseCommand
	{
		#region Methods

		#region Overridden

		#region ExecuteCommand

		/// <summary>
		/// Executes the command on the PivotDataColumn
		/// </summary>
		/// <param name="col">The PivotDataColumn that is being executed on</param>
		protected override void ExecuteCommand(PivotDataColumn col)
		{
			// The direction comes from the column's NextSortDirection, so repeated invocations
			// follow whatever sequence the column reports.
			ExecuteCommandHelper(col.NextSortDirection, col);
		}

		#endregion // ExecuteCommand

		#endregion // Overridden

		#endregion // Methods
	}

	#endregion // PivotSortToggleCommand

	#region PivotUnsortCommand

	/// <summary>
	/// Command to unsort the underlying data on the PivotDataColumn
	/// </summary>
	public class PivotUnsortCommand : PivotSortingBaseCommand
	{
		#region Methods

		#region Overridden

		#region ExecuteCommand

		/// <summary>
		/// Executes the command on the PivotDataColumn
		/// </summary>
		/// <param name="col">The PivotDataColumn that is being executed on</param>
		protected override void ExecuteCommand(PivotDataColumn col)
		{
			// None clears this column's sort. The same modifier-key rule still decides the
			// multi-sort flag.
			ExecuteCommandHelper(PivotSortDirection.None, col);
		}

		#endregion // ExecuteCommand
		#endregion // Overridden

		#endregion // Methods
	}

	#endregion // PivotUnsortCommand
}
