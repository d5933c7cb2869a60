/*
 * Decides which OrgChartNodeLayout applies to each data item and which of an item's collection
 * properties become child item sources for its node. There are two modes. When the chart's
 * NodeLayouts collection has entries, layouts form a tree keyed by property name, starting from
 * the chart's top-level collection at level or depth 1 and continuing through each layout's own
 * NodeLayouts. Otherwise GlobalNodeLayouts are matched by the short type name of the data item.
 * GetNodeLayout picks a layout for an item, and InitializeChildCollections reads a node's layout
 * and data to register its child collections, caching reflected enumerable properties per data
 * type for the manager's lifetime.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Infragistics;

namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Resolves node layout type at runtime based on the node and its associated data item.
    /// </summary>
    internal class OrgChartNodeLayoutManager
    {
        #region Constructor

        /// <summary>
        /// Throws ArgumentNullException with no parameter name when no chart is given, since every
        /// other member dereferences OrgChart without checking.
        /// </summary>
        internal OrgChartNodeLayoutManager(XamOrgChart orgChart)
        {
            if (orgChart == null)
            {
                throw new ArgumentNullException();
            }

            this.OrgChart = orgChart;
            this.CachedEnumerablePropertiesByType = new Dictionary<Type, List<PropertyInfo>>();
        }

        #endregion //Constructor

        #region Properties

        #region Private/Internal

        /// <summary>
        /// Maps a data item's runtime type to its public non-indexed instance properties assignable
        /// to IEnumerable, after exclusions. It is filled lazily by InitializeChildCollections and
        /// entries are never removed, so the exclusion list in effect is the one from the layout of
        /// the first node of that type to reach that method.
        /// </summary>
        private Dictionary<Type, List<PropertyInfo>> CachedEnumerablePropertiesByType
        {
            get;
            set;
        }

        private XamOrgChart OrgChart
        {
            get;
            set;
        }

        /// <summary>
        /// An empty NodeLayouts collection counts as non-hierarchical, so type-name matching
        /// through GlobalNodeLayouts is used instead.
        /// </summary>
        private bool AreLayoutsHierarchical
        {
            get
            {
                return this.OrgChart.NodeLayouts != null && this.OrgChart.NodeLayouts.Count > 0;
            }
        }

        #endregion //Private/Internal

        #endregion //Properties

        #region Methods

        #region Internal

        internal void InitializeChildCollections(OrgChartNode node)
        {
            OrgChartNodeLayout nodeLayout = node.NodeLayout;
            object dataItem = node.Data;
            if (dataItem == null || nodeLayout == null)
            {
                return;
            }

            if (this.AreLayoutsHierarchical)
            {
                OrgChartNodeLayoutCollection nodeLayouts;
                // Level-1 nodes take keys from the chart's top-level NodeLayouts, and deeper nodes
                // take them from their own layout's children.
                if (node.Level == 1)
                {
                    nodeLayouts = this.OrgChart.NodeLayouts;
                }
                else if (node.NodeLayout != null)
                {
                    nodeLayouts = nodeLayout.NodeLayouts;
                }
                else
                {
                    nodeLayouts = null;
                }

                if (nodeLayouts != null)
                {
                    foreach (OrgChartNodeLayout childNodeLayout in nodeLayouts)
                    {
                        if (childNodeLayout.Key == null)
                        {
                            continue;
                        }

                        // Each layout key is read as a property name on the data item. Values that
                        // are null or not IEnumerable are skipped, and the key string is passed on
                        // as the collection name.
                        IEnumerable childEnumerator = new FastReflectionHelper(false, childNodeLayout.Key).GetPropertyValue(dataItem) as IEnumerable;
                        if (childEnumerator != null)
                        {
                            node.AddItemsSource(childEnumerator, childNodeLayout.Key);
                        }
                    } 
                }
                // Hierarchical mode stops here, so neither reflection scanning nor
                // GlobalNodeLayouts is used for its children.
                return;
            }

            Type dataType = dataItem.GetType();
            List<PropertyInfo> enumerableProperties;
            if (CachedEnumerablePropertiesByType.ContainsKey(dataType))
            {
                enumerableProperties = CachedEnumerablePropertiesByType[dataType];
            }
            else
            {
                enumerableProperties = new List<PropertyInfo>();
                PropertyInfo[] properties = dataType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty);
                List<string> excludedPropertyNames = new List<string>();
                if (!string.IsNullOrEmpty(node.NodeLayout.ExcludeProperties))
                {
                    // Splits on commas and spaces, so "Reports, Tasks" yields "Reports" and
                    // "Tasks". Matching through List.Contains is case-sensitive.
                    excludedPropertyNames = new List<string>(node.NodeLayout.ExcludeProperties.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }

                foreach (PropertyInfo property in properties)
                {
                    if (excludedPropertyNames.Contains(property.Name))
                    {
                        continue;
                    }

                    // Indexers are dropped because GetValue below is called with no index
                    // arguments.
                    if (typeof(IEnumerable).IsAssignableFrom(property.PropertyType) && property.GetIndexParameters().Length == 0)
                    {
                        enumerableProperties.Add(property);
                    }
                }

                CachedEnumerablePropertiesByType[dataType] = enumerableProperties;
            }

            // Without GlobalNodeLayouts no child collections are added in this mode.
            if (this.OrgChart.GlobalNodeLayouts != null)
            {
                foreach (PropertyInfo enumerableProperty in enumerableProperties)
                {
                    IEnumerable enumerator = enumerableProperty.GetValue(dataItem, null) as IEnumerable;
                    if (enumerator != null)
                    {
                        // Only collections whose element type resolves and has a global layout for
                        // its short type name become child sources, named after the property.
                        Type dataItemType = DataManagerBase.ResolveItemType(enumerator);
                        if (dataItemType != null && this.OrgChart.GlobalNodeLayouts.FromTargetTypeName(dataItemType.Name) != null)
                        {
                            node.AddItemsSource(enumerator, enumerableProperty.Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth 0 is the root. Depth 1 searches the chart's NodeLayouts by
        /// parentCollectionPropertyName, and deeper levels search the parent layout's NodeLayouts.
        /// A keyed miss falls back to GlobalNodeLayouts by short type name, but a missing parent
        /// layout beyond depth 1 returns null with no fallback.
        /// </summary>
        internal OrgChartNodeLayout GetNodeLayout(object dataItem, OrgChartNodeLayout parentNodeLayout, int depth, string parentCollectionPropertyName)
        {
            if (dataItem == null)
            {
                return null;
            }

            string dataItemTypeName = dataItem.GetType().Name;

            if (depth == 0)
            {
                OrgChartNodeLayout returnValue = this.GetRootNodeLayout(dataItem);
                // The chosen layout may be shared by many items, and it gets its OrgChart set each
                // time it is returned.
                returnValue.OrgChart = this.OrgChart;
                return returnValue;
            }

            OrgChartNodeLayoutCollection nodeLayouts;
            if (depth == 1)
            {
                nodeLayouts = this.OrgChart.NodeLayouts;
            }
            else if (parentNodeLayout != null)
            {
                nodeLayouts = parentNodeLayout.NodeLayouts;

            }
            else
            {
                return null;
            }

            if (nodeLayouts != null)
            {
                OrgChartNodeLayout nodeLayout = nodeLayouts.FromKey(parentCollectionPropertyName);
                if (nodeLayout != null)
                {
                    nodeLayout.OrgChart = this.OrgChart;
                    return nodeLayout;
                }
            }

            if (this.OrgChart.GlobalNodeLayouts != null)
            {
                OrgChartNodeLayout returnValue = this.OrgChart.GlobalNodeLayouts.FromTargetTypeName(dataItemTypeName);
                if (returnValue != null)
                {
                    returnValue.OrgChart = this.OrgChart;
                    return returnValue;
                }
            }

            return null;
        }

        #endregion //Internal

        #region Private

        /// <summary>
        /// In hierarchical mode the root uses RootNodeLayout. Otherwise a global layout matching
        /// the item's short type name wins, so an Employee item uses a layout targeting "Employee",
        /// and an item with no match falls back to RootNodeLayout.
        /// </summary>
        private OrgChartNodeLayout GetRootNodeLayout(object dataItem)
        {
            if (this.AreLayoutsHierarchical == false
                && this.OrgChart.GlobalNodeLayouts != null)
            {
                OrgChartNodeLayout nodeLayout = this.OrgChart.GlobalNodeLayouts.FromTargetTypeName(dataItem.GetType().Name);
                if (nodeLayout == null)
                {
                    return this.OrgChart.RootNodeLayout;
                }
                else
                {
                    return nodeLayout;
                }
            }
            else
            {
                return this.OrgChart.RootNodeLayout;
            }
        }

        #endregion //Private

        #endregion //Methods
    }
}
