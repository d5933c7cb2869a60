/*
 * Keeps one background presenter for each visible Gantt row and stacks them vertically in the
 * timescale area. A recycling wrapper mirrors the area's visible-row list, giving each row to a
 * presenter through AttachContainer and clearing it through DetachContainer. One listener is
 * subscribed to both the row list and the area. A row's Position change or a change to the list
 * triggers a new measure, and a change to TaskRowUnderMouse triggers a new arrange. Measure
 * attaches any missing elements and sizes each row; arrange then places the rows and refreshes
 * each row's IsMouseOver flag.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;

namespace Infragistics.Controls.Schedules.Primitives
{
	internal class GanttRowBackgroundGenerator : ElementLayer<TimescaleAreaBase>
	{
		#region Member Variables

		/// <summary>
		/// Shared by both subscriptions, so one handler receives events from the row list and from
		/// the area; Dispose removes it from both.
		/// </summary>
		private PropertyChangeListener<GanttRowBackgroundGenerator> _itemsListener;
		private RecyclingListWrapper<GanttRow, GanttRowPresenter> _items;

		#endregion // Member Variables

		#region Constructor

		public GanttRowBackgroundGenerator(GanttTimescaleArea ganttArea, ElementLayerInfo layerInfo)
			: base(ganttArea, new XamlElementLayerView<TimescaleAreaBase>(), layerInfo)
		{
			_itemsListener = new PropertyChangeListener<GanttRowBackgroundGenerator>(this, OnSubObjectPropertyChanged, false);
			((ITypedSupportPropertyChangeNotifications<object, string>)ganttArea.VisibleRowsManager.VisibleRows).AddListener((ITypedPropertyChangeListener<object, string>)_itemsListener, true);

			// Created with no source; the next line binds it to the visible rows, and Dispose
			// later rebinds it to an empty array.
			_items = new RecyclingListWrapper<GanttRow, GanttRowPresenter>(null, AttachContainer, DetachContainer);
			_items.Initialize(ganttArea.VisibleRowsManager.VisibleRows);
			((ITypedSupportPropertyChangeNotifications<object, string>)ganttArea).AddListener((ITypedPropertyChangeListener<object, string>)_itemsListener, true);

		}

		#endregion // Constructor

		#region ElementLayer

		protected internal override Rect ArrangeOverride(Size finalSize)
		{
			Rect retVal = new Rect(0, 0, finalSize.Width, finalSize.Height);
			Rect childRect = new Rect(0, 0, finalSize.Width, 0);
			// Read once per pass; each row compares its Task against it below, so exactly the rows
			// for that task get IsMouseOver set.
			var mouseoverRow = ((GanttTimescaleArea)this.ViewModel).TaskRowUnderMouse;

			for (int i = 0; i < _items.Count; i++)
			{
				var item = _items[i];
				var element = item.AttachedElement;

				// Rows whose element has not been attached yet are skipped; MeasureOverride
				// attaches them.
				if (null == element)
					continue;

				var ganttRow = _items.GetItem(i);

				ganttRow.IsMouseOver = ganttRow.Task == mouseoverRow;

				var position = ganttRow.Position;

				if (position.HasValue)
				{
					ItemPosition pos = position.Value;
					childRect.Y = pos.Start;
					childRect.Height = pos.Extent;
				}
				else
				{
					// Rows without a Position keep the running Y and take the height they reported
					// when measured.
					childRect.Height = element.DesiredSize.Height;
				}

				element.Arrange(childRect);
				retVal.Union(childRect);

				// Advances Y past this row, so rows without a Position stack below the previous
				// one. A row at Start 0 with Extent 20 moves Y to 20; a following row with no
				// Position and a desired height of 15 lands at 20 and moves Y to 35.
				childRect.Y += childRect.Height;
			}

			PanelHelper.ArrangeReleasedElements(this.ToView());

			return retVal;
		}

		protected internal override Size MeasureOverride(Size availableSize)
		{
			Size availableSizeItems = availableSize;
			var mouseoverRow = ((GanttTimescaleArea)this.ViewModel).TaskRowUnderMouse;

			for (int i = _items.Count - 1; i >= 0; i--)
			{
				var item = _items[i];
				var element = item.AttachedElement;

				if (null == element)
				{
					// Missing elements are attached here, so every row has an element before it is
					// measured.
					RecyclingManager.Manager.AttachElement(item, this.ToView());
					element = item.AttachedElement;
				}

				if (element.Visibility == Visibility.Collapsed)
					continue;

				var ganttRow = _items.GetItem(i);

				ganttRow.IsMouseOver = ganttRow.Task == mouseoverRow;

				var height = _items.GetItem(i).Position;

				// A row without a Position is measured with unbounded height, so its natural
				// height can be used by arrange.
				availableSizeItems.Height = !height.HasValue
											? double.PositiveInfinity
											: height.Value.Extent;
				element.Measure(availableSizeItems);
			}

			// Returns a zero size whatever the rows measured.
			return default(Size);
		}
		#endregion // ElementLayer

		#region Base Overrides

		public override void Dispose()
		{
			base.Dispose();

			var area = (GanttTimescaleArea)this.ViewModel;
			
			((ITypedSupportPropertyChangeNotifications<object, string>)area.VisibleRowsManager.VisibleRows).RemoveListener((ITypedPropertyChangeListener<object, string>)_itemsListener);
			_items.Initialize(new GanttRow[0]);
			((ITypedSupportPropertyChangeNotifications<object, string>)area).RemoveListener((ITypedPropertyChangeListener<object, string>)_itemsListener);
		}

		#endregion // Base Overrides

		#region Methods

		#region Private Methods

		private bool AttachContainer(GanttRowPresenter presenter, GanttRow data)
		{
			presenter.Row = data;

			return false;
		}

		private void DetachContainer(GanttRowPresenter presenter, GanttRow data)
		{
			presenter.Row = null;
		}

		private void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
		{
			if (dataItem is GanttRow)
			{
				if (propertyName == "Position")
				{
					// A new Position changes both the height a row is measured with and where it
					// is placed, so a full measure is needed.
					this.InvalidateMeasure();
					return;
				}
			}
			else if (dataItem is System.Collections.Generic.IList<GanttRow>)
			{
				if (extraInfo is NotifyCollectionChangedEventArgs)
				{
					this.InvalidateMeasure();
					return;
				}
			}
			else if (dataItem is GanttTimescaleArea)
			{
				if (propertyName == "TaskRowUnderMouse")
				{
					// Only IsMouseOver depends on the pointer, and arrange recomputes it, so a new
					// measure is not needed.
					this.InvalidateArrange();
					return;
				}
			}
		}

		/// <summary>
		/// Static form that takes the owner as its first argument and forwards to the instance
		/// handler.
		/// </summary>
		private static void OnSubObjectPropertyChanged(GanttRowBackgroundGenerator owner, object dataItem, string propertyName, object extraInfo)
		{
			owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
		}

		#endregion // Private Methods

		#endregion // Methods
	}
}
