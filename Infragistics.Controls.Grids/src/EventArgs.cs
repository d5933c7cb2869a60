using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Infragistics.DragDrop;
using Infragistics.Olap;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Base for cancellable pivot events. The raiser is expected to check Cancel after the handlers
	/// have run.
	/// </summary>
	public class PivotCancellableEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Cancel

		/// <summary>
		/// Gets or sets a value indicating whether the event should be canceled or not.
		/// </summary>
		public bool Cancel
		{
			get;
			set;
		}

		#endregion Cancel

		#endregion Public

		#endregion Properties
	}

	/// <summary>
	/// The active cell setters are protected internal, so only the grid or a derived args type
	/// fills in the two cells.
	/// </summary>
	public class PivotActiveCellChangingEventArgs : PivotCancellableEventArgs
	{
		#region Properties

		#region Public

		#region PreviousActiveCell

		/// <summary>
		/// Gets the previously active cell.
		/// </summary>
		public PivotGridCellBase PreviousActiveCell
		{
			get;
			protected internal set;
		}

		#endregion

		#region NewActiveCell

		/// <summary>
		/// Gets the new active cell.
		/// </summary>
		public PivotGridCellBase NewActiveCell
		{
			get;
			protected internal set;
		}

		#endregion

		#endregion

		#endregion
	}

	/// <summary>
	/// T is the collection type passed through unchanged; the args make no copy of either
	/// selection.
	/// </summary>
	public class PivotSelectionCollectionChangedEventArgs<T> : EventArgs
		where T : IEnumerable

	{
		public T PreviouslySelectedItems
		{
			get;
			protected internal set;
		}

		public T NewSelectedItems
		{
			get;
			protected internal set;
		}
	}

	public class PivotCellControlAttachedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// Gets the cell that is attached to the <see cref="XamPivotGridVisualization"/>.
		/// </summary>
		public PivotCell Cell
		{
			get;
			internal set;
		}

		#endregion 

		#region IsDirty

		/// <summary>
		/// Gets or sets a value indicating whether the cell should be automatically arranged.
		/// </summary>
		public bool IsDirty
		{
			get;
			set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotCellClickedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// Gets the cell that is attached to the <see cref="XamPivotGridVisualization"/>.
		/// </summary>
		public PivotCell Cell
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotHeaderCellClickedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// Gets the cell that is attached to the <see cref="XamPivotGridVisualization"/>.
		/// </summary>
		public PivotHeaderCell Cell
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotCellEditedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// Gets the cell that is attached to the <see cref="XamPivotGridVisualization"/>.
		/// </summary>
		public PivotCell Cell
		{
			get;
			internal set;
		}

		#endregion

		#region EditedValue

		/// <summary>
		/// Gets the edited value.
		/// </summary>
		public object EditedValue
		{
			get;
			internal set;
		}

		#endregion

		#region RowIndex

		/// <summary>
		/// Gets the row index.
		/// </summary>
		public int RowIndex
		{
			get;
			internal set;
		}

		#endregion 

		#region ColumnIndex

		/// <summary>
		/// Gets the column index.
		/// </summary>
		public int ColumnIndex
		{
			get;
			internal set;
		}

		#endregion 

		#region Measure

		/// <summary>
		/// Gets the measure.
		/// </summary>
		public Olap.Data.IMeasure Measure
		{
			get;
			internal set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	/// <summary>
	/// Inherits the cell, value, indices and measure from the edited args and adds cancellation
	/// plus the editors. It does not derive from PivotCancellableEventArgs, so its Cancel is a
	/// separate property.
	/// </summary>
	public class PivotCellEditingEventArgs : PivotCellEditedEventArgs
	{
		#region Properties

		#region Public

		#region Cancel

		/// <summary>
		/// Gets or sets a value indicating whether the edit action should be canceled.
		/// </summary>
		public bool Cancel
		{
			get;
			set;
		}

		#endregion 

		#region Editor

		/// <summary>
		/// Gets the editor for the edit action.
		/// </summary>
		public TextBox Editor
		{
			get;
			internal set;
		}

		#endregion

		#region CustomEditor

		/// <summary>
		/// Gets the custom editor for the edit action.
		/// </summary>
		public Control CustomEditor
		{
			get;
			internal set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	/// <summary>
	/// CustomEditor has a public setter here, unlike the editing args, so handlers can supply their
	/// own editor before edit mode starts.
	/// </summary>
	public class PivotCellEnterEditEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Cell

		/// <summary>
		/// Gets the cell that is attached to the <see cref="XamPivotGridVisualization"/>.
		/// </summary>
		public PivotCell Cell
		{
			get;
			internal set;
		}

		#endregion

		#region RowIndex

		/// <summary>
		/// Gets the row index.
		/// </summary>
		public int RowIndex
		{
			get;
			internal set;
		}

		#endregion 

		#region ColumnIndex

		/// <summary>
		/// Gets the column index.
		/// </summary>
		public int ColumnIndex
		{
			get;
			internal set;
		}

		#endregion 

		#region Measure

		/// <summary>
		/// Gets the measure.
		/// </summary>
		public Olap.Data.IMeasure Measure
		{
			get;
			internal set;
		}

		#endregion

		#region CustomEditor

		/// <summary>
		/// Gets or sets the custom editor for the edit action.
		/// </summary>
		public Control CustomEditor
		{
			get;
			set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	public class PivotColumnEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Column

		public PivotDataColumn Column
		{
			get;
			protected internal set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	public class PivotRowEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Row

		public PivotDataRow Row
		{
			get;
			protected internal set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	public class PivotCancellableColumnEventArgs : PivotCancellableEventArgs
	{
		#region Properties

		#region Public

		#region Column

		public PivotDataColumn Column
		{
			get;
			protected internal set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	public class PivotCancellableRowEventArgs : PivotCancellableEventArgs
	{
		#region Properties

		#region Public

		#region Row

		public PivotDataRow Row
		{
			get;
			protected internal set;
		}

		#endregion

		#endregion Public

		#endregion Properties
	}

	public class PivotCancellableAxisEventArgs : PivotCancellableEventArgs
	{
		#region Properties

		#region Public

		#region HeaderCell

		/// <summary>
		/// Gets the header cell that is being processed.
		/// </summary>
		public PivotHeaderCell HeaderCell
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotAxisExpansionChangedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region HeaderCell

		/// <summary>
		/// Gets the header cell that is being processed.
		/// </summary>
		public PivotHeaderCell HeaderCell
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotAxisHeaderSortChangedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region HeaderCell

		/// <summary>
		/// Gets the header cell that is being sorted.
		/// </summary>
		public PivotHeaderCell HeaderCell
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	/// <summary>
	/// Sorting args carry both directions, so a handler can compare them and cancel a particular
	/// change.
	/// </summary>
	public class PivotSortingCancellableEventArgs : PivotCancellableColumnEventArgs
	{
		#region Properties

		#region Public

		#region PreviousSortDirection

		/// <summary>
		/// Gets the PreviousSortDirection of the associated cell.
		/// </summary>
		public PivotSortDirection PreviousSortDirection
		{
			get;
			protected internal set;
		}

		#endregion 

		#region NewSortDirection

		/// <summary>
		/// Gets the NewSortDirection of the associated cell.
		/// </summary>
		public PivotSortDirection NewSortDirection
		{
			get;
			protected internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotSortedColumnEventArgs : PivotColumnEventArgs
	{
		#region Properties

		#region Public

		#region PreviousSortDirection

		/// <summary>
		/// Gets the PreviousSortDirection of the associated column.
		/// </summary>
		public PivotSortDirection PreviousSortDirection
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	/// <summary>
	/// Width has a protected internal setter while Columns is internal, so derived args can adjust
	/// the suggested width.
	/// </summary>
	public class PivotCancellableColumnResizingEventArgs : PivotCancellableEventArgs
	{
		#region Properties

		#region Public

		#region Columns

		/// <summary>
		/// Gets the column(s) that is being resized.
		/// </summary>
		public Collection<PivotColumnBase> Columns
		{
			get;
			internal set;
		}

		#endregion 

		#region Width

		/// <summary>
		/// Gets the suggested width of the column(s).
		/// </summary>
		public double Width
		{
			get;
			protected internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	public class PivotColumnResizedEventArgs : EventArgs
	{
		#region Properties

		#region Public

		#region Columns

		/// <summary>
		/// Gets the column(s) that is being resized.
		/// </summary>
		public ReadOnlyCollection<PivotColumnBase> Columns
		{
			get;
			internal set;
		}

		#endregion 

		#endregion Public

		#endregion Properties
	}

	/// <summary>
	/// The wrapped drag args, part type and item are fixed at construction; only Handled is
	/// writable by handlers.
	/// </summary>
	public class PivotItemDragDropEventArgs : EventArgs
	{
		internal PivotItemDragDropEventArgs( DragDropEventArgs dragDropEventArgs, PivotPartType pivotPartType, object pivotItem )
		{
			this.DragDropEventArgs = dragDropEventArgs;
			this.PivotItem = pivotItem;
			this.PivotPartType = pivotPartType;
		}

		public object PivotItem
		{
			get;
			private set;
		}

		public PivotPartType PivotPartType
		{
			get;
			private set;
		}

		public DragDropEventArgs DragDropEventArgs
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets or sets value indicating whether the DragDrop event should be canceled or not. If it is set to true PivotGrid will not add the Item and will not remove it from the 
		/// previous position.
		/// </summary>
		public bool Handled
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Cancellation comes from CancelEventArgs.Cancel; the item and drag args are read-only.
	/// </summary>
	public class PivotItemDragDropStartEventArgs : CancelEventArgs
	{
		internal PivotItemDragDropStartEventArgs( DragDropEventArgs dragDropEventArgs, object pivotItem )
		{
			this.DragDropEventArgs = dragDropEventArgs;
			this.PivotItem = pivotItem;
		}

		public object PivotItem
		{
			get;
			private set;
		}

		public DragDropEventArgs DragDropEventArgs
		{
			get;
			private set;
		}
	}

	public class FieldChooserSelectionChangedEventArgs : EventArgs
	{
		#region Ctor

		public FieldChooserSelectionChangedEventArgs( FieldChooserItem item )
		{
			this.Item = item;
		}

		#endregion

		#region Properties

		#region Item

		/// <summary>
		/// Gets the fieldchooser item.
		/// </summary>
		public FieldChooserItem Item
		{
			get;
			private set;
		}

		#endregion

		#endregion

	}

	public class FieldChooserDataSourceUpdateEventArgs : EventArgs
	{
		#region Ctor

		/// <summary>
		/// The target list is wrapped rather than copied, so handlers see later changes to it but
		/// cannot modify it. A null list throws ArgumentNullException from ReadOnlyCollection.
		/// </summary>
		public FieldChooserDataSourceUpdateEventArgs( int index, 
			FieldChooserItem item, 
			IAreaItemViewModel newAreaItem, 
			IList<IAreaItemViewModel> targetCollection )
		{
			this.Index = index;
			this.Item = item;
			this.NewAreaItem = newAreaItem;
			// Index stays writable, so handlers can move the insert position.
			this.TargetCollection = new ReadOnlyCollection<IAreaItemViewModel>( targetCollection );
		}

		#endregion


		#region Properties

		#region Index

		/// <summary>
		/// Gets or sets the insert index of the new item.
		/// </summary>
		public int Index
		{
			get;
			set;
		}

		#endregion

		#region Item

		/// <summary>
		/// Gets the <see cref="FieldChooserItem" /> item that is going to be added.
		/// </summary>
		public FieldChooserItem Item
		{
			get;
			private set;
		}
		
		#endregion

		#region NewAreaItem

		/// <summary>
		/// Gets the created <see cref="IAreaItemViewModel" /> item.
		/// </summary>
		public IAreaItemViewModel NewAreaItem
		{
			get;
			private set;
		}

		#endregion
	 
		#region TargetCollection

		/// <summary>
		/// Gets the target collection to which the new item will be added.
		/// </summary>
		public ReadOnlyCollection<IAreaItemViewModel> TargetCollection
		{
			get;
			private set;
		}

		#endregion
		
		
		#endregion
	}
}
