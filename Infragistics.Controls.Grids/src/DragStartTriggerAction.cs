/*
 * Runs when a pivot item drag starts. It sets the drag template and data, lets the pivot grid
 * found above the drag source veto the drag, and picks the drop channels the dragged data may
 * enter. Invoke sets _pivotDragDrop and subscribes to DragEnd, and the DragEnd handler clears it,
 * so the same pivot grid gets both the start and the end of each drag. Each drag replaces the
 * earlier DropAction, and OnDetaching releases the last one.
 */
namespace Infragistics.Controls.Grids
{
    using System;
    using System.Windows;
    using Infragistics.DragDrop;
    using Infragistics.Olap;
    using Infragistics.Olap.Data;

    /// <summary>
    /// DragStartTriggerAction class
    /// </summary>
    public class DragStartTriggerAction : XamTriggerAction<DragSource>
    {
        #region Fields

        private DropAction _action;
        private IPivotDragDrop _pivotDragDrop;

        #endregion // Fields

        /// <summary>
        /// Invokes the commands
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Invoke(object parameter)
        {
            // Channels are added anew on every drag, so old ones are cleared first; a cancelled
            // drag leaves the list empty.
            this.AssociatedObject.DragChannels.Clear();
            var dragStartArgs = (DragDropStartEventArgs)parameter;

            dragStartArgs.DragTemplate = PivotGridDataTemplates.DragTemplate;

            var dragData = dragStartArgs.Data;
            var dragSource = this.AssociatedObject;
            if (dragData == null)
            {
                var frm = dragSource.AssociatedObject as FrameworkElement;
                if (frm != null)
                {
                    dragData = frm.DataContext;
                    dragStartArgs.Data = dragData;
                }
            }

            // Walks up the visual tree from the drag source to the first element whose attached
            // TemplatedParent is an IPivotDragDrop; null means no pivot start or end events are
            // raised.
            this._pivotDragDrop = TemplatedParentHelper.GetTemplatedParentInstance<IPivotDragDrop>(dragStartArgs.DragSource);
            if (this._pivotDragDrop != null)
            {
                var pivotItemSource = DragDropManager.GetDragSource(dragStartArgs.DragSource);
                pivotItemSource.DragEnd += new EventHandler<DragDropEventArgs>(this.PivotItemDragSource_DragEnd);
                try
                {
                    // A false result vetoes the drag, and returning here skips creating the
                    // DropAction and adding channels.
                    if (!this._pivotDragDrop.RaisePivotItemDragStart(dragStartArgs, dragStartArgs.Data))
                    {
                        dragStartArgs.Cancel = true;
                        return;
                    }
                }
                catch (Exception)
                {
                    // If raising the start throws, the DragEnd subscription is undone, so no end
                    // event is reported for a drag that never began.
                    pivotItemSource.DragEnd -= new EventHandler<DragDropEventArgs>(this.PivotItemDragSource_DragEnd);
                    this._pivotDragDrop = null;
                    throw;
                }
            }

            if (this._action != null)
            {
                this._action.Detach();
            }

            this._action = new DropAction(dragSource);
            // The data type decides the targets: a measure goes only to Measures, while a filter,
            // calculated item or hierarchy may go to rows, columns, filters or row groups; any
            // other data, null included, cancels the drag.
            if (dragData is IMeasureViewModel || dragData is IMeasure)
            {
                AssociatedObject.DragChannels.Add("Measures");
            }
            else if (dragData is IFilterViewModel || dragData is ICalculatedItemViewModel || dragData is IHierarchy)
            {
                AssociatedObject.DragChannels.Add("Rows");
                AssociatedObject.DragChannels.Add("Columns");
                AssociatedObject.DragChannels.Add("Filters");
				AssociatedObject.DragChannels.Add("RowsGroups");
            }
            else if (dragData is IMeasureListViewModel)
			{
				AssociatedObject.DragChannels.Add("MeasureList");
			}
            else
            {
                dragStartArgs.Cancel = true;
            }
        }

        /// <summary>
        /// Detaches from the event
        /// </summary>
        public override void OnDetaching()
        {
            base.OnDetaching();

            if (this._action != null)
            {
                this._action.Detach();
                this._action = null;
            }
        }

        private void PivotItemDragSource_DragEnd(object sender, DragDropEventArgs e)
        {
            var dragSource = (DragSource)sender;
            // Invoke subscribes again on every drag, so the handler unsubscribes itself to run
            // once per drag.
            dragSource.DragEnd -= new EventHandler<DragDropEventArgs>(this.PivotItemDragSource_DragEnd);
            if (this._pivotDragDrop != null)
            {
                // A missing drop target, or one with no pivot part type, is reported as
                // PivotPartType.None.
                PivotPartType? partType = null;
                if (e.DropTarget != null)
                {
                    partType = XamPivotGrid.GetPivotPartType(e.DropTarget);
                }
                try
                {
                    if (partType == null)
                    {
                        partType = PivotPartType.None;
                    }

                    this._pivotDragDrop.RaisePivotItemDragEnd(e, partType.Value, e.Data);
                }
                catch (Exception)
                {
                    // An exception from raising the drag end is dropped unless the DropAction
                    // recorded its own drag-drop exception, which is thrown instead.
                    if (_action.DragDropException != null)
                    {
                        throw _action.DragDropException;
                    }
                }
                finally
                {
                    this._pivotDragDrop = null;
                }
            }
        }
    }
}
