/*
 * Links the drag events of one DragSource to the pivot grid's drag-drop handling. The constructor
 * subscribes five handlers, and Detach removes the same five. Enter, leave and drop are passed on
 * to the IPivotDragDrop found as the templated parent of the drop target. DragOver decides whether
 * a drop is allowed and which cursor shows, and it positions the items separator. The separator's
 * DropIndex becomes the insert index on drop. Any exception from these forwarded calls is caught,
 * and only the first one is kept in DragDropException.
 */
using System;
using System.ComponentModel;
using Infragistics.DragDrop;
using Infragistics.Olap;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
	internal class DropAction
	{
		/// <summary>
		/// A null source subscribes nothing, so every handler stays idle and Detach does nothing.
		/// </summary>
		public DropAction( DragSource dargSource )
		{
			this.AssociatedObject = dargSource;
			if ( this.AssociatedObject != null )
			{
				this.AssociatedObject.DragOver += AssociatedObjectDragOver;
				this.AssociatedObject.Drop += AssociatedObjectDrop;
				this.AssociatedObject.DragEnter += AssociatedObjectDragEnter;
				this.AssociatedObject.DragLeave += AssociatedObjectDragLeave;
				this.AssociatedObject.DragEnd += AssociatedObjectDragEnd;
			}
		}

		public DragSource AssociatedObject { get; set; }

		/// <summary>
		/// Only the first exception caught by any handler is stored; later ones are dropped, and
		/// nothing here clears it.
		/// </summary>
		public Exception DragDropException { get; private set; }

		#region Detach

		/// <summary>
		/// Removes exactly the handlers the constructor added; without this the source's event
		/// lists keep a reference to this action.
		/// </summary>
		internal void Detach( )
		{
			if ( this.AssociatedObject != null )
			{
				this.AssociatedObject.DragOver -= AssociatedObjectDragOver;
				this.AssociatedObject.Drop -= AssociatedObjectDrop;
				this.AssociatedObject.DragEnter -= AssociatedObjectDragEnter;
				this.AssociatedObject.DragLeave -= AssociatedObjectDragLeave;
				this.AssociatedObject.DragEnd -= AssociatedObjectDragEnd;
			}
		}

		#endregion Detach

		#region Event Handlers

		private void AssociatedObjectDragEnter( object sender, DragDropCancelEventArgs e )
		{
			// The separator is watched only between enter and leave/end, so DropIndex changes
			// refresh the drag layout only while hovering this target.
			var separator = ItemsSeparatorProvider.GetSeparator( e.DropTarget );
			if ( separator != null )
			{
				separator.PropertyChanged += SeparatorPropertyChanged;
			}

			var pivotDragDrop = TemplatedParentHelper.GetTemplatedParentInstance<IPivotDragDrop>( e.DropTarget );
			if ( pivotDragDrop != null )
			{
				var pivotPartType = XamPivotGrid.GetPivotPartType( e.DropTarget );
				try
				{
					pivotDragDrop.RaisePivotItemDragEnter( e, pivotPartType, e.Data );
				}
				catch ( Exception ex )
				{
					if ( this.DragDropException == null )
					{
						this.DragDropException = ex;
					}
				}
			}
		}

		/// <summary>
		/// When an area item other than a KPI is released over the delete area, the dragged element
		/// is cut loose from drag-drop. Clearing its event triggers goes through XamTriggers'
		/// change callback, which detaches the old trigger collection.
		/// </summary>
		private void AssociatedObjectDragEnd( object sender, DragDropEventArgs e )
		{
			if ( e.DropTarget != null )
			{
				var separator = ItemsSeparatorProvider.GetSeparator( e.DropTarget );
				if ( separator != null )
				{
					separator.PropertyChanged -= SeparatorPropertyChanged;
					separator.Hide( );
				}

				if ( XamPivotGrid.GetPivotPartType( e.DropTarget ) == PivotPartType.DeleteArea )
				{
					if ( e.Data is IAreaItemViewModel && ! ( e.Data is IKpi ) )
					{
						DragDropManager.SetDragSource( e.DragSource, null );
						DragDropManager.SetDropTarget( e.DragSource, null );
						PivotCollectionModifier.SetCollectionInfo( this.AssociatedObject, null );
						this.AssociatedObject.SetValue( XamTriggers.EventTriggersProperty, null );
					}
				}
			}
		}

		private void AssociatedObjectDragLeave( object sender, DragDropEventArgs e )
		{
			var separator = ItemsSeparatorProvider.GetSeparator( e.DropTarget );
			if ( separator != null )
			{
				separator.PropertyChanged -= SeparatorPropertyChanged;
				separator.Hide( );
			}

			// DragOver may have set the delete-area cursor and DropNotAllowed; they are reset here
			// so they do not carry over to the next target.
			e.DropNotAllowedCursorTemplate = null;
			e.OperationType = null;
			var pivotDragDrop = TemplatedParentHelper.GetTemplatedParentInstance<IPivotDragDrop>( e.DropTarget );
			if ( pivotDragDrop != null )
			{
				var pivotPartType = XamPivotGrid.GetPivotPartType( e.DropTarget );
				try
				{
					pivotDragDrop.RaisePivotItemDragLeave( e, pivotPartType, e.Data );
				}
				catch ( Exception ex )
				{
					if ( this.DragDropException == null )
					{
						this.DragDropException = ex;
					}
				}
			}
		}

		/// <summary>
		/// A drop is refused unless source and target both resolve to pivot view models sharing one
		/// DataSource. For example, an item dragged from a grid bound to another data source gets
		/// DropNotAllowed.
		/// </summary>
		private void AssociatedObjectDragOver( object sender, DragDropMoveEventArgs e )
		{
			var xamPivotGrid = PlatformProxy.GetRootVisual( e.DragSource );
			var pivotPartType = XamPivotGrid.GetPivotPartType( e.DropTarget );
			var pivotViewModelDropTarget = TemplatedParentHelper.GetTemplatedParentInstance<IPivotViewModel>( e.DropTarget );
			var pivotViewModelDragObject = TemplatedParentHelper.GetTemplatedParentInstance<IPivotViewModel>( e.DragSource );
			if ( pivotViewModelDropTarget == null || pivotViewModelDragObject == null || pivotViewModelDropTarget.DataSource != pivotViewModelDragObject.DataSource )
			{
				e.OperationType = OperationType.DropNotAllowed;
				return;
			}

			// The delete area always reports DropNotAllowed. Drop still acts on it because Drop
			// tests the part type before the operation type.
			if ( pivotPartType == PivotPartType.DeleteArea )
			{
				e.OperationType = OperationType.DropNotAllowed;
				var areaItem = e.Data as IAreaItemViewModel;
				if ( areaItem != null && ! ( areaItem is IKpi ) )
				{
					e.DropNotAllowedCursorTemplate = PivotGridDataTemplates.RemoveItemDragCursorTemplate;
				}
			}
			else
			{
				e.DropNotAllowedCursorTemplate = null;
				e.OperationType = null;

				var separator = ItemsSeparatorProvider.GetSeparator( e.DropTarget );
				if ( separator != null )
				{
					// The mouse position is taken relative to the drag source's root visual, so
					// the separator's DropIndex is computed in that space.
					ItemsSeparatorProvider.ShowSeparator( (System.Windows.FrameworkElement)e.DropTarget, e.GetPosition( xamPivotGrid ), separator );
				}
			}
		}

		/// <summary>
		/// This handler is static and shared by all instances; it reacts only to DropIndex changes.
		/// </summary>
		private static void SeparatorPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			if ( e.PropertyName == "DropIndex" )
			{
				DragDropManager.RefreshDragLayout( );
			}
		}

		/// <summary>
		/// All three drop paths go through here, so a missing IPivotDragDrop is skipped and
		/// exceptions are captured in one place.
		/// </summary>
		private void RaisePivotItemDrop( DragDropEventArgs dragDropEventArgs, IPivotDragDrop pivotDragDrop, PivotPartType partType, int index, NeedChangeAction? changeAction, object data )
		{
			if ( pivotDragDrop != null )
			{
				try
				{
					pivotDragDrop.RaisePivotItemDrop( dragDropEventArgs, partType, index, changeAction, data );
				}
				catch ( Exception ex )
				{
					if ( this.DragDropException == null )
					{
						this.DragDropException = ex;
					}
				}
			}
		}

		private void AssociatedObjectDrop( object sender, DropEventArgs e )
		{
			var pivotPartType = XamPivotGrid.GetPivotPartType( e.DropTarget );
			// Delete-area drops go through even though DragOver marked them DropNotAllowed.
			if ( pivotPartType == PivotPartType.DeleteArea || e.OperationType != OperationType.DropNotAllowed )
			{
				var pivotDragDrop = TemplatedParentHelper.GetTemplatedParentInstance<IPivotDragDrop>( e.DropTarget );
				NeedChangeAction? changeAction = null;
				// Index -1 and a null change action are what gets forwarded when there is no view
				// model or data source, or when a hierarchy is dropped on the delete area.
				int index = -1;
				var pivotViewModel = TemplatedParentHelper.GetTemplatedParentInstance<IPivotViewModel>( e.DropTarget );
				if ( pivotViewModel == null )
				{
					this.RaisePivotItemDrop( e, pivotDragDrop, pivotPartType, index, changeAction, e.Data );
				}
				else
				{
					var xamOlapDataSource = pivotViewModel.DataSource;
					if ( xamOlapDataSource == null )
					{
						this.RaisePivotItemDrop( e, pivotDragDrop, pivotPartType, index, changeAction, e.Data );
					}
					else
					{
						if ( e.Data is IHierarchy && pivotPartType == PivotPartType.DeleteArea )
						{
							this.RaisePivotItemDrop( e, pivotDragDrop, pivotPartType, index, changeAction, e.Data );
						}
						else
						{
							// The insert index comes from the separator's DropIndex; with no
							// separator the item goes to index 0.
							var separator = ItemsSeparatorProvider.GetSeparator( e.DropTarget );
							if ( separator != null )
							{
								index = separator.DropIndex;
								separator.Hide( );
							}
							else
							{
								index = 0;
							}

							changeAction = xamOlapDataSource.ResolveDropChangeAction( e.DropTarget, e.Data, pivotPartType );
							// The item is resolved through the data source and cast with as, so a
							// result that is not an IAreaItemViewModel is forwarded as null.
							IAreaItemViewModel itemToDrop = xamOlapDataSource.ResolveAreaItem( e.Data ) as IAreaItemViewModel;
							this.RaisePivotItemDrop( e, pivotDragDrop, pivotPartType, index, changeAction, itemToDrop );
						}
					}
				}
			}
		}

		#endregion Event Handlers
	}
}
