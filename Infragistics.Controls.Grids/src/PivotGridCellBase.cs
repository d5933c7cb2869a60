using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using Infragistics.Olap.Fields;
using Infragistics.Controls.Grids.Primitives;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Base Class for any information that goes inside a cell in the PivotGrid 
	/// For example, <see cref="PivotCell"/> derives from this class
	/// </summary>
	public abstract class PivotGridCellBase : Infragistics.RecyclingContainer<PivotGridCellControlBase>
	{
		#region Members

		PivotGridCellControlBase _control;
		Style _style;

		#endregion // Members

		#region Constructor
		/// <summary>
		/// Returns the size the cell wants in the given panel; PivotCell returns Size.Empty, so
		/// sizing of data cells is decided elsewhere.
		/// </summary>
		protected internal abstract Size GetDesiredSize(Size availableSize, Panel panel);
		// This should be internal and the constructor of the derived classes internal as well but currently 
		// we do not have means of sealing a base class (not abstract) constructor without changing it to 
		// a property
		protected PivotGridCellBase()
		{
		}
		#endregion // Constructor

		#region Public methods

		/// <summary>
		/// Gets the XamPivotGrid object associated with the cell
		/// </summary>
		public XamPivotGrid Grid
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the <see cref="PivotGridCellControlBase"/> object associated with the cell
		/// </summary>
		public PivotGridCellControlBase Control
		{
			get
			{
				return _control;
			}
			protected internal set
			{
				_control = value;
			}
		}

		/// <summary>
		/// Gets or sets the cell style
		/// </summary>
		public Style Style 
		{
			get
			{
				return _style;
			}
			set
			{
				_style = value;
				ApplyStyle();
			}
		}

		#endregion // Public methods

		internal protected PivotGridLayout GridLayout
		{
			get
			{
				// Throws if Grid has not been set yet, so this is only usable once the cell
				// belongs to a grid.
				return Grid.GridLayout;
			}
		}

		/// <summary>
		/// Called by Infragistics.RecyclingContainer when the element is attached
		/// </summary>
		/// <param name="element">The element.</param>
		protected override void OnElementAttached(PivotGridCellControlBase element)
		{
			if (element != null)
			{
				// The control must be stored before ApplyStyle runs, because ApplyStyle does
				// nothing while Control is null.
				_control = element;
					ApplyStyle();
					// OnAttached runs after the style is applied, so the content and template are
					// set on a control that already has its final style.
					element.OnAttached( this );
			}
		}

		/// <summary>
		/// Called by Infragistics.RecyclingContainer when the element is released
		/// </summary>
		/// <param name="element">The element.</param>
		protected override void OnElementReleased(PivotGridCellControlBase element)
		{
			if (element != null)
			{
				// The control is told first, while the link is still in place, and the cell
				// forgets it afterwards; after release Style changes no longer reach any control.
				element.OnReleased( this );
				_control = null;
			}
		}

		#region Events raised by the grid control

		/// <summary>
		/// Called when a mouse down event occurs on the cell (the cell might not be fully attached)
		/// </summary>
		/// <param name="e">Mouse arguments</param>
		protected internal virtual PivotDragSelectType OnCellMouseDown(MouseEventArgs e)
		{
			// The base cell never starts a drag selection; derived cells return Cell when a drag
			// should select cells.
			return PivotDragSelectType.None;
		} 


		/// <summary>
		/// Called when a click event occurs on the cell
		/// </summary>
		protected internal virtual void OnCellClick() { }


		/// <summary>
		/// Called when a double click event occurs on the cell
		/// </summary>
		protected internal virtual void OnCellDoubleClick() { }

		/// <summary>
		/// Called when a mouse move event occurs on the cell
		/// </summary>
		/// <param name="e"></param>
		protected internal virtual void OnCellMouseMove(MouseEventArgs e) { }

		/// <summary>
		/// Called when a drag selection event occurs over the cell
		/// </summary>
		/// <param name="type">The type of selection</param>
		protected internal virtual void OnCellDragging(PivotDragSelectType type) { }

		/// <summary>
		/// Called when the cell needs to be updated
		/// </summary>
		protected internal virtual void EnsureCurrentState() { }

		/// <summary>
		/// Called when there is a keydown event over the cell (and the cell is actually focused)
		/// </summary>
		/// <param name="key">The platform independet key pressed</param>
		/// <param name="platformKey">The platform dependent key</param>
		/// <returns>True to indicate that the event has been consumed</returns>
		protected internal virtual bool HandleKeyDown(Key key, int platformKey) { return false; }
		internal virtual object ResolveContent()
		{
			return null;
		}

		protected virtual Style ResolveStyle 
		{ 
			get
			{
				if(Style != null)
				{
					return Style;
				}
				return null; 
			}
		}


		#endregion // Events raised by the grid control

		#region Cell Style related (called back from the control)

		/// <summary>
		/// Applies the cell style
		/// </summary>
		protected internal void ApplyStyle()
		{
			if (Control != null)
			{
				// ResolveStyle is virtual, so derived cells can fall back to row, column or grid
				// styles when Style is null.
				Style style = ResolveStyle;

				if ( null == style )
				{
					// With no style, the local value is cleared so a recycled control does not
					// keep the style of the cell it showed before.
					Control.ClearValue( FrameworkElement.StyleProperty );
					return;
				}

				// Ensure that the control gets the right state
				EnsureCurrentState();

				Control.Style = style;
			}
		}

		/// <summary>
		/// Returns the name of the normal state. 
		/// </summary>
		/// <remarks>
		/// This property is used for VisualState which is used by <see cref="EnsureCurrentState"/>
		/// </remarks>
		protected internal virtual string NormalState
		{
			get
			{
				return "Normal";
			}
		}

		/// <summary>
		/// Returns the name of the MouseOver state. 
		/// </summary>
		/// <remarks>
		/// This property is used for VisualState which is used by <see cref="EnsureCurrentState"/>
		/// </remarks>
		protected internal virtual string MouseOverState
		{
			get
			{
				return "MouseOver";
			}
		}
		#endregion


	}

}
