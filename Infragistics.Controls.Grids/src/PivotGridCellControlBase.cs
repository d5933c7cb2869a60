using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Automation.Peers;
using Infragistics;
using System.ComponentModel;
using Infragistics.Collections;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Base class for any visual elements that PivotGrid uses to represent cells on the UI side 
	/// </summary>
	[DesignTimeVisible( false )]
	public abstract class PivotGridCellControlBase : ContentControl, IRecyclableElement, INotifyPropertyChanged
	{



		#region Overrides

		/// <summary>
		/// See <see cref="IRecyclableElement.OwnerPanel"/> 
		/// </summary>
		protected virtual Panel OwnerPanel { get; set; }

		/// <summary>
		/// Gets the underlying cell object
		/// </summary>
		public PivotGridCellBase Cell
		{
			get
			{
				return _cell;
			}
			internal set
			{
				_cell = value;
				// Raised on every set, including the set to null on release, so bindings on Cell
				// see a recycled control go empty.
				OnPropertyChanged( "Cell" );
			}
		}

		#endregion // Overrides
		private PivotGridCellBase _cell;


		#region Properties

		#region Public

		/// <summary>
		/// See <see cref="IRecyclableElement.DelayRecycling"/>
		/// </summary>
		protected internal virtual bool DelayRecycling
		{
			get;
			set;
		}

		#endregion // Public



		#endregion // Properties


		#region Methods

		#region Public

		/// <summary>
		/// Retrieves the visual element from the template that represents the element associated with the supplied name argument.
		/// </summary>
		/// <param name="name">The name that correlates with a named element (which is defined in the ControlTemplate).</param>
		/// <returns>The instantiated element that relates to the supplied name, or null if no element exists that correlates with the supplied name.</returns>
		public DependencyObject GetTemplateChildByName( string name )
		{
			return base.GetTemplateChild( name );
		}

		#endregion // Public

		#region Internal

		/// <summary>
		/// Transition the control to the state with the specified name using a transition that's defined in the template.
		/// </summary>
		/// <param name="state">State name to transition to.</param>
		/// <param name="transition">The value indicating whether to transition to the state or to immediately jump to it.</param>
		/// <returns></returns>
		internal bool GoToState( string state, bool transition )
		{
			return VisualStateManager.GoToState( this, state, transition );
		}

		#endregion // Internal

		#region Virtual

		#region Public
		#endregion // Public

		#region Infragistics Internal
		/// <summary>
		/// Method that gets called when the <see cref="PivotCellBase"/> is attached
		/// </summary>
		/// <param name="cell">The cell that is being attached</param>
		protected internal virtual void OnAttached(PivotGridCellBase cell)
		{
			this.Cell = cell;
			AttachContent();
		}

		/// <summary>
		/// Method that gets called when the <see cref="PivotCellBase"/> is released
		/// </summary>
		/// <param name="cell">The cell that is being released</param>
		protected internal virtual void OnReleased(PivotGridCellBase cell)
		{
			// Release goes through a virtual hook so derived controls can clear their own per-cell
			// state as well.
			this.ReleaseObjectForRecycling( cell );
		}

		protected internal virtual void AttachContent()
		{
			// Throws if Cell is null; this is only called from OnAttached after Cell has been set.
			this.Content = Cell.ResolveContent();
		}

		protected virtual void ReleaseObjectForRecycling(PivotGridCellBase cell)
		{
			// The tooltip is cleared so a recycled control does not show the tooltip of the cell
			// it showed before.
			this.ClearValue( ToolTipService.ToolTipProperty );
			this.Cell = null;
		}

		#endregion // Infragistics Internal
		#endregion // Virtual

		#region Private

		#endregion // Private

		#region IRecyclableElement Implementation

		bool IRecyclableElement.DelayRecycling
		{
			get
			{
				return DelayRecycling;
			}
			set
			{
				DelayRecycling = value;
			}
		}

		Panel IRecyclableElement.OwnerPanel
		{
			get
			{
				return OwnerPanel;
			}
			set
			{
				OwnerPanel = value;
			}
		}



		protected internal virtual void EnsureContent()
		{

		}

		#endregion // IRecyclableElement Implementation



		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged( string propertyName )
		{
			if (PropertyChanged != null)
			{
				PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
			}
		}
		#endregion // Methods

	}

}
