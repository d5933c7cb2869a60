/*
 * Supplies flat-data OLAP metadata for grouping. It builds plain Member objects and merges the
 * grouping or column fields chosen in an area into one hierarchy per target dimension ("Rows",
 * "RowsGroups" or "Columns"). GetMergedHierarchy gathers the level descriptors from the area's
 * filter view models in order. It then either creates a new hierarchy, creating the dimension if
 * needed, or compares the descriptors with the existing hierarchy's levels. Everything after the
 * shared leading levels is discarded: member children are cleared, cached row data is trimmed and
 * levels are removed. The remaining new levels are then appended. The returned index tells the
 * caller how many leading levels stayed valid.
 */
using System.Collections.Generic;
using System.Linq;

using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;
using Infragistics.Olap.FlatData;

namespace Infragistics.Controls.Grids.Grouping
{
    public class GroupingFlatDataModelProvider : FlatDataModelProvider
    {
        public GroupingFlatDataModelProvider(IConnectionSettings settings)
            : base(settings)
        {
        }

        /// <summary>
        /// Always builds the base Member type with the arguments passed through unchanged.
        /// </summary>
        protected override IMember CreateMember(string name, string uniqueName, string caption, string parentUniqueName,
            string levelName, int levelDepth, ILevel parentLevel, int childCount, bool drilledDown, bool parentSameAsPrevious, bool isTotal)
        {
            return new Member(name, uniqueName, caption, parentUniqueName, levelName, levelDepth, parentLevel, childCount, drilledDown,
                parentSameAsPrevious, isTotal);
        }

        /// <summary>
        /// The caller passes the hierarchy by ref because a new hierarchy is written back when the
        /// given one is null or unknown. The return value is the zero-based index of the last level
        /// shared with the existing hierarchy, or -1 when nothing was kept.
        /// </summary>
        protected internal int GetMergedHierarchy(IList<IAreaItemViewModel> areaItems, ICube cube, MergeContext mergeContext,
            ref IHierarchy hierarchy)
        {
            string dimensionName;

            // Rows and RowsGroups get their own dimension names; Columns and any other value fall
            // to "Columns".
            switch (mergeContext)
            {
                case MergeContext.Rows:
                {
                    dimensionName = "Rows";
                    break;
                }
                case MergeContext.RowsGroups:
                {
                    dimensionName = "RowsGroups";
                    break;
                }
                default:
                {
                    dimensionName = "Columns";
                    break;
                }
            }

            IList<HierarchyLevelDescriptor> descriptors = new List<HierarchyLevelDescriptor>();

            // Only filter view models add levels, and they are added in area order, so the order
            // of area items becomes the level order.
            foreach (IAreaItemViewModel areaItem in areaItems)
            {
                var filterViewModel = areaItem as IFilterViewModel;

                if (filterViewModel != null)
                    foreach (HierarchyLevelDescriptor descriptor in DescriptorHierarchies[filterViewModel.Hierarchy].LevelDescriptors)
                        descriptors.Add(descriptor);
            }

            int indexOfMatchingLevel = -1;

            // With no descriptors, the hierarchy passed in is returned unchanged and nothing is
            // rebuilt.
            if (descriptors.Count == 0) return indexOfMatchingLevel;

            HierarchyDescriptor hierarchyDescriptor = null;

            // A fresh hierarchy gets every descriptor as a level. It still returns -1, because no
            // earlier level survives.
            if (hierarchy == null || !DescriptorHierarchies.ContainsKey(hierarchy))
            {
                IDimension dimension = cube.Dimensions[dimensionName];
                if (dimension == null)
                {
                    dimension = CreateDimension(dimensionName, dimensionName);
                    DataProviderBase.AddDimension((Cube)cube, dimension);
                    new DimensionMetadata { DimensionType = DimensionType.Standard };
                    DimensionsInfo.Add(dimension, new FlatDataModelProvider.DimensionInfo());
                }

                hierarchyDescriptor = new HierarchyDescriptor();

                foreach (HierarchyLevelDescriptor descriptor in descriptors)
                    hierarchyDescriptor.LevelDescriptors.Add(descriptor);

                hierarchy = CreateHierarchy(dimension, hierarchyDescriptor, dimensionName);

                return indexOfMatchingLevel;
            }

            hierarchyDescriptor = DescriptorHierarchies[hierarchy];

            // Counts the matching leading levels. For example, existing [A,B,C] against new
            // [A,B,D] stops at x=2, leaving the index at 1.
            for (int x = 0; x < descriptors.Count && x < hierarchyDescriptor.LevelDescriptors.Count; x++)
            {
                if (hierarchyDescriptor.LevelDescriptors[x] != descriptors[x])
                    break;

                indexOfMatchingLevel++;
            }

            // An identical level list, such as [A,B] against [A,B] with index 1, needs no change.
            if (descriptors.Count == hierarchyDescriptor.LevelDescriptors.Count &&
                indexOfMatchingLevel == hierarchyDescriptor.LevelDescriptors.Count - 1)
            {
                return indexOfMatchingLevel;
            }

            // Members of the last kept level lose their children and are marked unloaded, so they
            // reload against the new deeper levels. Skipped when nothing matched or when the last
            // level matched.
            if (indexOfMatchingLevel > -1 && indexOfMatchingLevel < hierarchy.Levels.Count - 1)
            {
                foreach (IMember child in hierarchy.Levels[indexOfMatchingLevel].Members)
                {
                    DataProviderBase.ClearMemberChildren((Member)child);
                    ((Member)child).IsLoaded = false;
                }
            }

            if (indexOfMatchingLevel < hierarchy.Levels.Count - 1)
            {
                int hierarchyCacheIndex = GetHierarchyCacheIndex(hierarchy);
                // Keeps only the first index+1 cached values per row. With index 1, two entries
                // remain.
                foreach (DataPropertyMetadata dpm in DataTableMetadata.DataRows.Select(drm => drm.DataProperties[hierarchyCacheIndex]))
                    dpm.TrimToSize(indexOfMatchingLevel + 1);
            }

            // Goes from the end backwards so RemoveAt leaves lower indices valid. With [A,B,C] and
            // index 1, only C (x=2) is removed.
            for (int x = hierarchyDescriptor.LevelDescriptors.Count - 1; x > indexOfMatchingLevel; x--)
            {
                ILevel level = hierarchy.Levels[x];

                DataProviderBase.RemoveLevel((Hierarchy)hierarchy, level);

                HierarchyLevelDescriptor levelDescriptor = hierarchyDescriptor.LevelDescriptors[x];
                hierarchyDescriptor.LevelDescriptors.RemoveAt(x);

                if (LevelLevelDescriptors.ContainsKey(level))
                {
                    LevelLevelDescriptors.Remove(level);
                    IList<ILevel> levels;
                    if (LevelDescriptorLevels.TryGetValue(levelDescriptor, out levels))
                        levels.Remove(level);
                }
            }

            // Appends the unmatched new descriptors at depth x. For [A,B,D] with index 1, D is
            // added at depth 2 with unique name hierarchy.UniqueName + ".[D]".
            for (int x = indexOfMatchingLevel + 1; x < descriptors.Count; x++)
            {
                HierarchyLevelDescriptor levelDescriptor = descriptors[x];

                hierarchyDescriptor.LevelDescriptors.Add(levelDescriptor);

                string levelName = levelDescriptor.LevelName;
                string uniqueName = hierarchy.UniqueName + ".[" + levelName + "]";

                ILevel level = new FlatLevel(levelDescriptor, levelName, levelName, uniqueName, levelDescriptor.Description, x, hierarchy);

                DataProviderBase.AddLevel((Hierarchy)hierarchy, level);
            }

            return indexOfMatchingLevel;
        }

        /// <summary>
        /// Chooses which dimension name GetMergedHierarchy uses for the merged hierarchy.
        /// </summary>
        protected internal enum MergeContext
        {
            Rows,
            RowsGroups,
            Columns
        }
    }
}
