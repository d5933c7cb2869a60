using System.Windows;
using System.Windows.Controls;
using Infragistics.Olap;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Command for OK.
	/// </summary>
	public class ExpandableFieldItemOKCommand : CommandBase
	{
		#region Members

		#region Public Methods

		/// <summary>
		/// Determines whether an element can execute this particular command.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can be handled.</returns>
		public override bool CanExecute( object parameter )
		{
			// For dimension filters, OK is allowed only while at least one member is selected.
			// Example: three members, all unticked, disables OK.
			ContentControl filterControl = parameter as FilterFieldItemControl;
			if ( filterControl == null )
			{
				filterControl = parameter as AdvancedFilterFieldItemControl;
			}

			if ( filterControl != null )
			{
				IFilterViewModel filterViewModel = filterControl.Content as IFilterViewModel;
				// An empty FilterMembers list returns false. A null list falls through to the
				// measure check and then to true.
				if ( filterViewModel != null && filterViewModel.FilterMembers != null )
				{
					bool hasSelectedMembers = false;
					foreach ( IFilterMember member in filterViewModel.FilterMembers )
					{
						// Compared with false rather than tested for true, so if IsSelected is
						// nullable a partial (null) selection counts as selected.
						if ( member.IsSelected != false )
						{
							hasSelectedMembers = true;
							break;
						}
					}
					return hasSelectedMembers;
				}
			}

			MeasureFilterFieldItemControl measureFilterControl = parameter as MeasureFilterFieldItemControl;
			if ( measureFilterControl != null )
			{
				IMeasureViewModel measureViewModel = measureFilterControl.Content as IMeasureViewModel;
				if ( measureViewModel != null && measureViewModel.FilterableMeasureViewModel != null )
				{
					// A measure filter can be confirmed only when no hierarchy lacks totals.
					return !measureViewModel.FilterableMeasureViewModel.HasHierarchiesWithoutTotals;
				}
			}

			// Any other parameter, including null, can always execute.
			return true;
		}

		/// <summary>
		/// Executes this command if the <paramref name="parameter"/> is an ExpandableFieldItemControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			ExpandableFieldItemControl control = parameter as ExpandableFieldItemControl;
			if ( control != null )
			{
				control.OK();
			}

			// The source event is marked handled even when the parameter was not an
			// ExpandableFieldItemControl.
			this.CommandSource.Handled = true;

			base.Execute( parameter );
		}

		#endregion // Public Methods

		#endregion // Members
	}

	/// <summary>
	/// Command for cancel.
	/// </summary>
	public class ExpandableFieldItemCancelCommand : CommandBase
	{
		#region Members

		#region Public Methods

		/// <summary>
		/// Determines whether an element can execute this particular command.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		/// <returns>True if the command can be handled.</returns>
		public override bool CanExecute( object parameter )
		{
			// Cancel is always available, so the expansion area can be closed whatever state the
			// filter is in.
			return true;
		}

		/// <summary>
		/// Executes this command if the <paramref name="parameter"/> is an ExpandableFieldItemControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			ExpandableFieldItemControl control = parameter as ExpandableFieldItemControl;
			if ( control != null )
			{
				control.Cancel();
			}

			this.CommandSource.Handled = true;

			base.Execute(parameter);
		}

		#endregion // Public Methods

		#endregion // Members
	}

	/// <summary>
	/// Command for start peek.
	/// </summary>
	public class ExpandableFieldItemStartPeekCommand : CommandBase
	{
		#region Members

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
		/// Executes this command if the <paramref name="parameter"/> is an ExpandableFieldItemControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			ExpandableFieldItemControl control = parameter as ExpandableFieldItemControl;
			if ( control != null )
			{
				control.StartPeek();
			}

			this.CommandSource.Handled = true;

			base.Execute( parameter );
		}

		#endregion // Public Methods

		#endregion // Members
	}

	/// <summary>
	/// Command for stop peek.
	/// </summary>
	public class ExpandableFieldItemStopPeekCommand : CommandBase
	{
		#region Members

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
		/// Executes this command if the <paramref name="parameter"/> is an ExpandableFieldItemControl.
		/// </summary>
		/// <param name="parameter">The command parameter.</param>
		public override void Execute( object parameter )
		{
			ExpandableFieldItemControl control = parameter as ExpandableFieldItemControl;
			if ( control != null )
			{
				control.StopPeek();
			}

			this.CommandSource.Handled = true;

			base.Execute( parameter );
		}

		#endregion // Public Methods

		#endregion // Members
	}
}
