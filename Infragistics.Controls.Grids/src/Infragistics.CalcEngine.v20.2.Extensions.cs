using System.Linq;
using System.Collections.Generic;
using System;
using System.Collections;

using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Extension methods on the OLAP view model that turn a drag-and-drop of pivot fields into
	/// edits of the Rows, Columns, Filters and Measures collections.
	/// </summary>
	public static class PivotExtensions
	{                 
		#region ResolveDropChangeAction
		/// <summary>
        /// Finds and returns the change action
        /// </summary>
        /// <param name="olapViewModel">The view model of the XamPivotGrid</param>
        /// <param name="dropTarget">The target of the drop</param>
        /// <param name="data">The data that is being dropped</param>
        /// <param name="partType">The part we are dropping over</param>
        /// <returns>The change action</returns>
        public static NeedChangeAction? ResolveDropChangeAction(this Infragistics.Olap.IOlapViewModel olapViewModel, UIElement dropTarget, Object data, PivotPartType partType)
        {
            // Every branch below assigns a value, so the returned action is never null.
            NeedChangeAction? changeAction = null;

            // A drop on the delete area always means Remove, whatever the target or the data.
            if (partType == PivotPartType.DeleteArea)
            {
                changeAction = NeedChangeAction.Remove;                
            }
            else
            {
                // For an ItemsControl, membership decides: data already in Items means a reorder
                // (Swap), otherwise Add.
                if (dropTarget is ItemsControl)
                {	
					var ic = (dropTarget as ItemsControl);
                    changeAction = ic.Items.Contains(data) ? NeedChangeAction.Swap : NeedChangeAction.Add;
                }
                else
                {                    
                    // Other targets are matched by a child whose DataContext equals the data. A
                    // child with a null DataContext never matches.
                    var panel = PanelItemsSeparator.GetPanel(dropTarget);                    
					var swapFound = false;
					if (panel != null)
					{
						foreach(var item in panel.Children)
						{
							var fe = item as FrameworkElement;                                                      
							
							if (fe != null && fe.DataContext != null && fe.DataContext.Equals(data))
							{
								changeAction = NeedChangeAction.Swap;
								swapFound = true;
								break;
							}
						}
					}

					// A null panel, an empty panel or no matching child all fall back to Add.
					if (!swapFound)
						changeAction = NeedChangeAction.Add;
                }
            }

            return changeAction;
        }
		#endregion // ResolveDropChangeAction

		#region IsItemsAlreadyAdded
		/// <summary>
        /// Checks if the items being dragged already exist in the grid
        /// </summary>
        /// <param name="viewModel">The view model of the XamPivotGrid</param>
        /// <param name="items">The items being dragged</param>
        /// <returns>True if items are already added; otherwise, false</returns>
        public static bool IsItemsAlreadyAdded(this Infragistics.Olap.IOlapViewModel viewModel, IEnumerable<object> items)
        {
            // check the columns
            foreach (var item in items)
            {
                // Only filter view models are checked against the hierarchy areas, and other item
                // types are skipped. Matching is by Hierarchy.UniqueName, so a different view
                // model over the same hierarchy still counts as added.
                var filterItem = item as Infragistics.Olap.IFilterViewModel;
                if (filterItem != null)
                {
                    foreach (Infragistics.Olap.IAreaItemViewModel column in viewModel.Columns)
                    {
                        // Every entry in Columns must be an IFilterViewModel here. Otherwise the
                        // 'as' cast yields null and reading Hierarchy throws.
                        if ((column as Infragistics.Olap.IFilterViewModel).Hierarchy.UniqueName == filterItem.Hierarchy.UniqueName)
                        {
                            return true;
                        }
                    }
                }
            }

            // check the rows
            foreach (var item in items)
            {
                var filterItem = item as Infragistics.Olap.IFilterViewModel;
                if (filterItem != null)
                {
                    foreach (Infragistics.Olap.IAreaItemViewModel row in viewModel.Rows)
                    {
                        if ((row as Infragistics.Olap.IFilterViewModel).Hierarchy.UniqueName == filterItem.Hierarchy.UniqueName)
                        {
                            return true;
                        }
                    }
                }
            }

            // check the filters
            foreach (var item in items)
            {
                var filterItem = item as Infragistics.Olap.IFilterViewModel;
                if (filterItem != null)
                {
                    foreach (Infragistics.Olap.IAreaItemViewModel filter in viewModel.Filters)
                    {
                        if ((filter as Infragistics.Olap.IFilterViewModel).Hierarchy.UniqueName == filterItem.Hierarchy.UniqueName)
                        {
                            return true;
                        }
                    }
                }
            }

            // check measures
            foreach (var item in items)
            {
                // Measures are compared by Measure.UniqueName, not by reference.
                var measureItem = item as Infragistics.Olap.IMeasureViewModel;
                if (measureItem != null)
                {
                    foreach (Infragistics.Olap.IAreaItemViewModel measure in viewModel.Measures)
                    {
                        if ((measure as Infragistics.Olap.IMeasureViewModel).Measure.UniqueName == measureItem.Measure.UniqueName)
                        {
                            return true;
                        }
                    }
                }
            }

            // This is also the result for an empty item sequence.
            return false;
        }
		#endregion //IsItemsAlreadyAdded

		#region ResolveAreaItem
		/// <summary>
        /// Resolves the correct viewmodel
        /// </summary>
        /// <param name="olapViewModel">The view model of the PivotGrid</param>
        /// <param name="item">The item</param>
        /// <returns>The correct view model</returns>
        public static Olap.IAreaItemViewModel ResolveAreaItem(this Infragistics.Olap.IOlapViewModel olapViewModel, Object item)
        {
            Olap.IAreaItemViewModel dataTemplateItem = null;
            // Only a hierarchy with at least one level is wrapped in a filter view model. One with
            // null or zero levels goes to the branch below.
            var hierarchy = item as Infragistics.Olap.Data.IHierarchy;
            if (hierarchy != null && hierarchy.Levels != null && hierarchy.Levels.Count > 0)
            {
                // The view model must be a DataSourceBase, or this cast throws
                // InvalidCastException.
                dataTemplateItem = ((Olap.DataSourceBase)olapViewModel).GetFilterViewModelFromHierarchy(hierarchy);

                // is there a filter matching the current hierarchy
                var alreadyExistsInAreaItemCollection = false;
                if (dataTemplateItem != null)
                {
                    // The existing filter view model is reused only if it sits in none of the
                    // three hierarchy areas. Otherwise a new one is created, so one instance never
                    // lands in two areas.
                    alreadyExistsInAreaItemCollection = olapViewModel.Columns.Contains(dataTemplateItem) ||
                                                        olapViewModel.Rows.Contains(dataTemplateItem) ||
                                                        olapViewModel.Filters.Contains(dataTemplateItem);
                }

                // if there is no match or the filter already belongs to areaitem collection create new filter
                if (dataTemplateItem == null || alreadyExistsInAreaItemCollection)
                {
                    dataTemplateItem = olapViewModel.CreateFilterViewModel(hierarchy);
                }
            }
            else
            {
                // NOTE: for some reason chaining all these if's like "if( item is X measure && ((IMeasureViewModel)item).Measure is Y )" what seems to work only in Measures swap but not between filters and measures
                var measureViewModel = item as Olap.IMeasureViewModel;
                var dataMeasure = item as Olap.Data.IMeasure;
                // A raw IMeasure that is not already a view model gets a new measure view model.
                if (dataMeasure != null && measureViewModel == null)
                {
                    dataTemplateItem = olapViewModel.CreateMeasureViewModel(dataMeasure); 
                }
                else
                {
                    // Anything else must already be an IAreaItemViewModel, or this cast throws. A
                    // null item comes back as null.
                    dataTemplateItem = (Olap.IAreaItemViewModel)item;
                }
            }

            return dataTemplateItem;
        }
		#endregion //ResolveAreaItem
        
        #region RemoveItems
        /// <summary>
        /// Removes items from unique groups
        /// </summary>
        /// <param name="viewModel">The view model of the XamPivotGrid</param>
        /// <param name="uniqueItemsGroups">The unique groups</param>
        /// <param name="items">The items to be removed</param>
        /// <param name="isSwitchingAreaItemPosition">Value, setting to the view model indicating whether we are switching the position of the item or moving it to another collection</param>
        public static void RemoveItems(this Infragistics.Olap.IOlapViewModel viewModel, Olap.UniqueItemsCollectionsGroup<Olap.AreaItemsCollection> uniqueItemsGroups, IEnumerable<object> items, bool isSwitchingAreaItemPosition = false)
        {
            // Walks every collection in the unique group, so an item is removed from whichever
            // sibling area currently holds it.
            foreach (var col in uniqueItemsGroups.Collections)
            {
                // PivotGrid Items that we need to remove 
                var removedItems = new List<Infragistics.Olap.IAreaItemViewModel>();
                foreach (Olap.IAreaItemViewModel c in col)
                {
                    if (items.Contains(c))
                    {
                        // Matches are collected first because removing from col while enumerating
                        // it would break the enumeration.
                        removedItems.Add(c);
                    }
                }

                if (removedItems.Count > 0)
                {
                    // Set only when something is actually removed, and not reset here.
                    // ModifyCollections clears it in its finally block.
                    viewModel.IsSwitchingAreaItemLocation = isSwitchingAreaItemPosition;
                    col.RemoveRange(removedItems);
                }
            }
        }
        #endregion //RemoveItems

		#region GetItemsCollectionFromItem
		/// <summary>
        /// Gets the collection where the item exists specified
        /// </summary>
        /// <param name="olapViewModel">The view model of the XamPivotGrid</param>
        /// <param name="item">The item we are looking for</param>
        /// <returns>The collection where the item exists</returns>
        public static Olap.AreaItemsCollection GetItemsCollectionFromItem(this Infragistics.Olap.IOlapViewModel olapViewModel, Olap.IAreaItemViewModel item)
        {
            // Checked in the order Rows, Columns, Filters, Measures. The first match wins, and
            // null means the item is in none of them.
            if (olapViewModel.Rows.Contains(item))
            {
                return olapViewModel.Rows;
            }
            if (olapViewModel.Columns.Contains(item))
            {
                return olapViewModel.Columns;
            }
            if (olapViewModel.Filters.Contains(item))
            {
                return olapViewModel.Filters;
            }
            if (olapViewModel.Measures.Contains(item))
            {
                return olapViewModel.Measures;
            }

            return null;
        }
		#endregion //GetItemsCollectionFromItem

		#region GetItemCollection
		/// <summary>
        /// Get the corresponding item collection
        /// </summary>
        /// <param name="olapViewModel">The view model of the XamPivotGrid</param>
        /// <param name="pivotPartType">The type of the pivot part</param>
        /// <returns>The collection for the specified part</returns>
        public static Olap.AreaItemsCollection GetItemCollection(this Infragistics.Olap.IOlapViewModel olapViewModel, PivotPartType pivotPartType)
        {
            switch (pivotPartType)
            {
                case PivotPartType.Rows:
                    return olapViewModel.Rows;
                case PivotPartType.Columns:
                    return olapViewModel.Columns;
                case PivotPartType.Filters:
                    return olapViewModel.Filters;
                case PivotPartType.Measures:
                    return olapViewModel.Measures;
                // DeleteArea and any other part type have no collection.
                default:
                    return null;
            }
        }
		#endregion //GetItemCollection

        #region ModifyCollections
        /// <summary>
        /// Modifies the specified collection
        /// </summary>
        /// <param name="viewModel">The view model of the XamPivotGrid</param>
        /// <param name="modifyCollectionInfo">Instruction on how to modify the collection</param>
        /// <param name="targetItemsCollection">References to the collections</param>
        public static void ModifyCollections(this Infragistics.Olap.IOlapViewModel viewModel, ModifyCollectionInfo modifyCollectionInfo, Olap.AreaItemsCollection targetItemsCollection)
        {
            var index = modifyCollectionInfo.Index;
            var pivotPartType = modifyCollectionInfo.PivotPartType;
            var changeAction = modifyCollectionInfo.ChangeAction;
            // Cast is lazy, so a non-IAreaItemViewModel item throws only when enumerated, inside
            // the try below.
            var items = modifyCollectionInfo.Items.Cast<Infragistics.Olap.IAreaItemViewModel>();

            // The previous value is saved so a caller that was already deferring keeps deferring
            // afterwards.
            var deferredLayoutUpdate = viewModel.DeferredLayoutUpdate;
            viewModel.DeferredLayoutUpdate = true;

            try
            {
				// On the delete area the items are removed from the target no matter which change
				// action was passed.
				if (pivotPartType != PivotPartType.DeleteArea)
				{
					// manage the collection
	                switch (changeAction)
	                {
	                    case NeedChangeAction.Add:
	                    case NeedChangeAction.Insert:
	                        // NOTE: If items are measures, we need to return metric as we cannot remove them.
	                        // Since metric equals to measures.Count() - 1, we would have an index out of collection bounds exception.
	                        if (pivotPartType != PivotPartType.Measures)
	                        {
	                            // A moved item is first removed from every area of the target's
	                            // unique group, flagged as a location switch, so it does not end
	                            // up in two areas.
	                            viewModel.RemoveItems(targetItemsCollection.UniqueGroup, items, true);
	                        }

	                        // Count is taken after the removal above. Example: with 3 items left,
	                        // index 3 inserts at the end, while index 5 or -1 appends through
	                        // AddRange.
	                        if (index > -1 && index <= targetItemsCollection.Count)
	                        {
	                            targetItemsCollection.InsertRange(index, items);
	                        }
	                        else
	                        {
	                            targetItemsCollection.AddRange(items);
	                        }
	                        break;
	                    case NeedChangeAction.Remove:
	                        targetItemsCollection.RemoveRange(items);
	                        break;
	                    case NeedChangeAction.Swap:
	                        // Set before SwapItems so handlers see a position switch rather than a
	                        // removal.
	                        viewModel.IsSwitchingAreaItemLocation = true;
	                        targetItemsCollection.SwapItems(items, index);
	                        break;
	                }
				}
				else
				{
					// remove items from the collections
	                targetItemsCollection.RemoveRange(items);
				}
            }
            catch (Exception ex)
            {
                // Any failure is shown in a message box and swallowed, so callers never receive
                // the exception.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Restored in finally so an exception cannot leave layout updates deferred.
                viewModel.DeferredLayoutUpdate = deferredLayoutUpdate;
                // Always cleared, including a flag set earlier by RemoveItems.
                viewModel.IsSwitchingAreaItemLocation = false;
            }
        }
        #endregion //ModifyCollections
	}
}
