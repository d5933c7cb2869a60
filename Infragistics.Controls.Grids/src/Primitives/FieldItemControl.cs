using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Grids.AutomationPeers;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using Infragistics.Controls.Grids;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents a visual element that has a contextual menu.
	/// </summary>
	public abstract class FieldItemControl : ContentControl, ICommandTarget
	{
		#region Properties

		/// <summary>
		/// The drop area hosting this item. The filter items' OK reads PivotViewModel through it,
		/// so it must be set before those commands run.
		/// </summary>
		internal FieldsDropAreaControl Owner { get; set; }

		/// <summary>
		/// Gets the string settings of the nearest visual ancestor that provides them.
		/// </summary>
		public PivotStringSettings StringSource
		{
			get
			{
				// Starts at the parent, not this item, and is walked on every read. Null when no
				// ancestor implements IPivotStringSetting.
				DependencyObject parent = this;
				while ( parent != null )
				{
					parent = VisualTreeHelper.GetParent( parent );
					if ( parent is IPivotStringSetting )
					{
						return ( parent as IPivotStringSetting ).StringSetting;
					}
				}

				return null;
			}
		}

		#endregion // Properties

		#region Members

		#region Public Methods

		internal bool GoToState( string state, bool transition )
		{
			return System.Windows.VisualStateManager.GoToState( this, state, transition );
		}

		#endregion // Public Methods

		#region Protected Methods

		/// <summary>
		/// Called when the mouse cursor enters our window.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseEnter(MouseEventArgs e)
		{
			// State names come from virtual properties so derived items can map to their own
			// states.
			this.GoToState(this.MouseOverState, false);
		}

		/// <summary>
		/// Called when the mouse cursor leaves our window.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseLeave(MouseEventArgs e)
		{
			try
			{
				// Any exception from the state change is swallowed, so leaving the item never
				// throws out of the mouse event.
				this.GoToState(this.NormalState, false);
			}
			catch
			{ }
		}

		/// <summary>
		/// Called when <see cref="UIElement.OnCreateAutomationPeer"/> is called.
		/// </summary>
		/// <returns></returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new FieldItemControlAutomationPeer(this);
		}

		/// <summary>
		/// When overridden by derived class, returns whether this ICommandTarget supports the ICommand supplied.
		/// </summary>
		/// <param name="command">The ICommand that will be examined.</param>
		/// <returns>true if the command is supported.</returns>
		protected virtual bool SupportsCommand(ICommand command)
		{
			// Commands every field item accepts; derived controls add their own and defer here for
			// the rest.
			return command is RemoveFilterCellCommand || command is RefreshGridCommand;
		}

		/// <summary>
		/// When overridden by derived class, returns the parameter that should be passed to the client 
		/// when the command is invoked.
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		protected virtual object GetParameter(CommandSource source)
		{
			// Both base commands act on the item itself; any other command gets null.
			if ( source.Command is RemoveFilterCellCommand )
				return this;

			if ( source.Command is RefreshGridCommand )
				return this;

			return null;
		}

		/// <summary>
		/// Gets a string for the Normal state.
		/// </summary>
		protected internal virtual string NormalState
		{
			get
			{
				return "Normal";
			}
		}

		/// <summary>
		/// Gets a string for the MouseOver state.
		/// </summary>
		protected internal virtual string MouseOverState
		{
			get
			{
				return "MouseOver";
			}
		}

		#endregion // Protected Methods

		#region ICommandTarget Members

		bool ICommandTarget.SupportsCommand(ICommand command)
		{
			// The explicit interface members forward to the protected virtuals so derived classes
			// can extend them.
			return this.SupportsCommand(command);
		}

		object ICommandTarget.GetParameter(CommandSource source)
		{
			return this.GetParameter(source);
		}

		#endregion // ICommandTarget Members

		#endregion // Members
	}

}
