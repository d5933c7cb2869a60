/*
 * Decides and changes which pie slices count as selected, based on the chart's SelectionMode,
 * SelectedItem, SelectedItems and SelectedSlices. Single mode keeps one value in SelectedItem.
 * Multiple mode toggles data items in SelectedItems, and each add or remove first calls the
 * chart's changing notification, which can cancel it. SingleByIndex compares slice indexes. The
 * others slice groups several data items in an IList and is represented in selection by a
 * PieSliceOthersContext wrapping that list. SetSliceSelectionState writes the computed result back
 * onto a slice.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Controls.RadialGaugeInternal;
using Infragistics.DataVisualizationShared;

namespace Infragistics.Controls.Charts
{
	internal class PieChartSliceSelector
	{
		private PieChartBase _pieChart;

		public PieChartSliceSelector(PieChartBase pieChart)
		{
			_pieChart = pieChart;
		}

		/// <summary>
		/// Any mode other than the three tested gives false. In Single mode, an others slice is
		/// selected if SelectedItem is one of its grouped items or is any PieSliceOthersContext.
		/// </summary>
		internal bool IsSliceDataSelected(Slice slice)
		{
			object data = slice.DataContext;

			if(_pieChart.SelectionMode == SliceSelectionMode.Single)
			{
				if(slice.IsOthersSlice)
				{
					IList otherSlicesData = data as IList;
					
					if(otherSlicesData != null && otherSlicesData.Contains(_pieChart.SelectedItem))
						return true;

					if(_pieChart.SelectedItem is PieSliceOthersContext)
						return true;
				}

				if(data == _pieChart.SelectedItem)
					return true;
			}
			else if( _pieChart.SelectionMode == SliceSelectionMode.Multiple )
			{
				if(IsSliceDataInSelectedItems(slice))
					return true;
			}
			else if(_pieChart.SelectionMode == SliceSelectionMode.SingleByIndex )
			{
				if(_pieChart.SelectedSlices.Contains(slice.Index))
					return true;
			}

			return false;
		}

		/// <summary>
		/// For an others slice, one grouped item found in SelectedItems is enough to return true.
		/// The cast expects the slice's DataContext to be an IList.
		/// </summary>
		internal bool IsSliceDataInSelectedItems(Slice slice)
		{
			object data = slice.DataContext;

			if(slice.IsOthersSlice)
			{
				IList otherSliceData = (IList)data;

				foreach(object d in otherSliceData)
				{
					if(_pieChart.SelectedItems.Contains(d))
						return true;
				}
			}
			else
			{
				if(_pieChart.SelectedItems.Contains(data))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Gives the value SelectedItem should take when this slice is clicked. Clicking the slice
		/// that is already selected gives null, which clears the selection. Otherwise it gives the
		/// slice data, or a new others context for the others slice.
		/// </summary>
		internal object GetSliceItemForSingleSelect(Slice slice)
		{
			object data = slice.DataContext;

			if(!slice.IsOthersSlice)
			{
				if(_pieChart.SelectedItem != data)
					return data;
			}
			else if(_pieChart.SelectedItem is PieSliceOthersContext)
			{
				return null;
			}
			else
			{
				return new PieSliceOthersContext()
				{
					Data = slice.DataContext as IList,
					Slice = slice,
				};
			}

			return null;
		}

		/// <summary>
		/// With forceRemove set, the item is only removed, and nothing happens if it is absent.
		/// Otherwise its membership is toggled. Returns true when a changing handler cancelled the
		/// change.
		/// </summary>
		internal bool MultiSelectItem(object item, bool forceRemove)
		{
			bool cancel = false;

			if(forceRemove)
			{
				if(_pieChart.SelectedItems.Contains(item))
					cancel = this.RemoveFromSelectedItems(item);
			}
			else if(!_pieChart.SelectedItems.Contains(item))
				cancel = this.AddToSelectedItems(item);
			else
				cancel = this.RemoveFromSelectedItems(item);

			return cancel;
		}

		internal bool MultiSelectItem(object item)
		{
			return MultiSelectItem(item, false);
		}

		internal bool RemoveFromSelectedItems(object item)
		{
			Infragistics.Controls.Charts.SelectedItemsChangingEventArgs args = 
				new Infragistics.Controls.Charts.SelectedItemsChangingEventArgs(
				_pieChart.SelectedItems, 
				new ObservableCollection<object>(),
				_pieChart.SelectedItems 
				);

			// Handlers run before the collection changes and can veto the removal through Cancel.
			_pieChart.OnSelectedItemsChanging(this, args);

			if(!args.Cancel)
				_pieChart.SelectedItems.Remove(item);

			return args.Cancel;
		}

		internal bool AddToSelectedItems(object item)
		{
			SelectedItemsChangingEventArgs args = 
				new SelectedItemsChangingEventArgs(
				_pieChart.SelectedItems,
				new ObservableCollection<object>() { item },
				_pieChart.SelectedItems
				);

			// As with removal, the item is added only if no handler set Cancel.
			_pieChart.OnSelectedItemsChanging(this, args);

			if(!args.Cancel)
				_pieChart.SelectedItems.Add(item);

			return args.Cancel;
		}

		internal void SingleSelectSlice(Slice slice)
		{
			_pieChart.SelectedItem = GetSliceItemForSingleSelect(slice);
		}

		internal void MultiSelectSlice(Slice slice)
		{
			if(slice.IsOthersSlice)
			{
				IList otherSliceData = slice.DataContext as IList;

				int selectedItemsCount = 0;

				foreach(object o in otherSliceData)
				{
					if(_pieChart.SelectedItems.Contains(o))
						selectedItemsCount++;
				}

				// Example: with 3 grouped items and 1 selected, the count lies between 0 and 3, so
				// the loop removes the selected one and deselects the group. With 0 or all 3
				// selected, every item is toggled, which selects all of them or clears all of
				// them.
				bool forceRemove = selectedItemsCount > 0 && selectedItemsCount < otherSliceData.Count;

				foreach(object d in otherSliceData) 
					MultiSelectItem(d, forceRemove);

				// if we added individual items, then we need to set the selected item to the others context
				if(this.IsSliceDataInSelectedItems(slice))
				{
					_pieChart.SelectedItem = new PieSliceOthersContext()
					{
						Data = slice.DataContext as IList,
						Slice = slice,
					};
				}
				else
				{
					// SelectedItem falls back to the last entry of SelectedItems, or to null when
					// that collection is empty.
					_pieChart.SelectedItem = _pieChart.SelectedItems.Count > 0 ? _pieChart.SelectedItems[_pieChart.SelectedItems.Count - 1]:null;
				}
			}
			else
			{
				this.MultiSelectItem(slice.DataContext);
				_pieChart.SelectedItem = _pieChart.SelectedItems.Count > 0 ? _pieChart.SelectedItems[_pieChart.SelectedItems.Count - 1]:null;
			}
		}

		internal void SetSliceSelectionState(Slice slice)
		{
			if(slice != null)
			{
				// StopSelectionNotify is set only while IsSelected is assigned and is cleared
				// straight afterwards.
				slice.StopSelectionNotify = true;
				slice.IsSelected = this.IsSliceDataSelected(slice);
				slice.StopSelectionNotify = false;
			}
		}
	}


	[System.Runtime.CompilerServices.WFWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	[System.Runtime.CompilerServices.XamWidget]
	[System.ComponentModel.DesignTimeVisible(false)]
	public class PieSliceOthersContext
	{
		[System.Runtime.CompilerServices.DontObfuscate()]
		[System.Runtime.CompilerServices.JsonAPISuppressWidgetMember()]
		public IList Data { get; set; }

		[System.Runtime.CompilerServices.DontObfuscate()]
		internal Slice Slice { get; set; }
	}
}
