/*
 * Shows the drag preview layer over the gantt timescale area. While the drag manager has an active
 * drag, the layer shows either a copy of the dragged task bar or a dependency line being drawn.
 * The constructor subscribes to the drag manager. When DragInfo becomes non-null, IsInDrag also
 * subscribes to the visible rows manager and the timescale manager, so row moves, row list changes
 * and visible date range changes trigger a new measure. MeasureOverride picks the bar or link
 * preview from the runtime type of DragInfo and creates or removes the preview objects.
 * ArrangeOverride then uses the preview element and _lastBarMeasureSize that measure left behind.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Schedules;
using Infragistics;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class GanttDragLayerGenerator : ElementLayer<TimescaleAreaBase>
	{
		/// <summary>
		/// Tracks whether the drag manager currently has DragInfo; it is changed only through
		/// IsInDrag, which also toggles the extra listeners.
		/// </summary>
		private bool _isInDrag;

		/// <summary>
		/// Preview bar for a task bar drag, held as a child of the layer's view; it is null when no
		/// bar preview is shown.
		/// </summary>
		GanttTaskPresenterBase _draggedBarElement;
		/// <summary>
		/// Measures and arranges the dependency line preview during a link drag; it is null at all
		/// other times.
		/// </summary>
		TaskLinkGenerator _linkGenerator;

		/// <summary>
		/// One listener is shared by the drag manager, the visible rows manager and the timescale
		/// manager, and every notification is routed to OnSubObjectPropertyChanged.
		/// </summary>
		PropertyChangeListener<GanttDragLayerGenerator> _itemsListener;

		/// <summary>
		/// Size last passed to the preview bar's Measure; the ResizeTask case in ArrangeOverride
		/// uses its width as the bar extent.
		/// </summary>
		private Size _lastBarMeasureSize;


		#region Constructor

		public GanttDragLayerGenerator( GanttTimescaleArea ganttArea, ElementLayerInfo layerInfo )
			: base( ganttArea, new XamlElementLayerView<TimescaleAreaBase>( ), layerInfo )
		{
			// The drag manager subscription is made here regardless of drag state, so the layer
			// learns when DragInfo changes and can start the other subscriptions.
			_itemsListener = new PropertyChangeListener<GanttDragLayerGenerator>( this, OnSubObjectPropertyChanged, false );

			( (ITypedSupportPropertyChangeNotifications<object, string>)ganttArea.DragManager )
				.AddListener( _itemsListener, true );
		}

		#endregion Constructor

		#region ArrangeOverride

		/// <summary>
		/// Returns the full final rectangle, grown by the bar rectangle and by the rectangle of any
		/// link lines, so previews outside the layer bounds are still covered.
		/// </summary>
		protected internal override Rect ArrangeOverride( Size finalSize )
		{
			Rect arrangeRect = new Rect( 0d, 0d, finalSize.Width, finalSize.Height );

			Rect elementsRect = arrangeRect;

			if ( null != _draggedBarElement )
			{
				var viewModel = this.Gantt;
				IProjectTask draggedTask = _draggedBarElement.Task;

				ItemPosition? rowPosition = viewModel.VisibleRowsManager.GetRowPosition( draggedTask );

				// A task whose row is not visible has no row position; without a target date there
				// is nothing to place either. In both cases the bar is moved out of view instead
				// of being arranged.
				if ( rowPosition != null && viewModel.DragManager.TargetDateTime != null )
				{
					TimeZoneToken calcToken = draggedTask.Project.CalculationTimeZoneToken;

					DateTime targetDateTime = viewModel.DragManager.TargetDateTime.Value;

					// The bar preview exists only after a bar-drag measure, and measure removes it
					// for other drag kinds, so this cast is expected to succeed here.
					var dragOpInfo = viewModel.DragManager.DragInfo as GanttTaskBarDragManager.TaskBarDragOperationInfo;

					TimeZoneToken localToken = dragOpInfo.LocalTimeZoneToken;

					double sourceElementExtent = dragOpInfo.SourceElementExtent;

					ItemPosition? barPosition;

					Rect barRect;

					switch ( dragOpInfo.DragTypeInternal )
					{
						// The target date marks the bar's right edge, so the bar starts one source
						// extent earlier. For example, a target at x=500 with extent 120 places
						// the bar from 380 to 500.
						case GanttTaskBarDragOperation.MoveFinishOnly:
							barPosition = viewModel.GetPosition( new DateRange( targetDateTime ), 0, true );
							barPosition = new ItemPosition( barPosition.Value.Start - sourceElementExtent, sourceElementExtent );
							break;
						default:
						// The target date marks the bar's left edge, and the bar keeps the source
						// element's width.
						case GanttTaskBarDragOperation.MoveStartOnly:
						case GanttTaskBarDragOperation.MoveTask:
							barPosition = viewModel.GetPosition( new DateRange( targetDateTime ), 0, true );
							barPosition = new ItemPosition( barPosition.Value.Start, sourceElementExtent );
							break;
						// The preview covers the task's whole primary bar range; the target date
						// only changes the progress values set during measure.
						case GanttTaskBarDragOperation.ChangePercentComplete:
							DateRange? barRange = GanttTaskBarGeneratorBase.GetPrimaryBarRange( draggedTask, localToken, viewModel );
							barPosition = viewModel.GetPosition( barRange.Value, 0, true );
							break;
						// The left edge comes from the bar's start date, and the width comes from
						// the size measured for the start-to-target range.
						case GanttTaskBarDragOperation.ResizeTask:
							barRange = GanttTaskBarGeneratorBase.GetPrimaryBarRange( draggedTask, localToken, viewModel );
							barPosition = viewModel.GetPosition( new DateRange( barRange.Value.Start, targetDateTime ), 0, true );
							barPosition = new ItemPosition( barPosition.Value.Start, _lastBarMeasureSize.Width );
							break;
					}

					barRect = new Rect( barPosition.Value.Start, rowPosition.Value.Start, barPosition.Value.Extent, rowPosition.Value.Extent );

					_draggedBarElement.Arrange( barRect );

					elementsRect.Union( barRect );
				}
				else
				{
					PanelHelper.ArrangeOutOfView( _draggedBarElement );
				}
			}

			if ( null != _linkGenerator )
				elementsRect = ProjectUtilities.Union( _linkGenerator.Arrange( arrangeRect ), elementsRect );

			return elementsRect;
		}

		#endregion // ArrangeOverride

		#region MeasureOverride




		/// <summary>
		/// Dispatches on the DragInfo type. The other kind of preview is removed first, so at most
		/// one kind exists at a time. The layer asks for no space of its own.
		/// </summary>
		protected internal override System.Windows.Size MeasureOverride( Size availableSize )
		{
			GanttTimescaleArea gantt = this.Gantt;
			// DragInfo is ignored once IsInDrag is false, so both previews are cleared when a drag
			// ends.
			var dragInfo = this.IsInDrag ? gantt.DragManager.DragInfo : null;

			if ( dragInfo is GanttTaskBarDragManager.TaskBarDragOperationInfo )
			{
				this.RemoveLinkElement( );
				this.MeasureOverride( dragInfo as GanttTaskBarDragManager.TaskBarDragOperationInfo );
			}
			else if ( dragInfo is GanttTaskBarDragManager.TaskLinkDragOperationInfo )
			{
				this.RemoveBarElement( );
				this.MeasureOverride( dragInfo as GanttTaskBarDragManager.TaskLinkDragOperationInfo, availableSize );
			}
			else
			{
				this.RemoveBarElement( );
				this.RemoveLinkElement( );
			}

			return new Size( );
		}

		/// <summary>
		/// When the pointer is over an existing dependency, that dependency is previewed. Otherwise
		/// a line is drawn from the source task to the pointer.
		/// </summary>
		private void MeasureOverride( GanttTaskBarDragManager.TaskLinkDragOperationInfo dragInfo, Size availableSize )
		{
			var viewModel = this.Gantt;
			GanttTaskBarDragManager dragManager = viewModel.DragManager;
			ProjectTaskDependency targetDependency = dragManager.TargetDependency;

			// Created on first use and reused across measure passes of the same link drag.
			if ( null == this._linkGenerator )
				this._linkGenerator = new TaskLinkGenerator( this );

			if ( null != targetDependency )
			{
				this._linkGenerator.Measure( availableSize, viewModel.TaskDependencyLineType, targetDependency, this.CreateLinkElement );
			}
			else
			{
				// TargetPoint is in the timescale area's coordinates and is transformed into the
				// layer view's space.
				Point point = viewModel.TransformToVisual( this.ToView( ) ).Transform( dragManager.TargetPoint );
				var sourceTask = dragInfo.SourceTask as ProjectTask;

				this._linkGenerator.Measure( availableSize, viewModel.TaskDependencyLineType, sourceTask, dragInfo.DragType == GanttTaskDependencyDragAreaType.Start, point, this.CreateLinkElement );
			}
		}

		/// <summary>
		/// Creates the preview bar on the first pass of a bar drag, then resizes it as the target
		/// moves.
		/// </summary>
		private void MeasureOverride( GanttTaskBarDragManager.TaskBarDragOperationInfo dragInfo )
		{
			var viewModel = this.Gantt;
			GanttTaskBarDragManager dragManager = viewModel.DragManager;

			IProjectTask draggedTask = dragInfo.SourceTask;
			Size preferredSize;
			// Records whether the preview is created in this pass; only a new preview copies the
			// source element's minimum heights below.
			bool isNewElement = null == _draggedBarElement;

			// Measure the bar element.
			//
			if ( null == _draggedBarElement )
			{
				GanttTaskPresenterBase draggedTaskPresenter = dragInfo.SourceElement;

				// A percent-complete drag from a presenter that is not a progress presenter gets a
				// new progress presenter with the same task, states and bar height. Every other
				// drag uses a clone of the source element.
				if ( GanttTaskBarDragOperation.ChangePercentComplete == dragInfo.DragTypeInternal &&
					! ( draggedTaskPresenter is GanttTaskProgressPresenter ) )
				{
					_draggedBarElement = new GanttTaskProgressPresenter
					{
						Task = draggedTask,
						TaskStates = draggedTaskPresenter.TaskStates,
						BarHeight = draggedTaskPresenter.BarHeight,
					};
				}
				else
				{
					_draggedBarElement = draggedTaskPresenter.CloneForDragOperation( );
				}

				// Turning off hit testing lets pointer input pass through the preview to the
				// elements beneath it.
				_draggedBarElement.IsHitTestVisible = false;
				_draggedBarElement.TaskAdornmentVisibility = Visibility.Collapsed;
				_draggedBarElement.IsDragPreview = true;

				// The starting size is the preview's last measured size; only percent-complete and
				// resize drags change its width below.
				preferredSize = _draggedBarElement.LastMeasureSize;

				this.ToView( ).Children.Add( _draggedBarElement );
			}
			else
			{
				preferredSize = _draggedBarElement.LastMeasureSize;
			}

			switch ( dragInfo.DragTypeInternal )
			{
				case GanttTaskBarDragOperation.ChangePercentComplete:
					{
						// The local target date is converted to UTC. Without a target, the task's
						// current CompleteThrough is used; if that is also null, the preview is
						// removed.
						DateTime? targetDateTime = dragManager.TargetDateTime;
						if ( null != targetDateTime )
							targetDateTime = ScheduleUtilities.ConvertToUtc( dragInfo.LocalTimeZoneToken, targetDateTime.Value );
						else
							targetDateTime = draggedTask.CompleteThrough;

						var start = draggedTask.ActualStart ?? draggedTask.CalculatedStart;

						if ( null == targetDateTime )
						{
							this.RemoveBarElement( );
						}
						else
						{
							// Set the start and end date on the progress presenter.
							//
							TypeSpecificTaskBarGenerator.InitializeProgressPresenter( _draggedBarElement as GanttTaskProgressPresenter,
								viewModel, dragInfo.LocalTimeZoneToken, start, targetDateTime.Value, false );

							// Calculate position for the progress presenter and measure it.
							//
							DateRange? barRange = GanttTaskBarGeneratorBase.GetPrimaryBarRange( draggedTask, dragInfo.LocalTimeZoneToken, viewModel );
							// The width is the extent of the task's primary bar range. If there is
							// no range or no position, the preview is removed.
							ItemPosition? barPosition = null == barRange
								? (ItemPosition?)null
								: viewModel.GetPosition( barRange.Value, 3, true );

							if ( null != barPosition )
							{
								preferredSize.Width = barPosition.Value.Extent;
							}
							else
							{
								this.RemoveBarElement( );
							}
						}
					}
					break;
				case GanttTaskBarDragOperation.ResizeTask:
					{
						// Determine the range of the task bar.
						//
						DateRange? barRange = GanttTaskBarGeneratorBase.GetPrimaryBarRange( draggedTask, dragInfo.LocalTimeZoneToken, viewModel );

						// Keeps the bar's start date and moves its end to the target. For example,
						// a bar from Monday to Wednesday dragged to Friday is measured from Monday
						// to Friday.
						if ( null != dragManager.TargetDateTime )
							barRange = new DateRange( barRange.Value.Start, dragManager.TargetDateTime.Value );

						ItemPosition? barPosition = null == barRange
							? (ItemPosition?)null
							: viewModel.GetPosition( barRange.Value, 3, true );

						if ( null != barPosition )
						{
							preferredSize.Width = barPosition.Value.Extent;
						}
						else
						{
							this.RemoveBarElement( );
						}
					}
					break;
				case GanttTaskBarDragOperation.MoveStartOnly:
				case GanttTaskBarDragOperation.MoveFinishOnly:
				case GanttTaskBarDragOperation.MoveTask:
				case GanttTaskBarDragOperation.MoveDeadline:
				default:
					// Don't need to change the size of the bar being dragged.
					break;
			}

			// The preview may have been removed by one of the cases above, in which case nothing
			// is measured.
			if ( null != _draggedBarElement )
			{
				this._lastBarMeasureSize = preferredSize;
				_draggedBarElement.Measure( preferredSize );

				// A newly created preview takes over the minimum heights of the source element
				// and is measured again with them.
				//
				if ( isNewElement )
				{
					GanttTaskContentPositionInfo sourcePositionInfo = dragInfo.SourceElement.PositionInfo;
					GanttTaskContentPositionInfo previewPositionInfo = _draggedBarElement.PositionInfo;

					if ( null != sourcePositionInfo && null != previewPositionInfo )
					{
						previewPositionInfo.MinHeightTop = sourcePositionInfo.MinHeightTop;
						previewPositionInfo.MinHeightBottom = sourcePositionInfo.MinHeightBottom;
						previewPositionInfo.MinHeightMiddle = sourcePositionInfo.MinHeightMiddle;
						_draggedBarElement.Measure( preferredSize );
					}
				}
			}
		}

		#endregion // MeasureOverride

		

		#region Dispose

		public override void Dispose( )
		{
			base.Dispose( );
		}

		#endregion // Dispose

		private GanttTimescaleArea Gantt
		{
			get
			{
				return this.ViewModel as GanttTimescaleArea;
			}
		}

		/// <summary>
		/// Subscribes or unsubscribes only when the value actually changes, so listeners are never
		/// added twice. The measure is invalidated so previews are built or removed.
		/// </summary>
		private bool IsInDrag
		{
			get
			{
				return this._isInDrag;
			}
			set
			{
				if ( value != this._isInDrag )
				{
					this._isInDrag = value;

					var visibleRowsMgr = this.Gantt.VisibleRowsManager;
					var timescaleMgr = this.Gantt.TimescaleManager;

					if ( value )
					{
						( (ISupportPropertyChangeNotifications)visibleRowsMgr ).AddListener( _itemsListener, true );
						( (ISupportPropertyChangeNotifications)timescaleMgr ).AddListener( _itemsListener, true );
					}
					else
					{
						( (ISupportPropertyChangeNotifications)visibleRowsMgr ).RemoveListener( _itemsListener );
						( (ISupportPropertyChangeNotifications)timescaleMgr ).RemoveListener( _itemsListener );
					}

					this.InvalidateMeasure( );
				}
			}
		}

		/// <summary>
		/// Factory passed to the link generator for each dependency line preview it needs.
		/// </summary>
		private GanttTaskDependencyPresenter CreateLinkElement( )
		{
			return new GanttTaskDependencyPresenter
			{
				IsDragPreview = true
			};
		}

		private void OnSubObjectPropertyChanged( object dataItem, string propertyName, object extraInfo )
		{
			if ( dataItem is GanttTaskBarDragManager )
			{
				var dragManager = dataItem as GanttTaskBarDragManager;

				switch ( propertyName )
				{
					// Track the IsInDrag property and listen to the gantt's VisibleRowsManager and 
					// TimescaleManager accordingly.
					// 
					case "DragInfo":
						this.IsInDrag = null != dragManager.DragInfo;
						break;
					// A target date only affects bar drags, while the target dependency and target
					// point only affect link drags.
					case "TargetDateTime":
						if ( dragManager.DragInfo is GanttTaskBarDragManager.TaskBarDragOperationInfo )
							this.InvalidateMeasure( );
						break;
					case "TargetDependency":
					case "TargetPoint":
						if ( dragManager.DragInfo is GanttTaskBarDragManager.TaskLinkDragOperationInfo )
							this.InvalidateMeasure( );
						break;
					default:
						break;
				}
			}
			else if ( dataItem is GanttRow )
			{
				switch ( propertyName )
				{
					case "Position":
						this.InvalidateMeasure( );
						break;
					default:
						break;
				}
			}
			else if ( dataItem is IList<GanttRow> )
			{
				if ( extraInfo is NotifyCollectionChangedEventArgs )
					this.InvalidateMeasure( );
			}
			else if ( dataItem is TimescaleManager )
			{
				if ( "VisibleDateRange" == propertyName )
					this.InvalidateMeasure( );
			}
		}

		/// <summary>
		/// Static callback in the form PropertyChangeListener expects; it forwards to the owning
		/// instance.
		/// </summary>
		private static void OnSubObjectPropertyChanged( GanttDragLayerGenerator owner, object dataItem, string propertyName, object extraInfo )
		{
			owner.OnSubObjectPropertyChanged( dataItem, propertyName, extraInfo );
		}

		/// <summary>
		/// The field is cleared before the child is removed, so a later measure creates a fresh
		/// preview.
		/// </summary>
		private void RemoveBarElement( )
		{
			GanttTaskPresenterBase tmp = _draggedBarElement;

			if ( null != tmp )
			{
				_draggedBarElement = null;

				this.ToView( ).Children.Remove( tmp );
			}
		}

		/// <summary>
		/// The field is cleared before OnRemoved runs, so the next link drag creates a new
		/// generator.
		/// </summary>
		private void RemoveLinkElement( )
		{
			if ( null != _linkGenerator )
			{
				TaskLinkGenerator tmp = _linkGenerator;
				_linkGenerator = null;

				tmp.OnRemoved( );
			}
		}
	}

}
