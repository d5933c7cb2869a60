using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Olap.Data;
using Infragistics.Controls.Grids.Primitives;
using Infragistics.Olap;
using Infragistics.Olap.Fields;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Data object used to represent a header cell for row or column headers.
	/// </summary>
	public abstract class PivotHeaderCell : PivotCellBase, IPivotSelectableItem
	{
		#region Members
		bool _isExpanded = false;
		bool _isToggleVisible;
		bool _isTotalVisible;
		PivotHeaderCell _parentCell;
		IMember _member;
		bool _isSelected;
		#endregion // Members

		#region Constructor
		/// <summary>
		/// Creates a new instance of <see cref="PivotHeaderCell"/> class
		/// </summary>
		protected PivotHeaderCell( ) : base ( )
		{
			this.RowSpan = 1;
			this.ColumnSpan = 1;
		}
		#endregion // Constructor

		#region Public

		#region Properties

		#region RowSpan
		/// <summary>
		/// Gets or sets the Row Span
		/// </summary>
		/// <remarks>
		/// This value represents how many cells the header spans vertically
		/// </remarks>
		public int RowSpan
		{
			get;
			set;
		}
		#endregion //RowSpan

		#region ColumnSpan
		/// <summary>
		/// Gets or sets the Column Span
		/// </summary>
		/// <remarks>
		/// This value represents how many cells the header spans horizontally
		/// </remarks>
		public int ColumnSpan
		{
			get;
			set;
		}
		#endregion //ColumnSpan

		#region ParentCell
		/// <summary>
		/// Gets or sets the parent header cell if there is one
		/// </summary>
		/// <remarks>
		/// If this cell is either at the root level of a row or column hierarchy or is not equal to the first cell
		/// of the visible range for that level, then this value shoudl be null.
		/// </remarks>
		public PivotHeaderCell ParentCell
		{
			get
			{
				if( this._parentCell != null )
					return this._parentCell;

				// The parent is looked up once and cached; a null result is not cached, so the
				// lookup runs again on each read until it finds a parent.
				this._parentCell = this.AxisProvider.GetParentCell( this );

				return this._parentCell;
			}
		}
		#endregion //ParentCell

		#region Children
		/// <summary>
		/// Gets the collection of child cells
		/// </summary>
		/// <remarks>
		/// If there are no more child cells or there is no visible child cells, then this value should be null.
		/// </remarks>
		public Collection<PivotHeaderCell> Children
		{
			get
			{
				// Not cached: each read asks the axis provider again and may return a new
				// collection or null.
				return this.AxisProvider.GetChildren( this );
			}
		}
		#endregion //Children

		#region IsExpanded
		/// <summary>
		/// Gets or sets whether the row/column is expanded or not
		/// </summary>
		public virtual bool IsExpanded
		{
			get
			{
				return _isExpanded;
			}
			set
			{
				if ( this._isExpanded != value )
				{
					// A true return from the grid cancels the change; the stored value stays and
					// the control is reset below.
					if ( !this.Grid.OnAxisExpansionChanging( this ) )
					{
						// ok to proceed
						this._isExpanded = value;

						IOlapViewModel viewModel = this.Grid.DataSource;
						// Without a data source or a member tuple, only the flag and the property
						// notification change; no data is requested.
						if (viewModel != null && this.Member != null && this.Member.Tuple != null)
						{
							// The layout is flagged and the grid notified before the view model
							// switches the member, so the layout already knows an expansion is
							// under way while the switch runs.
							this.GridLayout.IsExpanding = true;
							this.Grid.OnAxisExpansionChanged( this );

							viewModel.SwitchAxisMember( this.Member );
						}

						OnPropertyChanged("IsExpanded");
					}
					else
					{
						// not okay to proceed, revert the bound value
						if( this.Control != null && this.Control is PivotHeaderCellControl )
							( this.Control as PivotHeaderCellControl ).IsExpanded = ! value;
					}
				}
			}
		} 
		#endregion //IsExpanded

		#region IsToggleVisible
		/// <summary>
		/// Gets or sets whether the toggle button is visible
		/// </summary>
		public bool IsToggleVisible
		{
			get
			{
				return this._isToggleVisible;
			}
			set
			{
				this._isToggleVisible = value;
				OnPropertyChanged("IsToggleVisible");
			}
		}
		#endregion //IsToggleVisible

		#region IsTotalVisible
		/// <summary>
		/// Gets whether the total has been/should be rendered
		/// </summary>
		public bool IsTotalVisible
		{
			get
			{
				return this._isTotalVisible;
			}
			internal set
			{
				this._isTotalVisible = value;
				OnPropertyChanged( "IsTotalVisible" );
			}
		}
		#endregion //IsTotalVisible

		#region IsSelected

		/// <summary>
		/// Indicates whether or not the item is selected. 
		/// </summary>
		public bool IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				// The setter needs to do nothing
			}
		}

		#endregion //IsSelected body

		#region Member

		/// <summary>
		/// Returns the associated member information
		/// </summary>
		public IMember Member
		{
			get
			{
				return _member ;
			}
			set
			{
				_member = value;
				OnPropertyChanged( "Member" );
			}
		}

		#endregion // Member

		#endregion // Properties

		#endregion Public

		#region Overrides
		/// <summary>
		/// See <see cref="PivotGridCellBase.ResolveContent">PivotGridCellBase.ResolveContent</see> 
		/// </summary>
		/// <returns></returns>
		internal override object ResolveContent( )
		{
			return this.Member;
		}
		#endregion // Overrides		

		#region Internal

		#region Properties

		/// <summary>
		/// A wrapper for <see cref="IsExpanded" /> that bypasses any notifications going back to the grid regarding expansion changes.
		/// </summary>
		internal bool IsExpandedInternal
		{
			get
			{
				return this.IsExpanded;
			}
			set
			{
				// Sets the field only: no grid cancel check, no expansion events, no data request
				// and no PropertyChanged, so the bound control is not updated.
				this._isExpanded = value;
			}
		}
		#region ParentCell

		/// <summary>
		/// Gets the parent header cell from the row header cells provider, using the index of the encapsulating <see cref="PivotCellBase.Row"/> as the searching ordinal.
		/// </summary>
		internal PivotHeaderCell ParentCellInternal
		{
			get
			{
				// Reads the parent from the row header provider by row index; throws if Row is
				// null.
				return this.GridLayout.RowHeaderCellsProvider.GetParentHeaderCell(this, this.Row.Index);
			}
			set
			{
			}
		}

		#endregion //ParentCell

		#region ChildCell
		/// <summary>
		/// Gets/sets the related child cell in the descendant rowheader. 
		/// </summary>
		/// <remarks>
		/// When populating the rows declaratively, the previous cell will exist before the new one is created. The previous cell will need to be aware
		/// of the new cell to wire-up parent/child requirements.
		/// </remarks>
		internal PivotHeaderCell ChildCellInternal
		{
			get;
			set;
		}
		#endregion //ChildCell

		#region FakeCell
		/// <summary>
		/// Related cell that is used for hierarchical logic and does not actually exist on any level but is needed for event tracking
		/// </summary>
		internal PivotHeaderCell FakeCellInternal
		{
			get;
			set;

		}
		#endregion //FakeCell

		#region MemberIndex
		/// <summary>
		/// The index used for member acquisition
		/// </summary>
		internal int MemberIndex
		{
			get;
			set;
		}
		#endregion MemberIndex

		#region IsFake
		/// <summary>
		/// Gets/sets whether this is a fake cell or not
		/// </summary>
		internal bool IsFake
		{
			get;
			set;
		}
		#endregion //IsFake

		#region HeaderTemplates
		/// <summary>
		/// Gets the collection of header templates associated with this cells member (because its depth)
		/// </summary>
		internal protected virtual Collection<HeaderTemplate> HeaderTemplates
		{
			get
			{
				return null;
			}
		}
		#endregion //HeaderTemplates

		#endregion // Properties		

		#endregion // Internal

		#region Private

		#region Methods

		#region Overrides

		/// <summary>
		/// See <see cref="Object.ToString">Object.ToString</see> 
		/// </summary>
		/// <returns></returns>
		public override string ToString( )
		{
			// Shows the member caption, or an empty string when no member is set.
			return this.Member == null ? String.Empty : this.Member.Caption;
		}
		#endregion // Overrides		


		/// <summary>
		/// A wrapper for <see cref="_isExpanded" /> to allow internal assignents while bypassing any notifications.
		/// </summary>
		/// <param name="value"></param>
		internal void SetIsExpandedSilence( bool value )
		{
			this._isExpanded = value;
		}
		#endregion // Methods

		#endregion // Private

		#region Abstract

		protected abstract AxisProvider AxisProvider { get; }
		protected abstract int AxisSpan { get; }


		#endregion // Abstract
		#region Infragistics Internal

		#region Methods

		#region Public

		#region Overrides

		internal protected override void EnsureCurrentState( )
		{
			if (Control != null)
			{
				EnsureMouseOverState();

				// The indicator state follows IsToggleVisible; the change needs a later
				// EnsureCurrentState call to show.
				if (this.IsToggleVisible)
				{
					VisualStateManager.GoToState(this.Control, PivotHeaderCellControl.IndicatorVisibleState, false);
				}
				else
				{
					VisualStateManager.GoToState(this.Control, PivotHeaderCellControl.IndicatorCollapsedState, false);
				}

				//14.1 Fixes #39271 - Total header cells do not get rendered with some level configurations
                if (AxisSpan > 1 && ( ! IsToggleVisible ) && this.Member.IsTotal )
				{
					// IsTotalVisible is reset on every refresh, so a recycled cell does not keep
					// the total state from an earlier member.
					this.IsTotalVisible = true;
					VisualStateManager.GoToState(this.Control, PivotHeaderCellControl.SummaryTotalState, false);
				}
				else
				{
					this.IsTotalVisible = false;
					VisualStateManager.GoToState(this.Control, PivotHeaderCellControl.SummaryValueState, false);
				}
			}
		}

		protected internal override void OnCellClick()
		{
			this.Grid.OnHeaderCellClicked( this );
		}

		#endregion // Overrides

		#endregion // Public

		#region Internal

		internal virtual double GetWidth(IList<PivotColumnBase> columns, out bool hasToRemoveLeftOffset, double leftOffset, double left)
		{
			hasToRemoveLeftOffset = false;
			return 0.0;
		}

		internal virtual double GetHeight(IList<PivotRowBase> rows, out bool hasToRemoveTopOffset, out double newTopPosition, double topOffset, double topPos)
		{
			newTopPosition = 0.0;
			hasToRemoveTopOffset = false;
			return 0.0;
		}

		/// <summary>
		/// Ensures the MouseOver state is properly applied.
		/// </summary>
		internal void EnsureMouseOverState()
		{
			if (Control != null)
			{
				// The cast assumes every header cell is shown by a PivotHeaderCellControl.
				PivotHeaderCellControl control = (PivotHeaderCellControl)Control;
				// Hover is shown only when the cell does not allow user resizing and no column
				// resize is in progress.
				if (!control.AllowUserResizing && control.IsMouseOverInternal && ! this.Grid.IsColumnResizing)
				{
					Control.GoToState(MouseOverState, true);
				}
				else
				{
					Control.GoToState(NormalState, true);
				}
			}
		}

		/// <summary>
		/// Returns the hierarchy view model related to the cell, if there is one.
		/// </summary>
		/// <returns></returns>
		internal virtual FilterViewModelBase Hierarchy()
		{
			return null;
		}

		#endregion // Internal

		#region Protected

		#region Methods

		#region Virtual

		protected internal virtual void OnMouseEnter( )
		{
			EnsureMouseOverState();
		}

		protected internal virtual void OnMouseLeave( )
		{
			if (Control != null)
			{
				Control.GoToState(NormalState, false);
			}
		}

		#endregion // Virtual

		#endregion // Methods

		#endregion // Protected

		#region Private

		#region Properties

		#endregion // Properties
		#region Methods

		#region Protected Internal
		protected internal void SetSelected( bool isSelected )
		{
			this._isSelected = isSelected;
			// The field is set without a notification, so the scroll panel is invalidated to
			// redraw the selection.
			this.Grid.InvalidateScrollPanel( );
		}

		#endregion // Protected Internal

		#region Internal
		internal static bool IsObjectFromHeadeCell( DependencyObject root, object originalSource )
		{

			DependencyObject current = originalSource as DependencyObject;
			// Walks up from the event source to root, using the logical parent when there is no
			// visual parent, so elements outside the visual tree, such as a context menu, are
			// still traced back.
			while ( current != null )
			{
				if ( current == root )
				{
					//it is from our control so we won't try to handle it ourselves
					return true;
				}

                DependencyObject possibleParent = VisualTreeHelper.GetParent(current);
                if (possibleParent == null)
                {
                    // Retrieve the logical parent if the visual is null and the set element is a framework element.
                    // for example the context menu.
                    FrameworkElement element = current as FrameworkElement;
                    if (element != null)
                    {
                        possibleParent = element.Parent;
                    }
                }

				current = possibleParent;
			}

			// The walk ended at the top of the tree without reaching root.
			return false;
		}
        #endregion // Internal

        #region Private

		internal static bool IsObjectAttachedSelectCommand( DependencyObject originalSource )
		{
			if ( originalSource == null )
				return false;

			// Depth-first search of the visual subtree for any child that has a
			// PivotSelectHeaderCommand attached; the element itself is not checked.
			int count = VisualTreeHelper.GetChildrenCount( originalSource );

			for ( int i = 0; i < count; i++ )
			{
				DependencyObject child = VisualTreeHelper.GetChild( originalSource, i );

				FrameworkElement fe = child as FrameworkElement;

				if ( CheckForSelectCommand( fe ) )
				{
					return true;
				}

				if ( VisualTreeHelper.GetChildrenCount( child ) > 0 && IsObjectAttachedSelectCommand( child ) )
				{
					return true;
				}
			}

			return false;
		}

		private static bool CheckForSelectCommand( FrameworkElement source )
		{
			if ( source == null )
				return false;
			// Both the single Command and the Commands collection are checked, since either can
			// hold the select command.
			CommandSource commandSource = Commanding.GetCommand( source );
			if ( commandSource != null )
			{
				if ( commandSource.Command is PivotSelectHeaderCommand )
				{
					return true;
				}
			}

			CommandSourceCollection commands = Commanding.GetCommands( source );

			if ( commands != null )
			{
				foreach ( CommandSource item in commands )
				{
					if ( item.Command is PivotSelectHeaderCommand )
					{
						return true;
					}
				}

			}

			return false;
		}

		#endregion // Private

		#endregion // Methods

		#endregion // Private

		#endregion // Methods

		#endregion // Infragistics Internal

		#region IPivotSelectableItem Members

		bool IPivotSelectableItem.IsSelected
		{
			get
			{
				return this.IsSelected;
			}
			set
			{
				this.IsSelected = value;
			}
		}

		void IPivotSelectableItem.SetSelected( bool isSelected )
		{
			SetSelected( isSelected );
		}

		#endregion
	}
}
