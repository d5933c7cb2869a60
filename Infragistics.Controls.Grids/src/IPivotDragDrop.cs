/*
 * Declares the pivot drag and drop contract: five events for drag start, enter, leave, drop and
 * end, each paired with a method that raises it.
 */
using System;
using Infragistics.DragDrop;

namespace Infragistics.Controls.Grids
{
    internal interface IPivotDragDrop
    {
        event EventHandler<PivotItemDragDropStartEventArgs> PivotItemDragStart;

        event EventHandler<PivotItemDragDropEventArgs> PivotItemDragEnter;

        event EventHandler<PivotItemDragDropEventArgs> PivotItemDragLeave;

        event EventHandler<PivotItemDragDropEventArgs> PivotItemDrop;

        event EventHandler<PivotItemDragDropEventArgs> PivotItemDragEnd;

        /// <summary>
        /// Only the start method returns a value, a bool.
        /// </summary>
        bool RaisePivotItemDragStart(DragDropEventArgs dragDropEventArgs, object data);

        void RaisePivotItemDragEnter(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object data);

        void RaisePivotItemDragLeave(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object data);

        /// <summary>
        /// Only the drop method carries a target index and an optional NeedChangeAction.
        /// </summary>
        void RaisePivotItemDrop(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, int index, NeedChangeAction? changeAction, object data);

        void RaisePivotItemDragEnd(DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object data);
    }
}
