/*
 * Pivot data selector that adds a rows-groups drop area and keeps the GroupingFlatDataSource's
 * RowsGroups collection in step with drag and drop. Filter items and hierarchies get an extra drag
 * channel when they start dragging. A drop on the rows-group area applies the resolved change
 * action to RowsGroups at the separator's drop index. A drop on the rows-group summaries area
 * removes the item from RowsGroups.
 */
using System;
using System.Windows;
using Infragistics.DragDrop;
using Infragistics.Olap;
using Infragistics.Controls.Grids.Primitives;
using System.Windows.Media;
using Infragistics.Olap.Data;
using Infragistics.Controls.Interactions;
using System.Windows.Controls;
using Infragistics.Controls.Grids.Grouping;

namespace Infragistics.Controls.Grids
{
    public class XamDataSelectorGrouping : XamPivotDataSelector
    {
        #region Members

        /// <summary>
        /// Template part named RowsGroupsDropArea; it is null when the template has no part of that
        /// name and type.
        /// </summary>
        private FieldsDropAreaControl _rowGroupsDropArea;

        #endregion

        #region Constructor

        public XamDataSelectorGrouping()
        {
            this.DefaultStyleKey = typeof(XamDataSelectorGrouping);
        }

        #endregion

        #region Overrides

        public override void OnApplyTemplate()
        {
            _rowGroupsDropArea = GetTemplateChild("RowsGroupsDropArea") as FieldsDropAreaControl;
            InitializeDropArea(_rowGroupsDropArea);
            base.OnApplyTemplate();
        }

        /// <summary>
        /// The base handling runs first; this override acts only on the two rows-group part types.
        /// </summary>
        protected override void OnPivotItemDrop(PivotItemDragDropEventArgs args)
        {
            base.OnPivotItemDrop(args);
            
            DragDropEventArgs dragDropEventArgs = args.DragDropEventArgs;
            UIElement element = dragDropEventArgs.DropTarget;

            if (args.PivotPartType == PivotPartType.RowsGroupArea)
            {
                // The drop target must sit inside the element named RowsGroupsDropArea; otherwise
                // nothing is changed.
                if (this.FindVisualParent<FieldsDropAreaControl>(element, "RowsGroupsDropArea") != null)
                {
                    NeedChangeAction? changeAction = PivotExtensions.ResolveDropChangeAction(DataSource, dragDropEventArgs.DropTarget, dragDropEventArgs.Data, PivotPartType.RowsGroupArea);

                    // Without a change action, nothing is modified and the event stays unhandled.
                    if (changeAction == null)
                        return;

                    int dropIndex;

                    // The separator under the drop target supplies the insert index and is hidden
                    // once read; without one, index 0 is used.
                    IItemSeparator itemSeparator = ItemsSeparatorProvider.GetSeparator(dragDropEventArgs.DropTarget);
                    if (itemSeparator != null)
                    {
                        dropIndex = itemSeparator.DropIndex;

                        itemSeparator.Hide();
                    }
                    else
                    {
                        dropIndex = 0;
                    }

                    IAreaItemViewModel areaItem = PivotExtensions.ResolveAreaItem(DataSource, dragDropEventArgs.Data);

                    ModifyCollectionInfo modInfo = new ModifyCollectionInfo();
                    modInfo.Index = dropIndex;
                    modInfo.ChangeAction = changeAction.Value;
                    modInfo.Items.Add(areaItem);
                    // The cast throws InvalidCastException if DataSource is not a
                    // GroupingFlatDataSource.
                    GroupingFlatDataSource grouping = (GroupingFlatDataSource)DataSource;
                    PivotExtensions.ModifyCollections(DataSource, modInfo, grouping.RowsGroups);

                    args.Handled = true;
                }
            }
            else if (args.PivotPartType == PivotPartType.RowsGroupAreaSummaries)
            {
                // Data that is not an area item, or is not in RowsGroups, leaves the event
                // unhandled.
                IAreaItemViewModel areaItem = args.DragDropEventArgs.Data as IAreaItemViewModel;
                if (areaItem != null)
                {
                    GroupingFlatDataSource grouping = (GroupingFlatDataSource)DataSource;
                    AreaItemsCollection areaItems = grouping.RowsGroups;
                    if (areaItems.Contains(areaItem))
                    {
                        areaItems.Remove(areaItem);
                        args.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only drags the base accepts are extended: filter items and hierarchies get the
        /// RowsGroups channel on each accepted drag start.
        /// </summary>
        protected override bool OnPivotItemDragStart(PivotItemDragDropStartEventArgs args)
        {
            bool result = base.OnPivotItemDragStart(args);
            if (result)
            {
                if (args.PivotItem is IFilterViewModel || args.PivotItem is IHierarchy)
                {
                    DragDropManager.GetDragSource(args.DragDropEventArgs.DragSource).DragChannels.Add("RowsGroups");
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Walks up the tree from the parent, never testing the element itself, and returns the
        /// first ancestor of type T with that Name, or null at the root.
        /// </summary>
        private T FindVisualParent<T>(DependencyObject reference, string elementName) where T : FrameworkElement
        {
            DependencyObject parent = VisualTreeHelper.GetParent(reference);
            if (parent == null)
                return null;

            T parentT = parent as T;
            if (parentT != null && parentT.Name == elementName)
                return parentT;

            return FindVisualParent<T>(parent, elementName);
        }
    }
}
