using System;
using Infragistics.Windows.Behaviors;
using Infragistics.Controls.Menus;
using Infragistics.Olap.Data;
using Infragistics.Olap;
using Infragistics.DragDrop;
using System.Windows;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// An action to overload the standard behavior for dragging items from the Model Explorer.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This trigger action should be attached to a template of a Model Explorer (an item in the
	/// <see cref="P:Infragistics.Controls.Grids.XamPivotGrid.XamDataTreeMemberList" /> or <see cref="P:Infragistics.Controls.Grids.XamPivotGrid.XamDataTreeFieldList" />).
	/// </para>
	/// </remarks>
	/// <seealso cref="P:Infragistics.Controls.Menus.XamDataTree.DragStart" />
	public class DragStartXamDataTreeTriggerAction : XamTriggerAction<XamDataTree>
	{

		#region Member variables

		private DropAction _action;
		private IPivotDragDrop _pivotDragDrop;

		#endregion //Member variables

		#region Overrides

		#region Invoke

		/// <summary>
		/// Overloaded. Invokes the action when it is triggered.
		/// </summary>
		/// <param name="parameter">The drag start event arguments.</param>
		protected override void Invoke(object parameter)
		{
			// The cast throws if the trigger passes anything other than drag start arguments, so
			// this action must only be wired to the tree's DragStart event.
			DragDropStartEventArgs args = (DragDropStartEventArgs) parameter;

			// configure the drag template
			args.DragTemplate = PivotGridDataTemplates.DragTemplate;

			// If we need the underlying OLAP item, convert the XamDataTree Node.Data into it.
			object data = args.Data;
			if (data != null)
			{
				// A non-null Data is assumed to be a tree node; any other object makes this cast
				// throw.
				object dataSource = ((XamDataTreeNode)args.Data).Data;
				if (dataSource is HierarchicalItem)
				{
					HierarchicalItem item = (args.Data as XamDataTreeNode).Data as HierarchicalItem;

					ObjectTypeToDataObjectConverter converter = new ObjectTypeToDataObjectConverter();
					data = converter.Convert(item, null, null, null);

					// An item the converter cannot map yields UnsetValue, and that drag is
					// cancelled before any drag channels are set up.
					if(data == DependencyProperty.UnsetValue)
					{
						args.Cancel = true;
						return;
					}

					args.Data = data;
				}
			} else
			{
				return;
			}

			// Only one DropAction is kept per trigger; the previous drag's action is detached
			// before a new one replaces it.
			if (_action != null)
				_action.Detach();

			DragSource source = DragDropManager.GetDragSource(args.DragSource);
			_action = new DropAction(source);
			// Channels are cleared so those left over from an earlier drag of a different item
			// type cannot widen the allowed targets.
			source.DragChannels.Clear();

			// if this is a measure or a KPI, allow it to be dropped only on the measures region
			if (data is IMeasure || data is IKpi)
			{
				source.DragChannels.Add("Measures");
			} // if this is a filter, a calculated item or a hierarchy, allow rows, columns, and filters
			else if (data is IFilterViewModel || data is ICalculatedItemViewModel || data is IHierarchy)
			{
				source.DragChannels.Add("Rows");
				source.DragChannels.Add("Columns");
				source.DragChannels.Add("Filters");
			}
				// only allow the measure list item to be placed in the measure list
			else if (data is IMeasureListViewModel)
			{
				source.DragChannels.Add("MeasureList");
			}
			else
			{
				// Unrecognised item types get no channel, so the drag is cancelled rather than
				// allowed anywhere.
				args.Cancel = true;
			}

			// allow the drag operation to be handled externally
			_pivotDragDrop = TemplatedParentHelper.GetTemplatedParentInstance<IPivotDragDrop>(args.DragSource);
			if (_pivotDragDrop != null)
			{
				DragSource dragSource = DragDropManager.GetDragSource(args.DragSource);

				// The handler is attached before raising the start event so the host also hears
				// about the end; it is removed again if the host throws.
				dragSource.DragEnd += new EventHandler<DragDropEventArgs>(PivotItemDragSource_DragEnd);

				try
				{
					if (!_pivotDragDrop.RaisePivotItemDragStart(args, args.Data))
						args.Cancel = true;
				} catch (Exception)
				{
					dragSource.DragEnd -= new EventHandler<DragDropEventArgs>(PivotItemDragSource_DragEnd);
					_pivotDragDrop = null;

					throw;
				}
			}
		}

		#endregion //Invoke

		#region OnDetaching

		/// <summary>
		/// Called when this action is being detached from its target
		/// </summary>
		public override void OnDetaching()
		{
			base.OnDetaching();

			if (_action != null)
			{
				_action.Detach();
				_action = null;
			}
		}
        #endregion //OnDetaching	

        #endregion //Overrides

        #region Methods

        #region Private Methods

		void PivotItemDragSource_DragEnd(object sender, DragDropEventArgs e)
		{
			// unsubscribe from the drag end event
			DragSource dragSource = (DragSource)sender;
			// Each drag adds its own subscription, so it is removed here to keep one drag end from
			// being handled twice.
			dragSource.DragEnd -= new EventHandler<DragDropEventArgs>(PivotItemDragSource_DragEnd);

			if (_pivotDragDrop != null)
			{
				PivotPartType? partType = null;
				if (e.DropTarget != null)
				{
					// get the drop target type
					partType = XamPivotGrid.GetPivotPartType(e.DropTarget);
				}

				try
				{
					if (partType == null)
						partType = PivotPartType.None;

					// A drop outside any pivot part is reported as None, never as null.
					_pivotDragDrop.RaisePivotItemDragEnd(e, partType.Value, e.Data);
				} catch (Exception)
				{
					if (_action.DragDropException != null)
						throw _action.DragDropException;
				} finally
				{
					_pivotDragDrop = null;
				}
			}
		}

        #endregion //Private Methods	
    
        #endregion //Methods

    }
}
