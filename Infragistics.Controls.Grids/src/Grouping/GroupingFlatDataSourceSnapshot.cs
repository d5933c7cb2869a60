/*
 * Captures the state of a GroupingFlatDataSource as plain strings and lists, writes it to XML,
 * reads it back, and replays it onto a data source. The saved state covers area hierarchies,
 * measures, expanded axis tuples, filter-member expansion and selection, advanced filters, sort
 * descriptors and level sort directions. GetSnapshot fills the lists from a live data source;
 * ToXmlString and ToXmlStream serialize them under a DataSourceSnapshot root; LoadXmlString and
 * LoadXmlStream match elements by name and add their contents back into the same lists.
 * BeginRestore rebuilds filter view models and processes their members on BackgroundWorker
 * threads, adds them and the measures to the data source, then expands saved column paths and then
 * row paths one per ResultChanged before raising RestoreCompleted. The private counters and
 * filterViewModelsToAdd are shared by these callbacks and reset by InitializeRestore, so a second
 * BeginRestore on the same instance resets state the first one is still using.
 */
namespace Infragistics.Controls.Grids.Grouping
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Globalization;
    using System.IO;
    using System.Xml;
    using System.Linq;
    using System.Threading;
    using System.ComponentModel;
    using Infragistics.Olap;
    using Infragistics.Olap.Data;
    using Infragistics.Olap.Data.Base;
    using Infragistics.XamlServices.Olap;
    using Infragistics.Olap.Core;
    using ExecutionContext = Infragistics.Olap.ExecutionContext;

    /// <summary>
    /// A non-public class that provides a snapshot of the GroupingFlatDataSource.
    /// </summary>
    internal class GroupingFlatDataSourceSnapshot
    {

        #region constant strings used for xml serialization
        /// <summary>
        /// Element names shared by the writer (WriteXmlInformation and its helpers) and the reader
        /// (ProcessCurrentElement and its helpers). The reader matches these exact strings, and
        /// unknown names fall through its switch, so changing one makes existing saved snapshots
        /// silently lose that value on load.
        /// </summary>
        internal const string NULL_XML = "nil";
        internal const string TYPE_STRING = "type";
        internal const string TRUE_STRING = "true";
        internal const string FALSE_STRING = "false";
        internal const string STRING_XML_NAME = "string";
        internal const string LIST_OF_STRING_XML_NAME = "ArrayOfString";
        internal const string ROOT_ELEMENT_NAME = "DataSourceSnapshot";
        internal const string DATASOURCETYPE_XML_NAME = "DataSourceType";
        internal const string SERVER_URI_XML_NAME = "ServerUri";
        internal const string DATABASE_XML_NAME = "DataBase";
        internal const string CUBE_XML_NAME = "Cube";
        internal const string MEASURE_GROUP_XML_NAME = "MeasureGroup";
        internal const string ROW_HIERARCHIES_PROPERTY_XML_NAME = "Rows";
        internal const string GROUPSROWS_HIERARCHIES_PROPERTY_XML_NAME = "GroupsRows";
        internal const string COLUUMN_HIERARCHIES_PROPERTY_XML_NAME = "Columns";
        internal const string FILTER_HIERARCHIES_PROPERTY_XML_NAME = "Filters";
        internal const string SAVED_FILTER_VIEW_MODEL_XML_NAME = "FilterViewModel";
        internal const string MEASURES_PROPERTY_XML_NAME = "Measures";
        internal const string EXPANDED_ROW_MEMBERS_PROPERTY_XML_NAME = "ExpandedRowTupleMembers";
        internal const string EXPANDED_COLUMN_MEMBERS_PROPERTY_XML_NAME = "ExpandedColumnTupleMembers";
        internal const string EXPANDED_FILTER_MEMBERS_PROPERTY_XML_NAME = "ExpandedFilterMembers";
        internal const string NONSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME = "NonSelectedFilterMembers";
        internal const string NULLSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME = "NullSelectedFilterMembers";
        internal const string MEASURE_LIST_INDEX_PROPERTY_XML_NAME = "MeasureListIndex";
        internal const string MEASURE_LIST_LOCATION_PROPERTY_XML_NAME = "MeasureListLocation";
        internal const string DEFERRED_LAYOUT_UPDATE_PROPERTY_XML_NAME = "DefferedUpdate";
        internal const string ADVANCED_FILTER_GROUPS_PROPERTY_XML_NAME = "AdvancedFilters";
        internal const string SORT_DESCRIPTORS_XML_NAME = "SortDescriptors";
        internal const string LEVEL_SORT_DIRECTIONS = "SortedLevels";



        /// <summary>
        /// Names for the advanced-filter part. Each group is written as a
        /// SavedFilterExpressionGroup element holding Operator, GroupType and Expressions, and each
        /// expression sits in a wrapper element named after its saved expression type.
        /// </summary>
        internal const string SAVED_FILTER_EXPRESSION_GROUP_XML = "SavedFilterExpressionGroup";
        internal const string OPERATOR_PROPERTY_XML = "Operator";
        internal const string GROUP_TYPE_XML = "GroupType";
        internal const string EXPRESSIONS_PROPERTY_XML = "Expressions";
        internal const string SAVED_TOP_VALUE_CONDITION_EXPRESSION_TYPE_NAME = "SavedTopValueConditionExpression";
        internal const string SAVED_VALUE_CONDITION_EXPRESSION_TYPE_NAME = "SavedValueConditionExpression";
        internal const string SAVED_LABEL_CONDITION_EXPRESSION_TYPE_NAME = "SavedLabelConditionExpression";
        internal const string LEVEL_UNIQUE_NAME_XML = "LevelUniqueName";
        internal const string CONDITION_XML = "Condition";
        internal const string HIERARCHY_UNIQUE_NAME_XML = "HierarchyUniqueName";
        internal const string MEASURE_NAME_XML = "MeasureName";
        internal const string VALUE_XML_NAME = "Value";
        internal const string IS_TOP_XML = "IsTop";
        internal const string W3S_SCHEMA_INSTANCE = @"http://www.w3.org/2001/XMLSchema-instance";
        internal const string W3S_SCHEMA = @"http://www.w3.org/2001/XMLSchema";
        #endregion

        #region members

        /// <summary>
        /// The GroupingFlatDataSource instance.
        /// </summary>
        protected GroupingFlatDataSource datasource;
        /// <summary>
        /// Errors will be added here for potential exceptions while restoring hierarchies or measures
        /// </summary>
        protected StringBuilder restoreErrors;
        /// <summary>
        /// Set by InitializeRestore; OnRestoreCompleted reports the time elapsed since then in the
        /// event arguments.
        /// </summary>
        private DateTime fillStart;
        /// <summary>
        /// Number of filter view models created for the restore that ProcessFilterViewModel has not
        /// yet dispatched. It is raised once per hierarchy found in the cube and lowered once per
        /// processed model.
        /// </summary>
        private int remainingHierarchies;
        /// <summary>
        /// Filter view models built from the saved hierarchy names, in the order Rows, RowsGroups,
        /// Columns, Filters. They are added to the data source areas only after the last
        /// member-processing worker completes.
        /// </summary>
        private List<IFilterViewModel> filterViewModelsToAdd;
        /// <summary>
        /// Number of filter view models whose member processing has been started but whose
        /// BackgroundWorker has not completed. Views are added to the data source only when this
        /// count and remainingHierarchies are both zero.
        /// </summary>
        private int loadWorkersCount;
        /// <summary>
        /// Position in ColumnMembersToExpand of the next saved path to expand; ExpandTupleMember
        /// advances it before the lookup, so each path is tried once.
        /// </summary>
        private int currentColumnTupleIndex;
        /// <summary>
        /// Position in RowMembersToExpand of the next saved path to expand; row paths are replayed
        /// only after all column paths are used up.
        /// </summary>
        private int currentRowTupleIndex;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the GroupingFlatDataSourceSnapshot class.
        /// </summary>
        internal GroupingFlatDataSourceSnapshot()
        {
            // -1 marks that no measure list position was saved, and WriteXmlInformation leaves out
            // both the index and the location while it is -1. The lists start empty because the
            // snapshot and load methods add to them.
            this.MeasureListIndex = -1;
            this.Rows = new List<SavedFilterViewModel>();
            this.RowsGroups = new List<SavedFilterViewModel>();
            this.Columns = new List<SavedFilterViewModel>();
            this.Filters = new List<SavedFilterViewModel>();
            this.Measures = new List<string>();
            this.RowMembersToExpand = new List<List<string>>();
            this.ColumnMembersToExpand = new List<List<string>>();
            this.AdvancedFilterExpressionGroups = new List<SavedFilterExpressionGroup>();
            this.SortDescriptors = new List<List<string>>();
            this.LevelSortDirections = new List<List<string>>();
        }
        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the DataSourceType of the snapshot.
        /// </summary>
        internal DataSourceType DataSourceType { get; set; }        
        /// <summary>
        /// Gets or sets the UniqueName of the database in the snapshot.
        /// </summary>
        internal string DatabaseUniqueName { get; set; }
        /// <summary>
        /// Gets or sets the UniqueName of the cube in the snapshot.
        /// </summary>
        internal string CubeUniqueName { get; set; }
        /// <summary>
        /// Gets or sets the UniqueName of the measure group in the snapshot.
        /// </summary>
        internal string MeasureGroupUniqueName { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the hierarchies used on the rows of the GroupingFlatDataSource instance.
        /// </summary>
        internal List<SavedFilterViewModel> Rows { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the hierarchies used on the rows groups of the GroupingFlatDataSource instance.
        /// </summary>
        internal List<SavedFilterViewModel> RowsGroups { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the hierarchies used on the columns of the GroupingFlatDataSource instance.
        /// </summary>
        internal List<SavedFilterViewModel> Columns { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the hierarchies used on the filters of the GroupingFlatDataSource instance.
        /// </summary>
        internal List<SavedFilterViewModel> Filters { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the measure group used by the GroupingFlatDataSource instance.
        /// </summary>
        internal List<string> Measures { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the row members which are expanded in the GroupingFlatDataSource instance.
        /// </summary>
        internal List<List<string>> RowMembersToExpand { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the row groups members which are expanded in the GroupingFlatDataSource instance.
        /// </summary>
        internal List<List<string>> RowGroupsMembersToExpand { get; set; }
        /// <summary>
        /// Gets or sets the UniqueNames of the column members which are expanded in the GroupingFlatDataSource instance.
        /// </summary>
        internal List<List<string>> ColumnMembersToExpand { get; set; }

        /// <summary>
        /// Gets or sets the MeasureListIndex of the GroupingFlatDataSource instance.
        /// </summary>
        internal int MeasureListIndex { get; set; }
        /// <summary>
        /// Gets or sets the MeasureListLocation of the GroupingFlatDataSource instance.
        /// </summary>
        internal MeasureListLocation MeasureListLocation { get; set; }
        /// <summary>
        /// Gets or sets the DeferedLayoutUpdate property (of the DataSourceBase).
        /// </summary>
        internal bool DeferedLayoutUpdate { get; set; }

        /// <summary>
        /// Gets or sets the Advanced Filters that are applied to the data source.
        /// </summary>
        internal List<SavedFilterExpressionGroup> AdvancedFilterExpressionGroups { get; set; }
        /// <summary>
        /// Gets or sets the Column Sort Descriptors of the GroupingFlatDataSource instance.
        /// </summary>
        internal List<List<string>> SortDescriptors { get; set; }
        /// <summary>
        /// Gets or sets the Level Sort directions of the GroupingFlatDataSource instance.
        /// </summary>
        internal List<List<string>> LevelSortDirections { get; set; }
        #endregion

        #region method: GetSnapshot

        /// <summary>
        /// Captures a snapshot of the GroupingFlatDataSource object in the arguments.
        /// </summary>
        /// <param name="dataSource">The GroupingFlatDataSource instance to create the snapshot from.</param>
        internal virtual void GetSnapshot(GroupingFlatDataSource dataSource)
        {
            // The data source is kept in a field because the save helpers read it from there.
            // ClearSavedData runs first so that repeated calls on one snapshot do not accumulate
            // entries from an earlier capture.
            this.datasource = dataSource;
            this.ClearSavedData();
            this.GetDataSourceType();
            this.GetDataSourceSpecificProperties(this.datasource);
            this.DeferedLayoutUpdate = this.datasource.DeferredLayoutUpdate;

            // Without a cube, only the data source type, the subclass properties and the deferral
            // flag are kept. The restore side mirrors this by finishing with
            // OnRestoreCompleted(false) when the target has no cube.
            if (this.datasource.Cube == null)
            {
                return;
            }
            this.CubeUniqueName = this.datasource.Cube.UniqueName;
            // A null measure group is saved as null, and WriteXmlInformation then leaves the
            // MeasureGroup element out.
            this.MeasureGroupUniqueName = (this.datasource.MeasureGroup == null) ? null : this.datasource.MeasureGroup.UniqueName;

            // The measure list position is recorded only when more than one measure is shown.
            // Otherwise MeasureListIndex keeps its current value, which is -1 for a new snapshot.
            if (dataSource.MeasureListViewModel.Measures.Count > 1)
            {
                this.MeasureListIndex = dataSource.MeasureListViewModel.Index;
                this.MeasureListLocation = dataSource.MeasureListViewModel.MeasureListLocation;
            }
            // Each area is saved into its own list so restore can put every hierarchy back into
            // the same area, in the same order.
            SaveHierarchies(this.datasource.Rows, this.Rows);
            SaveHierarchies(this.datasource.RowsGroups, this.RowsGroups);
            SaveHierarchies(this.datasource.Columns, this.Columns);
            SaveHierarchies(this.datasource.Filters, this.Filters);

            // Measures are kept apart from the hierarchy areas, as unique names only.
            SaveMeasures(this.datasource.Measures, this.Measures);

            // Expanded tuple paths come from the current query result, so dataSource.Result must
            // be set here. Each saved entry is the list of member keys from the axis root down to
            // one expanded node.
            this.SaveExpandedMembers(dataSource.Result.RowAxis, this.RowMembersToExpand);
            this.SaveExpandedMembers(dataSource.Result.ColumnAxis, this.ColumnMembersToExpand);

            this.SaveAdvancedFilters();
            this.SaveSortDescriptors();
            this.SaveLevelSortDirections();
        }

        /// <summary>
        /// Resets the saved data when the GetSnapshot method is called.
        /// </summary>
        private void ClearSavedData()
        {
            // Resets the names and empties every list that GetSnapshot fills. DataSourceType,
            // MeasureListIndex, MeasureListLocation and DeferedLayoutUpdate are not touched here;
            // GetSnapshot overwrites or keeps them.
            this.DatabaseUniqueName = null;
            this.CubeUniqueName = null;
            this.MeasureGroupUniqueName = null;
            this.Rows.Clear();
            this.RowsGroups.Clear();
            this.Columns.Clear();
            this.Filters.Clear();
            this.Measures.Clear();
            this.RowMembersToExpand.Clear();
            this.ColumnMembersToExpand.Clear();
            this.AdvancedFilterExpressionGroups.Clear();
            this.SortDescriptors.Clear();
            this.LevelSortDirections.Clear();
        }

        /// <summary>
        /// Gets the DataSourceType of the snapshot.
        /// </summary>
        protected virtual void GetDataSourceType()
        {
            // The base class writes Flat; a subclass can override this to report another type.
            // WriteXmlInformation writes the database, cube and measure group names only when the
            // type is Xmla.
            this.DataSourceType = DataSourceType.Flat;            
        }

        /// <summary>
        /// Gets the data source specific properties.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        protected virtual void GetDataSourceSpecificProperties(GroupingFlatDataSource dataSource)
        {
            
        }

        /// <summary>
        /// Saves the hierarchies used.
        /// </summary>
        /// <param name="areaItemsCollection">The area items collection.</param>
        /// <param name="destinationList">The destination list.</param>
        private static void SaveHierarchies(AreaItemsCollection areaItemsCollection, List<SavedFilterViewModel> destinationList)
        {
            // Iterates in area order, so the saved list keeps the order the hierarchies had in the
            // area. Items that are not IFilterViewModel are skipped.
            foreach (IAreaItemViewModel areaItem in areaItemsCollection)
            {
                IFilterViewModel filterViewModel = areaItem as IFilterViewModel;
                if (filterViewModel != null)
                {
                    destinationList.Add(new SavedFilterViewModel(filterViewModel));
                }

            }
        }

        /// <summary>
        /// Saves the measures used.
        /// </summary>
        /// <param name="areaItemsCollection">The area items collection of the datasource.</param>
        /// <param name="Measures">The list of measure unique names to save the measures to.</param>
        private static void SaveMeasures(AreaItemsCollection areaItemsCollection, List<string> Measures)
        {
            // Only the unique name of each measure is stored; AddMeasuresToDataSource later looks
            // each name up in the cube's measure list.
            foreach (IAreaItemViewModel areaItem in areaItemsCollection)
            {
                IMeasureViewModel measureViewModel = areaItem as IMeasureViewModel;
                if (measureViewModel != null)
                {
                    Measures.Add(measureViewModel.Measure.UniqueName);
                }
            }
        }

        /// <summary>
        /// Advanced filters are saved only when the data source implements ISupportFilters and its
        /// FilterExpressions list is not null.
        /// </summary>
        private void SaveAdvancedFilters()
        {
            ISupportFilters filterSupportingDataSource = this.datasource as ISupportFilters;
            if (filterSupportingDataSource == null || filterSupportingDataSource.FilterExpressions == null)
            {
                return;
            }
            // Built lazily from the Rows, Columns and Filters areas and passed along to
            // SaveFilterExpressionsForGroup.
            IEnumerable<IFilterViewModel> allFilterViewModels = this.datasource.Rows.Concat(this.datasource.Columns).Concat(this.datasource.Filters).Cast<IFilterViewModel>();

            // The flat expression list is turned back into groups by taking each expression's
            // Group and removing duplicates, so a group holding three expressions yields one saved
            // group. The group kind is decided by its first expression: a label condition makes a
            // label group, anything else a value group.
            foreach (LogicalFilterExpressionGroup flectionExpressionGroup in filterSupportingDataSource.FilterExpressions.Select(fe => fe.Group).Distinct())
            {
                SavedFilterExpressionGroup savedGroup = new SavedFilterExpressionGroup();
                savedGroup.Operator = flectionExpressionGroup.Operator;
                savedGroup.GroupType = flectionExpressionGroup.Expressions[0] is LabelConditionExpression ? SavedFilterExpressionGroupType.LabelConditionGroup : SavedFilterExpressionGroupType.ValueConditionGroup;
                SaveFilterExpressionsForGroup(savedGroup, flectionExpressionGroup, allFilterViewModels);
                this.AdvancedFilterExpressionGroups.Add(savedGroup);
            }
        }

        private static void SaveFilterExpressionsForGroup(SavedFilterExpressionGroup savedGroup, LogicalFilterExpressionGroup group, IEnumerable<IFilterViewModel> allFilterViewModels)
        {
            // For label groups, each expression is read as a LabelConditionExpression. Only the
            // first entry of its Values list is kept, and the hierarchy name is taken from the
            // level's parent hierarchy.
            if (savedGroup.GroupType == SavedFilterExpressionGroupType.LabelConditionGroup)
            {
                foreach (IFilterExpression expression in group.Expressions)
                {
                    LabelConditionExpression filterExpression = expression as LabelConditionExpression;
                    // Condition is saved as the enum member name, which
                    // RestoreFilterExpressionsForGroup parses back with Enum.Parse.
                    savedGroup.Expressions.Add(new SavedLabelConditionExpression()
                    {
                        Condition = filterExpression.Condition.ToString(),
                        LevelUniqueName = filterExpression.Level.UniqueName,
                        HierarchyUniqueName = filterExpression.Level.ParentHierarchy.UniqueName,
                        Value = filterExpression.Values[0]
                    });
                }
            }
            // A value group can mix two kinds. A ValueConditionExpression keeps its first value.
            // Anything else is read as a TopValueConditionExpression with its single Value and its
            // IsTop flag. Both kinds record the measure by unique name.
            if (savedGroup.GroupType == SavedFilterExpressionGroupType.ValueConditionGroup)
            {
                foreach (IFilterExpression filterExpression in group.Expressions)
                {
                    if (filterExpression is ValueConditionExpression)
                    {
                        ValueConditionExpression valueCondition = filterExpression as ValueConditionExpression;
                        savedGroup.Expressions.Add(new SavedValueConditionExpression()
                        {
                            Condition = valueCondition.Condition.ToString(),
                            HierarchyUniqueName = valueCondition.Level.ParentHierarchy.UniqueName,
                            LevelUniqueName = valueCondition.Level.UniqueName,
                            Value = valueCondition.Values[0],
                            MeasureName = valueCondition.Measure.UniqueName
                        });
                    }
                    else
                    {
                        TopValueConditionExpression topValueCondition = filterExpression as TopValueConditionExpression;
                        savedGroup.Expressions.Add(new SavedTopValueConditionExpression()
                        {
                            Condition = topValueCondition.Condition.ToString(),
                            IsTop = topValueCondition.IsTop,
                            HierarchyUniqueName = topValueCondition.Level.ParentHierarchy.UniqueName,
                            LevelUniqueName = topValueCondition.Level.UniqueName,
                            MeasureName = topValueCondition.Measure.UniqueName,
                            Value = topValueCondition.Value
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Sets a list with the unique names of the expanded members.
        /// </summary>
        /// <param name="axis">The result axis to look for expanded members in.</param>
        /// <param name="savedTuples">The list containing the unique names of the tuple members of an expanded member.</param>
        private void SaveExpandedMembers(IResultAxis axis, List<List<string>> savedTuples)
        {
            // CompleteRegisterPositions is called before RootPositionInfo is walked;
            // ExpandTupleMember and RestoreSortDescriptors use the same order. The walk starts
            // from an empty path.
            axis.TupleResolver.CompleteRegisterPositions();
            List<string> tempTuple = new List<string>();
            this.GetExpandedMembersList(axis.TupleResolver.RootPositionInfo, savedTuples, tempTuple);
        }

        private void GetExpandedMembersList(PositionItemInfo<string, object> rootItem, List<List<string>> itemsList, List<string> parentList)
        {
            // Depth-first walk of the position tree, with children taken in PositionItemDepth
            // order. Each child gets its own copy of the parent path plus its key, so sibling
            // paths never share a list. Example: root → A (expanded) → B (expanded) adds ["A"] and
            // then ["A","B"]. ExpandTupleMember later replays them in that order, so A is open
            // before A/B is looked up.
            foreach (PositionItemInfo<string, object> pi in rootItem.Values.OrderBy(pi => pi.PositionItemDepth))
            {
                List<string> list = parentList.ToList();
                if (pi.HierarchyKey != null)
                {
                    list.Add(pi.Key);
                }
                else
                {
                    list.Add(pi.Key);
                }

                // Only expanded nodes produce an entry, and the entry is a separate copy of the
                // path.
                if (pi.IsExpanded)
                {
                    itemsList.Add(list.ToList());
                }

                // The walk goes deeper when the node has children or has no hierarchy key, so
                // collapsed nodes with children are still searched for expanded descendants.
                if (pi.Count > 0 || pi.HierarchyKey == null)
                {
                    this.GetExpandedMembersList(pi, itemsList, list);
                }
            }
        }

        /// <summary>
        /// Saves the sort descriptors.
        /// </summary>
        private void SaveSortDescriptors()
        {
            // Each descriptor becomes one list: the sort direction name first, then the unique
            // names of the tuple's members. Example: a sort on a tuple of members X and Y is
            // stored as [direction, "X", "Y"], and RestoreSortDescriptors strips the first entry
            // back off.
            foreach (KeyValuePair<ITuple, SortDirection> sortDescriptior in this.datasource.SortDescriptors)
            {
                List<string> savedSortDescriptor = new List<string>();
                savedSortDescriptor.Add(sortDescriptior.Value.ToString());
                savedSortDescriptor.AddRange(sortDescriptior.Key.Members.Select(m => m.UniqueName));
                this.SortDescriptors.Add(savedSortDescriptor);
            }
        }

        private void SaveLevelSortDirections()
        {
            // Each entry is stored as a two-item list [level key, ListSortDirection name], for
            // example [key, "Descending"], which RestoreLevelSortDirections parses back.
            foreach (KeyValuePair<string, ListSortDirection> levelSortDirection in this.datasource.LevelSortDirections)
            {
                this.LevelSortDirections.Add(new List<string>(2) { levelSortDirection.Key, levelSortDirection.Value.ToString() });
            }
        }


        #endregion

        #region method: BeginRestore

        #region event: RestoreCompleted

        /// <summary>
        /// RestoreCompleted event of the class.
        /// </summary>
        internal event EventHandler<DataSourceSnapshotRestoreCompletedEventArgs> RestoreCompleted;
        #endregion

        /// <summary>
        /// Restores the saved snapshot to the specified GroupingFlatDataSource instance.
        /// </summary>
        /// <param name="dataSource">The GroupingFlatDataSource instance to restore the saved snapshot to.</param>
        internal void BeginRestore(GroupingFlatDataSource dataSource)
        {
            // BeginRestore can return before the restore is done when member loading or result
            // changes are pending. Completion is signalled only by the RestoreCompleted event.
            // InitializeRestore empties all area collections of the target before anything is
            // added.
            this.datasource = dataSource;
            InitializeRestore();

            // The remaining steps run as a continuation so a subclass can restore its own
            // properties first. The base implementation calls it at once with null arguments.
            this.RestoreDataSourceSpecificProperties((sender, e) =>
            {
                // With no cube there is nothing to rebuild, so completion is reported without
                // restoring filter member states or sort descriptors.
                if (this.datasource.Cube == null)
                {
                    this.OnRestoreCompleted(false);
                    return;
                }
                // Layout updates are deferred while hierarchies and measures are added. Later,
                // DataSource_ResultChanged is subscribed right before deferral is switched off, so
                // the next result starts tuple expansion.
                this.datasource.DeferredLayoutUpdate = true;

                // The measure group is looked up by name only when one was saved and the target
                // exposes at least one measure group.
                if (!string.IsNullOrEmpty(this.MeasureGroupUniqueName) && this.datasource.MeasureGroups != null
                    && this.datasource.MeasureGroups.Count > 0)
                {
                    this.datasource.MeasureGroup = this.datasource.MeasureGroups[this.MeasureGroupUniqueName];
                }
                // Every hierarchy of every dimension in the cube; both the area hierarchies and
                // the advanced filters are matched against this list by unique name.
                var allHierarchies = dataSource.Cube.Dimensions.SelectMany(pd => pd.Hierarchies).ToList();

                // Called once per area, in the order the snapshot saves them. Each hierarchy found
                // gets a new filter view model and raises remainingHierarchies; each missing one
                // adds a HierarchyNotFound line to restoreErrors.
                this.CreateFilterViewModelsFromSavedHierarchies(this.Rows.Select(h => h.HierarchyUniqueName).ToList(), allHierarchies);
                this.CreateFilterViewModelsFromSavedHierarchies(this.RowsGroups.Select(h => h.HierarchyUniqueName).ToList(), allHierarchies);
                this.CreateFilterViewModelsFromSavedHierarchies(this.Columns.Select(h => h.HierarchyUniqueName).ToList(), allHierarchies);
                this.CreateFilterViewModelsFromSavedHierarchies(this.Filters.Select(h => h.HierarchyUniqueName).ToList(), allHierarchies);

                // Advanced filters are set on the data source before any filter view model is
                // added to an area.
                this.RestoreAdvancedFilters(allHierarchies);


                // With no hierarchies to add, measures (if any) are added, and tuple expansion
                // waits for the next ResultChanged. Without measures either, the grid is refreshed
                // and completion is reported with hasHierarchies false.
                if (this.filterViewModelsToAdd.Count == 0)
                {
                    if (this.Measures.Count > 0)
                    {
                        this.AddMeasuresToDataSource();
                        // The handler is attached before deferral is switched off, so
                        // DataSource_ResultChanged, not this method, continues with tuple
                        // expansion and completion.
                        this.datasource.ResultChanged += this.DataSource_ResultChanged;
                        this.datasource.DeferredLayoutUpdate = false;
                    }
                    else 
                    {
                        if (this.datasource.DeferredLayoutUpdate)
                        {
                            // The grid is refreshed while layout is still deferred;
                            // OnRestoreCompleted then sets deferral to the saved value.
                            this.datasource.RefreshGrid();
                        }
                        this.OnRestoreCompleted(false);
                    }
                    return;
                }
                // Each model either has its members processed now or when its member load
                // completes. The last BackgroundWorker to finish adds all models to the data
                // source.
                foreach (IFilterViewModel fvm in this.filterViewModelsToAdd)
                {
                    this.ProcessFilterViewModel(fvm);
                }
            });
        }

        private void InitializeRestore()
        {
            // Resets all shared restore state, including the error text sent with
            // RestoreCompleted, so one snapshot can be restored more than once. Clearing the
            // target's areas here removes hierarchies and measures the data source had that are
            // not in the snapshot.
            this.fillStart = DateTime.Now;
            this.remainingHierarchies = 0;
            this.currentRowTupleIndex = 0;
            this.currentColumnTupleIndex = 0;
            this.loadWorkersCount = 0;
            this.filterViewModelsToAdd = new List<IFilterViewModel>();
            this.restoreErrors = new StringBuilder();
            this.datasource.Rows.Clear();
            this.datasource.RowsGroups.Clear();
            this.datasource.Columns.Clear();
            this.datasource.Filters.Clear();
            this.datasource.Measures.Clear();
        }

        /// <summary>
        /// Restores the data source specific properties.
        /// </summary>
        /// <param name="continuation">The continuation.</param>
        protected virtual void RestoreDataSourceSpecificProperties(RunWorkerCompletedEventHandler continuation)
        {
            // The default runs the continuation synchronously on the calling thread. An override
            // must call continuation when its own work is done, otherwise the rest of BeginRestore
            // never runs.
            continuation(null, null);
        }

        /// <summary>
        /// Creates the filter view models from saved hierarchies.
        /// </summary>
        /// <param name="savedHierarchyNames">The saved hierarchy names.</param>
        /// <param name="dataSourceHierarchies">The data source hierarchies.</param>
        private void CreateFilterViewModelsFromSavedHierarchies(List<string> savedHierarchyNames, List<IHierarchy> dataSourceHierarchies)
        {
            // Names are matched exactly against the cube hierarchies, one lookup per saved name,
            // so a name listed twice produces two filter view models.
            foreach (string uniqueName in savedHierarchyNames)
            {
                IHierarchy hierarchy = dataSourceHierarchies.FirstOrDefault(h => h.UniqueName == uniqueName);
                if (hierarchy != null)
                {
                    // The model is created now, but it is added to an area only in
                    // AddViewModelsToDataSource, after its members have been expanded and
                    // selected.
                    IFilterViewModel filter = this.datasource.CreateFilterViewModel(hierarchy);
                    this.filterViewModelsToAdd.Add(filter);
                    this.remainingHierarchies++;
                }
                else
                {
                    // A missing hierarchy does not stop the restore; its name is added to the
                    // error text passed with RestoreCompleted.
                    this.restoreErrors.AppendLine(string.Format(SR.GetString("HierarchyNotFound"), uniqueName));
                }
            }
        }

        /// <summary>
        /// Processes the filter view model.
        /// </summary>
        /// <param name="fvm">The FVM.</param>
        private void ProcessFilterViewModel(IFilterViewModel fvm)
        {
            if (fvm != null)
            {
                // If the members are still loading, processing waits for
                // LoadFilterMembersCompleted. Otherwise it runs now, with UserState true marking a
                // direct call. Both paths count one worker before processing starts.
                if (fvm.IsLoadingMembers)
                {
                    this.loadWorkersCount++;
                    fvm.LoadFilterMembersCompleted += this.ProcessFilterViewModelMembers;
                }
                else
                {
                    this.loadWorkersCount++;
                    this.ProcessFilterViewModelMembers(fvm, new AsyncCompletedEventArgs(null, false, true));
                }
                // remainingHierarchies reaches zero only after the last model has been dispatched,
                // so the completion check in ProcessFilterViewModelMembers cannot pass while
                // models remain undispatched.
                this.remainingHierarchies--;
            }
        }

        /// <summary>
        /// Processes the filter view model members.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.AsyncCompletedEventArgs"/> instance containing the event data.</param>
        private void ProcessFilterViewModelMembers(object sender, AsyncCompletedEventArgs e)
        {
            IFilterViewModel fvm = (IFilterViewModel)sender;
            // UserState true means ProcessFilterViewModel called this directly. Any other value
            // means the call came from LoadFilterMembersCompleted, so the handler is removed and
            // runs only once per model.
            if (!(e.UserState is bool) || (bool)e.UserState != true)
            {
                fvm.LoadFilterMembersCompleted -= this.ProcessFilterViewModelMembers;
            }

            // Member expansion runs on a BackgroundWorker because ExpandFilterMembers can block
            // while waiting for child members to load.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (s, a) =>
                             {
                                 // The saved state is found by hierarchy name in Rows, Columns and
                                 // Filters. A model with no saved entry gets no expansion or
                                 // selection changes.
                                 SavedFilterViewModel savedFilterViewModel = this.Rows.Concat(this.Columns).Concat(this.Filters).FirstOrDefault(sfvm => sfvm.HierarchyUniqueName == fvm.Hierarchy.UniqueName);
                                 if (savedFilterViewModel != null)
                                 {
                                     foreach (IFilterMember fm in fvm.FilterMembers)
                                     {
                                         this.ExpandFilterMembers(fvm, fm, savedFilterViewModel);
                                     }
                                     // Members can be selected only when expanded first.
                                     foreach (IFilterMember fm in fvm.FilterMembers)
                                     {
                                         this.SelectAndCollapseMembers(fm, savedFilterViewModel);
                                     }
                                 }
                             };

            // Runs when the worker completes. The last worker to finish, with no models left to
            // dispatch, adds all models and measures to the data source, subscribes to
            // ResultChanged on the model's ViewModel, and turns deferral off so the next result
            // starts tuple expansion.
            worker.RunWorkerCompleted += (s, a) =>
                                          {
                                              this.loadWorkersCount--;
                                              if (this.remainingHierarchies == 0 && this.loadWorkersCount == 0)
                                              {

                                                  this.AddViewModelsToDataSource();

                                                  // Subscription comes before deferral is released,
                                                  // the same order as the measures-only path in
                                                  // BeginRestore.
                                                  fvm.ViewModel.ResultChanged += this.DataSource_ResultChanged;
                                                  this.datasource.DeferredLayoutUpdate = false;
                                              }
                                          };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Adds the filter view models to data source.
        /// </summary>
        private void AddViewModelsToDataSource()
        {
            // The measure list position is set before any hierarchy or measure is added.
            this.datasource.MeasureListLocation = this.MeasureListLocation;
            this.datasource.MeasureListIndex = this.MeasureListIndex;
            // Second pass to add the filter view models to the collections.
            foreach (IFilterViewModel filterViewModel in this.filterViewModelsToAdd)
            {
                // Membership is tested against each saved area separately, so a model whose
                // hierarchy name is in more than one saved list is added to each of those areas.
                if (this.Rows.Select(h => h.HierarchyUniqueName).Contains(filterViewModel.Hierarchy.UniqueName))
                {
                    this.datasource.Rows.Add(filterViewModel);
                }
                if (this.RowsGroups.Select(h => h.HierarchyUniqueName).Contains(filterViewModel.Hierarchy.UniqueName))
                {
                    this.datasource.RowsGroups.Add(filterViewModel);
                }
                if (this.Columns.Select(h => h.HierarchyUniqueName).Contains(filterViewModel.Hierarchy.UniqueName))
                {
                    this.datasource.Columns.Add(filterViewModel);
                }
                if (this.Filters.Select(h => h.HierarchyUniqueName).Contains(filterViewModel.Hierarchy.UniqueName))
                {
                    this.datasource.Filters.Add(filterViewModel);
                }
            }

            // Measures are added after the hierarchies, then the level sort directions, all while
            // layout is still deferred.
            this.AddMeasuresToDataSource();
            this.RestoreLevelSortDirections();
        }

        private void AddMeasuresToDataSource()
        {
            // Measures are matched by unique name among the cube's measures. Each name not found
            // adds a MeasureNotFound line to restoreErrors and is skipped, while the rest are
            // still added.
            this.Measures.ForEach(measureUniqueName =>
            {
                IMeasure measure = this.datasource.Cube.Measures.FirstOrDefault(m => m.UniqueName == measureUniqueName);
                if (measure != null)
                {
                    IMeasureViewModel measureViewModel = this.datasource.CreateMeasureViewModel(measure);
                    this.datasource.Measures.Add(measureViewModel);
                }
                else
                {
                    this.restoreErrors.AppendLine(string.Format(SR.GetString("MeasureNotFound"), measureUniqueName));
                }
            });
        }

        /// <summary>
        /// Handles the ResultChanged event of the DataSource control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.AsyncCompletedEventArgs"/> instance containing the event data.</param>
        private void DataSource_ResultChanged(object sender, AsyncCompletedEventArgs e)
        {

            ((GroupingFlatDataSource)sender).ResultChanged -= this.DataSource_ResultChanged;

            // The handler removes itself on each call and is attached again by ExpandTupleMember
            // before every axis switch, so each saved expansion waits for the result of the
            // previous one. All column paths are replayed before any row path; when both lists are
            // used up, the restore completes.
            if (this.currentColumnTupleIndex < this.ColumnMembersToExpand.Count)
            {
                this.ExpandTupleMember(ExecutionContext.Column);
            }
            else if (this.currentRowTupleIndex < this.RowMembersToExpand.Count)
            {
                this.ExpandTupleMember(ExecutionContext.Row);
            }
            else
            {
                this.OnRestoreCompleted();
            }
        }

        /// <summary>
        /// Called when restoring is completed.
        /// </summary>
        private void OnRestoreCompleted(bool hasHierarchies = true)
        {
            // hasHierarchies is false when the target has no cube or there were no hierarchies to
            // add; then filter member expansion and sort descriptors are not restored.
            if (hasHierarchies)
            {
                this.RestoreFilterMembersExpansionStates();
                // Sort descriptors are restored last, against the column axis after every saved
                // expansion has been applied.
                this.RestoreSortDescriptors();
            }
            // Deferral is set back to the value saved in the snapshot, which can leave the target
            // deferred even though the restore turned deferral off earlier.
            this.datasource.DeferredLayoutUpdate = this.DeferedLayoutUpdate;

            // The event carries the time elapsed since InitializeRestore and all accumulated error
            // lines; the error text is empty when nothing was recorded.
            if (this.RestoreCompleted != null)
            {
                this.RestoreCompleted(this, new DataSourceSnapshotRestoreCompletedEventArgs(DateTime.Now - this.fillStart, this.restoreErrors.ToString()));
            }
        }

        /// <summary>
        /// Restores the filter members expansion states.
        /// </summary>
        /// <param name="filterViewModel">The filter view model.</param>
        /// <param name="filterMember">The filter member.</param>
        /// <param name="savedFilterViewModel">The saved filter view model.</param>
        private void ExpandFilterMembers(IFilterViewModel filterViewModel, IFilterMember filterMember, SavedFilterViewModel savedFilterViewModel)
        {
            // A member is expanded when its name is in the saved expand list or in
            // NullSelectedMembers. Otherwise it is collapsed and its subtree is not visited.
            if (savedFilterViewModel.FilterMembersToExpand.Contains(filterMember.UniqueName) || savedFilterViewModel.NullSelectedMembers.Contains(filterMember.UniqueName))
            {
                filterMember.IsExpanded = true;
            }
            else
            {
                filterMember.IsExpanded = false;
                return;
            }

            // The lambda reads mre when it runs, so it signals the event created below even though
            // mre is still null here.
            ManualResetEvent mre = null;
            EventHandler<AsyncCompletedEventArgs> handler = (sender, args) => mre.Set();

            // Expanding can start a member load. In that case the worker thread blocks until
            // LoadFilterMembersCompleted fires. IsLoadingMembers is checked again after
            // subscribing because the load can finish between the first check and the
            // subscription; without that check the event would never come and WaitOne would never
            // return.
            if (filterViewModel.IsLoadingMembers)
            {
                mre = new ManualResetEvent(false);
                filterViewModel.LoadFilterMembersCompleted += handler;
                if (!filterViewModel.IsLoadingMembers)
                {
                    mre.Set();
                }
            }

            if (mre != null)
            {
                mre.WaitOne();
                filterViewModel.LoadFilterMembersCompleted -= handler;
            }

            // Children are visited only after any load has finished, so the collection holds the
            // loaded members.
            foreach (IFilterMember fm in filterMember.FilterMembers)
            {
                this.ExpandFilterMembers(filterViewModel, fm, savedFilterViewModel);
            }
        }

        private void SelectAndCollapseMembers(IFilterMember filterMember, SavedFilterViewModel savedFilterViewModel)
        {
            // Children are handled before their parent, so the whole subtree is processed while
            // its parents are still expanded. Every member ends collapsed;
            // RestoreFilterMembersExpansionStates reopens the saved ones at the end of the
            // restore.
            if (filterMember.FilterMembers != null && filterMember.FilterMembers.Count > 0)
            {
                foreach (IFilterMember childFilterMember in filterMember.FilterMembers)
                {
                    this.SelectAndCollapseMembers(childFilterMember, savedFilterViewModel);
                }
            }
            if (savedFilterViewModel.FilterMembersToUnSelect.Contains(filterMember.UniqueName))
            {
                // Members named in the unselect list have IsSelected cleared on their
                // FilterSource; all other members keep their current selection.
                filterMember.FilterSource.IsSelected = false;
            }
            filterMember.IsExpanded = false;
        }

        private void RestoreFilterMembersExpansionStates()
        {
            // Runs from OnRestoreCompleted after tuple expansion and sets IsExpanded on every
            // member of every added model to match the saved expand list. Members that are only in
            // NullSelectedMembers were opened by ExpandFilterMembers and end up collapsed here.
            var list = this.Columns.Concat(this.Rows).Concat(this.Filters);
            foreach (IFilterViewModel filterViewModel in this.filterViewModelsToAdd)
            {
                SavedFilterViewModel savedFilterViewModel = list.FirstOrDefault(sfvm => sfvm.HierarchyUniqueName == filterViewModel.Hierarchy.UniqueName);
                if (savedFilterViewModel != null)
                {
                    foreach (IFilterMember filterMember in filterViewModel.FilterMembers)
                    {
                        this.CollapsetMembers(filterMember, savedFilterViewModel.FilterMembersToExpand);
                    }
                }
            }
        }

        /// <summary>
        /// Children are handled first, then the member itself. The whole loaded tree is walked
        /// whatever the parent's state, so a collapsed parent can hold expanded children.
        /// </summary>
        private void CollapsetMembers(IFilterMember filterMember, IList<string> savedFilterMembersToExpand)
        {
            if (filterMember.FilterMembers != null)
            {
                foreach (IFilterMember childFilterMember in filterMember.FilterMembers)
                {
                    this.CollapsetMembers(childFilterMember, savedFilterMembersToExpand);
                }
            }
            if (savedFilterMembersToExpand.Contains(filterMember.UniqueName))
            {
                filterMember.IsExpanded = true;
            }
            else
            {
                filterMember.IsExpanded = false;
            }
        }

        /// <summary>
        /// Expands the tuple member.
        /// </summary>
        /// <param name="context">The context.</param>
        private void ExpandTupleMember(ExecutionContext context)
        {
            // Example: with ColumnMembersToExpand [["A"],["A","B"]] and one row path, successive
            // results expand A, then A/B, then the row path. The next ResultChanged finds both
            // lists used up and completes. The column branch hands over to rows when columns are
            // done; the row branch ends the restore.
            bool isRow = context == ExecutionContext.Row;
            int maxTupleIndex = isRow ? this.RowMembersToExpand.Count : this.ColumnMembersToExpand.Count;

            if (isRow)
            {
                if (maxTupleIndex == 0 || maxTupleIndex == this.currentRowTupleIndex)
                {
                    this.OnRestoreCompleted();
                    return;
                }
            }
            else
            {
                if (maxTupleIndex == 0 || maxTupleIndex == this.currentColumnTupleIndex)
                {
                    this.ExpandTupleMember(ExecutionContext.Row);
                    return;
                }
            }
            // The path is taken and its index advanced before the lookup, so a path that cannot be
            // found is not tried again.
            List<string> TupleMembers = isRow ? this.RowMembersToExpand[this.currentRowTupleIndex] : this.ColumnMembersToExpand[this.currentColumnTupleIndex];
            var lastIndex = isRow ? this.currentRowTupleIndex++ : this.currentColumnTupleIndex++;

            IResultAxis ra = isRow ? this.datasource.Result.RowAxis : this.datasource.Result.ColumnAxis;

            // Positions are registered so GetIndex searches the current result, which already
            // contains the previous expansions.
            ra.TupleResolver.CompleteRegisterPositions();
            int resultIndex = ra.TupleResolver.RootPositionInfo.GetIndex(TupleMembers.ToArray());
            // An unresolved path is logged with its last member name and the axis. The next step
            // then runs at once, because no axis switch happened and no ResultChanged will follow.
            if (resultIndex == -1)
            {
                this.restoreErrors.AppendLine(string.Format(CultureInfo.InvariantCulture, "Could not expand {0} member in the {1}.", TupleMembers.Last(), context));
                bool isLast = lastIndex + 1 > maxTupleIndex;
                if (isLast)
                {
                    if (isRow)
                    {
                        this.OnRestoreCompleted();
                    }
                    else
                    {
                        this.ExpandTupleMember(ExecutionContext.Row);
                    }
                }
                else
                {
                    this.ExpandTupleMember(context);

                }
                return;
            }
            // The member to switch is the last member of the found tuple, at the path's depth. The
            // handler is attached before SwitchAxisMember so the result this produces continues
            // the chain.
            IMember member = ra.Tuples[resultIndex].Members[TupleMembers.Count - 1];
            this.datasource.ResultChanged += this.DataSource_ResultChanged;
            this.datasource.SwitchAxisMember(member);
        }

        /// <summary>
        /// Restores the advanced filter.
        /// </summary>
        /// <param name="allHierarchies">All hierarchies.</param>
        private void RestoreAdvancedFilters(List<IHierarchy> allHierarchies)
        {
            // Saved groups combined with a target that does not support filters add one
            // ExcelStyleFiltersLoadingFailed line. With no saved groups the target's filters are
            // left unchanged.
            ISupportFilters filterSupportingDataSource = this.datasource as ISupportFilters;
            if (filterSupportingDataSource == null && this.AdvancedFilterExpressionGroups.Count > 0)
            {
                this.restoreErrors.AppendLine(SR.GetString("ExcelStyleFiltersLoadingFailed"));
                return;
            }
            if (filterSupportingDataSource == null || this.AdvancedFilterExpressionGroups.Count == 0)
            {
                return;
            }

            // All groups are flattened into one expression list; each expression keeps its group
            // through its Group property, which SaveAdvancedFilters uses to regroup them on the
            // next snapshot. The list replaces the data source's filters in a single assignment.
            List<IFilterExpression> filterExpressions = new List<IFilterExpression>();
            foreach (SavedFilterExpressionGroup savedGroup in this.AdvancedFilterExpressionGroups)
            {
                LogicalFilterExpressionGroup newGroup = new LogicalFilterExpressionGroup();
                newGroup.Operator = savedGroup.Operator;
                RestoreFilterExpressionsForGroup(savedGroup, newGroup, allHierarchies);
                foreach (IFilterExpression filterExpression in newGroup.Expressions)
                {
                    filterExpressions.Add(filterExpression);
                }
            }
            filterSupportingDataSource.FilterExpressions = filterExpressions;
        }

        private void RestoreFilterExpressionsForGroup(SavedFilterExpressionGroup savedGroup, LogicalFilterExpressionGroup newGroup, List<IHierarchy> allHierarchies)
        {
            // Label groups rebuild one LabelConditionExpression per saved entry, with a single
            // string value. The condition name is parsed ignoring case, so a name not in
            // LabelFilterCondition throws ArgumentException.
            if (savedGroup.GroupType == SavedFilterExpressionGroupType.LabelConditionGroup)
            {
                foreach (SavedFilterExpressionBase savedFilterExpression in savedGroup.Expressions)
                {
                    LabelConditionExpression labelFilter = new LabelConditionExpression();
                    SavedLabelConditionExpression savedLabelFilterExpression = savedFilterExpression as SavedLabelConditionExpression;
                    labelFilter.Condition = (LabelFilterCondition)Enum.Parse(typeof(LabelFilterCondition), savedLabelFilterExpression.Condition, true);
                    labelFilter.Group = newGroup;
                    // The hierarchy is looked up by its saved name. A hierarchy missing from the
                    // cube is written to restoreErrors and the expression is skipped.
                    IHierarchy labelHierarchy = allHierarchies.FirstOrDefault(h => h.UniqueName == savedLabelFilterExpression.HierarchyUniqueName);
                    if (labelHierarchy == null)
                    {
                        this.restoreErrors.AppendLine(string.Format(SR.GetString("HierarchyNotFound"), savedLabelFilterExpression.HierarchyUniqueName));
                        continue;
                    }
                    // A level name not found among the hierarchy's levels leaves Level null.
                    labelFilter.Level = labelHierarchy.Levels.FirstOrDefault(l => l.UniqueName == savedLabelFilterExpression.LevelUniqueName);
                    labelFilter.Values = new List<string>() { savedLabelFilterExpression.Value };
                    newGroup.Expressions.Add(labelFilter);
                }
                return;
            }
            // The cube measures are listed once for all value expressions. First throws
            // InvalidOperationException when a saved measure name is not in the cube, whereas a
            // missing hierarchy is only logged and skipped.
            List<IMeasure> measures = this.datasource.Cube.Measures.ToList();
            if (savedGroup.GroupType == SavedFilterExpressionGroupType.ValueConditionGroup)
            {
                foreach (SavedFilterExpressionBase savedFilterExpression in savedGroup.Expressions)
                {
                    // Top-value entries are checked first, and every other entry in a value group
                    // is read as a SavedValueConditionExpression. A top-value filter keeps one
                    // Value and IsTop; a value filter wraps its one number in a Values list.
                    if (savedFilterExpression is SavedTopValueConditionExpression)
                    {
                        TopValueConditionExpression topValueFilterExpression = new TopValueConditionExpression();
                        SavedTopValueConditionExpression savedTopValueFilterExpression = savedFilterExpression as SavedTopValueConditionExpression;
                        topValueFilterExpression.Condition = (TopValueFilterCondition)Enum.Parse(typeof(TopValueFilterCondition), savedTopValueFilterExpression.Condition, true);
                        topValueFilterExpression.Group = newGroup;
                        topValueFilterExpression.IsTop = savedTopValueFilterExpression.IsTop;
                        IHierarchy topValueHierarchy = allHierarchies.FirstOrDefault(h => h.UniqueName == savedTopValueFilterExpression.HierarchyUniqueName);
                        if (topValueHierarchy == null)
                        {
                            this.restoreErrors.AppendLine(string.Format(SR.GetString("HierarchyNotFound"), savedTopValueFilterExpression.HierarchyUniqueName));
                            continue;
                        }
                        topValueFilterExpression.Level = topValueFilterExpression.Level = topValueHierarchy.Levels.FirstOrDefault(l => l.UniqueName == savedTopValueFilterExpression.LevelUniqueName);
                        topValueFilterExpression.Measure = measures.First(m => m.UniqueName == savedTopValueFilterExpression.MeasureName);
                        topValueFilterExpression.Value = savedTopValueFilterExpression.Value;
                        newGroup.Expressions.Add(topValueFilterExpression);
                    }
                    else
                    {
                        ValueConditionExpression valueFilterExpression = new ValueConditionExpression();
                        SavedValueConditionExpression savedValueFilterExpression = savedFilterExpression as SavedValueConditionExpression;
                        valueFilterExpression.Condition = (ValueFilterCondition)Enum.Parse(typeof(ValueFilterCondition), savedValueFilterExpression.Condition, true);
                        valueFilterExpression.Group = newGroup;
                        IHierarchy valueHierarchy = allHierarchies.FirstOrDefault(h => h.UniqueName == savedValueFilterExpression.HierarchyUniqueName);
                        if (valueHierarchy == null)
                        {
                            this.restoreErrors.AppendLine(string.Format(SR.GetString("HierarchyNotFound"), savedValueFilterExpression.HierarchyUniqueName));
                            continue;
                        }
                        valueFilterExpression.Level = valueFilterExpression.Level = valueHierarchy.Levels.FirstOrDefault(l => l.UniqueName == savedValueFilterExpression.LevelUniqueName);
                        valueFilterExpression.Measure = measures.First(m => m.UniqueName == savedValueFilterExpression.MeasureName);
                        valueFilterExpression.Values = new List<double>() { savedValueFilterExpression.Value };
                        newGroup.Expressions.Add(valueFilterExpression);
                    }
                }
            }
        }

        /// <summary>
        /// Restores the sort descriptors.
        /// </summary>
        private void RestoreSortDescriptors()
        {
            // Sort descriptors are resolved against the column axis of the current result, after
            // tuple expansion, so tuples under restored expansions can be found.
            TupleResolver tupleResolver = this.datasource.Result.ColumnAxis.TupleResolver;
            tupleResolver.CompleteRegisterPositions();
            foreach (List<string> savedSortDescIndexer in this.SortDescriptors)
            {
                // Example: the saved list [direction, "X", "Y"] becomes the indexer ["X","Y"]; a
                // list holding only the direction gives an empty indexer.
                string[] tupleIndexer = new string[savedSortDescIndexer.Count - 1];
                for (int i = 1; i < savedSortDescIndexer.Count; i++)
                { 
                    // The first value in the saved tuple indexer is the sort direction.
                    tupleIndexer[i - 1] = savedSortDescIndexer[i];
                }
                int tupleIndex = tupleResolver.RootPositionInfo.GetIndex(tupleIndexer);
                // A tuple not found in the current result is skipped without an error line.
                if (tupleIndex != -1)
                {
                    // The direction name is parsed back ignoring case and paired with the tuple
                    // object from the current result, not with the saved names.
                    SortDirection sortDirection = (SortDirection)Enum.Parse(typeof(SortDirection), savedSortDescIndexer[0], true);
                    this.datasource.SortDescriptors.Add(new KeyValuePair<ITuple, SortDirection>(this.datasource.Result.ColumnAxis.Tuples[tupleIndex], sortDirection));
                }
            }
            // The count includes any descriptors the data source already had, since that list is
            // not cleared here.
            if (this.datasource.SortDescriptors.Count > 0)
            {
                this.datasource.RefreshGrid();
            }

        }

        private void RestoreLevelSortDirections()
        {
            // The target's level sort directions are replaced, not merged. Each saved pair [key,
            // name] is parsed ignoring case into a ListSortDirection.
            this.datasource.LevelSortDirections.Clear();
			foreach (List<string> levelSortDirection in this.LevelSortDirections)
            {
                this.datasource.LevelSortDirections.Add(new KeyValuePair<string, ListSortDirection>(levelSortDirection[0], (ListSortDirection)Enum.Parse(typeof(ListSortDirection), levelSortDirection[1], true)));
            }

        }

        #endregion

        #region method: ToXmlString

        /// <summary>
        /// Writes the saved snapshot to string format and returns it.
        /// </summary>
        /// <returns>The saved snapshot information as string format.</returns>
        internal string ToXmlString()
        {
            // The XmlWriter is disposed before the builder is read, so all buffered output is in
            // sb. WriteEndDocument also closes the DataSourceSnapshot root element that
            // WriteXmlInformation leaves open.
            StringBuilder sb = new StringBuilder();
            
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings() { Indent = true }))
            {
                this.WriteXmlInformation(writer);
                writer.WriteEndDocument();
                writer.Flush();
            }

            return sb.ToString();
        }
        #endregion

        #region method: ToXmlStream

        /// <summary>
        /// Saves the saved status to the specified stream.
        /// </summary>
        /// <param name="stream">The destination stream.</param>
        internal void ToXmlStream(Stream stream)
        {
            // The stream is truncated first so that a shorter snapshot leaves no old bytes after
            // its end; this needs a stream that supports SetLength. Output is UTF-16 and indented.
            stream.SetLength(0);

            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UnicodeEncoding(), Indent = true }))
            {
                this.WriteXmlInformation(writer);
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        private void WriteXmlInformation(XmlWriter writer)
        {
            // Child elements are written in a fixed order: type, the Xmla-only names, the four
            // areas, measures, expanded row and column paths, measure list position, deferral
            // flag, advanced filters, sort descriptors, level sort directions. The reader matches
            // by name, not by position.
            this.AppendRootElement(writer);

            writer.WriteElementString(DATASOURCETYPE_XML_NAME, this.DataSourceType.ToString());                     
            
            // Database, cube and measure group names are written only for Xmla. For Flat they are
            // absent from the output, so loading that output leaves those properties as they were.
            if (this.DataSourceType == DataSourceType.Xmla)
            {                
                if (this.DatabaseUniqueName != null)
                {
                    writer.WriteElementString(DATABASE_XML_NAME, this.DatabaseUniqueName);
                }
                if (this.CubeUniqueName != null)
                {
                    writer.WriteElementString(CUBE_XML_NAME, this.CubeUniqueName);
                }
                if (this.MeasureGroupUniqueName != null)
                {
                    writer.WriteElementString(MEASURE_GROUP_XML_NAME, this.MeasureGroupUniqueName);
                }
            }

            this.AppendListSavedFilterViewModels(ROW_HIERARCHIES_PROPERTY_XML_NAME, this.Rows, writer);
            this.AppendListSavedFilterViewModels(GROUPSROWS_HIERARCHIES_PROPERTY_XML_NAME, this.RowsGroups, writer);
            this.AppendListSavedFilterViewModels(COLUUMN_HIERARCHIES_PROPERTY_XML_NAME, this.Columns, writer);
            this.AppendListSavedFilterViewModels(FILTER_HIERARCHIES_PROPERTY_XML_NAME, this.Filters, writer);

            this.AppendListOfStringPropertyXml(MEASURES_PROPERTY_XML_NAME, this.Measures, writer);

            this.AppendNestedListsOfStringPropertyXml(EXPANDED_ROW_MEMBERS_PROPERTY_XML_NAME, this.RowMembersToExpand, writer);
            this.AppendNestedListsOfStringPropertyXml(EXPANDED_COLUMN_MEMBERS_PROPERTY_XML_NAME, this.ColumnMembersToExpand, writer);

            // -1 means no position was saved, and then both index and location are left out; a new
            // snapshot loading this output keeps -1.
            if (this.MeasureListIndex != -1)
            {
                writer.WriteElementString(MEASURE_LIST_INDEX_PROPERTY_XML_NAME, this.MeasureListIndex.ToString());
                writer.WriteElementString(MEASURE_LIST_LOCATION_PROPERTY_XML_NAME, this.MeasureListLocation.ToString());
            }
            // Written as the literal true/false strings, which bool.Parse accepts on load.
            writer.WriteElementString(DEFERRED_LAYOUT_UPDATE_PROPERTY_XML_NAME, this.DeferedLayoutUpdate ? TRUE_STRING : FALSE_STRING);

            this.AppendAdvancedFiltersXml(writer);
            this.AppendNestedListsOfStringPropertyXml(SORT_DESCRIPTORS_XML_NAME, this.SortDescriptors, writer);
            this.AppendNestedListsOfStringPropertyXml(LEVEL_SORT_DIRECTIONS, this.LevelSortDirections, writer);
        }

        private void AppendRootElement(XmlWriter writer)
        {
            // Opens the root element and leaves it open; the callers close it with
            // WriteEndDocument.
            writer.WriteStartElement(ROOT_ELEMENT_NAME);
        }

        private void AppendListSavedFilterViewModels(string elementName, List<SavedFilterViewModel> savedFilterViewModels, XmlWriter writer)
        {
            // An empty area writes no element at all, so on load the matching list stays as it is.
            if (savedFilterViewModels.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(elementName);
            foreach (SavedFilterViewModel savedFilterViewModel in savedFilterViewModels)
            {
                // Each saved model becomes a FilterViewModel element with its hierarchy name and
                // up to three string lists, each left out when empty.
                writer.WriteStartElement(SAVED_FILTER_VIEW_MODEL_XML_NAME);
                writer.WriteElementString(HIERARCHY_UNIQUE_NAME_XML, savedFilterViewModel.HierarchyUniqueName);
                this.AppendListOfStringPropertyXml(EXPANDED_FILTER_MEMBERS_PROPERTY_XML_NAME, savedFilterViewModel.FilterMembersToExpand, writer);
                this.AppendListOfStringPropertyXml(NONSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME, savedFilterViewModel.FilterMembersToUnSelect, writer);
                this.AppendListOfStringPropertyXml(NULLSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME, savedFilterViewModel.NullSelectedMembers, writer);

                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Appends the list of string property as xml.
        /// </summary>
        /// <param name="elementName">Name of the element.</param>
        /// <param name="strings">The values.</param>
        /// <param name="writer">The writer.</param>
        private void AppendListOfStringPropertyXml(string elementName, List<string> strings, XmlWriter writer)
        {
            // Writes one container element holding one string element per value; for example, two
            // measures give a Measures element with two string children. An empty list writes
            // nothing.
            if (strings.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(elementName);
            foreach (string str in strings)
            {
                writer.WriteElementString(STRING_XML_NAME, str);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Each inner list is written as an ArrayOfString element. An empty inner list writes no
        /// element, so on load it is missing rather than read as an empty list.
        /// </summary>
        private void AppendNestedListsOfStringPropertyXml(string elementName, List<List<string>> values, XmlWriter writer)
        {
            if (values.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(elementName);
            foreach (List<string> strings in values)
            {
                this.AppendListOfStringPropertyXml(LIST_OF_STRING_XML_NAME, strings, writer);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the advanced filters as XML.
        /// </summary>
        /// <param name="writer">The writer.</param>
        private void AppendAdvancedFiltersXml(XmlWriter writer)
        {
            if (this.AdvancedFilterExpressionGroups.Count == 0)
            {
                return;
            }

            // Each group writes Operator, GroupType and then Expressions; SetAdvancedFilters
            // counts these three children to know when a group is complete.
            writer.WriteStartElement(ADVANCED_FILTER_GROUPS_PROPERTY_XML_NAME);
            foreach (SavedFilterExpressionGroup savedGroup in this.AdvancedFilterExpressionGroups)
            {
                writer.WriteStartElement(SAVED_FILTER_EXPRESSION_GROUP_XML);
                writer.WriteElementString(OPERATOR_PROPERTY_XML, savedGroup.Operator.ToString());
                writer.WriteElementString(GROUP_TYPE_XML, savedGroup.GroupType.ToString());
                writer.WriteStartElement(EXPRESSIONS_PROPERTY_XML);

                foreach (SavedFilterExpressionBase filterExpression in savedGroup.Expressions)
                {
                    this.AppendFilterExpressionXml(filterExpression, writer);
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        private void AppendFilterExpressionXml(SavedFilterExpressionBase expression, XmlWriter writer)
        {
            // Each expression gets one wrapper element named after its type: type-specific values
            // first, then the level, condition and hierarchy names shared by all types. The final
            // WriteEndElement closes whichever wrapper was opened. Numbers are written with
            // ToString in the current culture and read back with double.Parse in the current
            // culture.
            if (expression is SavedLabelConditionExpression)
            {
                writer.WriteStartElement(SAVED_LABEL_CONDITION_EXPRESSION_TYPE_NAME);
                writer.WriteElementString(VALUE_XML_NAME, ((SavedLabelConditionExpression)expression).Value);
            }
            bool isTopValueExpression = expression is SavedTopValueConditionExpression;
            if (isTopValueExpression)
            {
                SavedTopValueConditionExpression castExpression = (SavedTopValueConditionExpression)expression;
                writer.WriteStartElement(SAVED_TOP_VALUE_CONDITION_EXPRESSION_TYPE_NAME);
                writer.WriteElementString(VALUE_XML_NAME, castExpression.Value.ToString());
                writer.WriteElementString(MEASURE_NAME_XML, castExpression.MeasureName);

                if (((SavedTopValueConditionExpression)expression).IsTop)
                {
                    writer.WriteElementString(IS_TOP_XML, TRUE_STRING);
                }
                else
                {
                    writer.WriteElementString(IS_TOP_XML, FALSE_STRING);
                }

            }
            // The isTopValueExpression test keeps a top-value expression from opening a second
            // wrapper element if it also passes the value-condition type test.
            if (expression is SavedValueConditionExpression && !isTopValueExpression)
            {
                SavedValueConditionExpression castExpression = (SavedValueConditionExpression)expression;
                writer.WriteStartElement(SAVED_VALUE_CONDITION_EXPRESSION_TYPE_NAME);
                writer.WriteElementString(VALUE_XML_NAME, castExpression.Value.ToString());
                writer.WriteElementString(MEASURE_NAME_XML, castExpression.MeasureName);
            }

            writer.WriteElementString(LEVEL_UNIQUE_NAME_XML, expression.LevelUniqueName);
            writer.WriteElementString(CONDITION_XML, expression.Condition);
            writer.WriteElementString(HIERARCHY_UNIQUE_NAME_XML, expression.HierarchyUniqueName);
            writer.WriteEndElement();
        }
        #endregion

        #region method: LoadXmlString

        /// <summary>
        /// Loads and parses xml data provided as string.
        /// </summary>
        /// <param name="savedState">The saved state string containing xml serialized information.</param>
        internal void LoadXmlString(string savedState)
        {
            // Reads every element in document order. Elements handled by a subtree helper are
            // consumed there, and the outer loop continues after them. Names unknown to
            // ProcessCurrentElement are skipped. The lists are not cleared first, so loading into
            // a snapshot that already holds data adds to it.
            XmlReader reader = XmlReader.Create(new StringReader(savedState));
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    this.ProcessCurrentElement(reader);
                }
            }
        }
        #endregion

        #region method: LoadXmlStream

        /// <summary>
        /// Loads and parses the xml data provided as stream.
        /// </summary>
        /// <param name="stream">The stream which contains the xml data needed.</param>
        internal void LoadXmlStream(Stream stream)
        {
            // Same loop as LoadXmlString, reading from the stream's current position with
            // processing instructions ignored.
            XmlReader reader = XmlReader.Create(stream, new XmlReaderSettings { IgnoreProcessingInstructions = true });
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    this.ProcessCurrentElement(reader);
                }
            }
        }

        private void ProcessCurrentElement(XmlReader reader)
        {
            // Dispatches on the element name only. For single-value elements, Read moves onto the
            // text node and its Value is taken, so those elements are expected to hold text. List
            // elements are passed to helpers that read their whole subtree.
            string elementName = reader.Name;
            switch (elementName)
            {
                case ROOT_ELEMENT_NAME:
                    break;
                    
                case DATASOURCETYPE_XML_NAME:
                    reader.Read();
                    // Enum names are parsed ignoring case. An unknown name throws
                    // ArgumentException, and a malformed number or boolean below throws
                    // FormatException, which stops the load.
                    this.DataSourceType = (DataSourceType)Enum.Parse(typeof(DataSourceType), reader.Value, true);
                    break;

                case DATABASE_XML_NAME:
                    reader.Read();
                    this.DatabaseUniqueName = reader.Value;
                    break;
                case CUBE_XML_NAME:
                    reader.Read();
                    this.CubeUniqueName = reader.Value;
                    break;

                case MEASURE_GROUP_XML_NAME:
                    reader.Read();
                    this.MeasureGroupUniqueName = reader.Value;
                    break;

                case MEASURE_LIST_LOCATION_PROPERTY_XML_NAME:
                    reader.Read();
                    this.MeasureListLocation = (MeasureListLocation)Enum.Parse(typeof(MeasureListLocation), reader.Value, true);
                    break;

                case DEFERRED_LAYOUT_UPDATE_PROPERTY_XML_NAME:
                    reader.Read();
                    this.DeferedLayoutUpdate = bool.Parse(reader.Value);
                    break;

                case MEASURE_LIST_INDEX_PROPERTY_XML_NAME:
                    reader.Read();
                    this.MeasureListIndex = int.Parse(reader.Value);
                    break;

                // Rows, RowsGroups, Columns and Filters share one parser and differ only in the
                // destination list.
                case ROW_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.Rows);
                    break;

                case GROUPSROWS_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.RowsGroups);
                    break;

                case COLUUMN_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.Columns);
                    break;

                case FILTER_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.Filters);
                    break;

                case MEASURES_PROPERTY_XML_NAME:
                    this.SetListOfStringProperty(reader, this.Measures);
                    break;

                case EXPANDED_ROW_MEMBERS_PROPERTY_XML_NAME:
                    this.SetNestedListProperty(reader, this.RowMembersToExpand);
                    break;

                case EXPANDED_COLUMN_MEMBERS_PROPERTY_XML_NAME:
                    this.SetNestedListProperty(reader, this.ColumnMembersToExpand);
                    break;

                case ADVANCED_FILTER_GROUPS_PROPERTY_XML_NAME:
                    this.SetAdvancedFilters(reader);
                    break;

                case SORT_DESCRIPTORS_XML_NAME:
                    this.SetNestedListProperty(reader, this.SortDescriptors);
                    break;

                case LEVEL_SORT_DIRECTIONS :
                    this.SetNestedListProperty(reader, this.LevelSortDirections);
                    break;
            }
        }

        private void SetListOfStringProperty(XmlReader reader, IList<string> destinationList)
        {
            // The subtree reader is first moved onto the container element itself; each child
            // element after that is read as one string from its text. Closing the subtree leaves
            // the caller's reader on the container's end tag. Example: a Measures element with two
            // string children adds two entries.
            XmlReader subTree = reader.ReadSubtree();
            subTree.Read();

            while (subTree.Read())
            {
                if (subTree.NodeType == XmlNodeType.Element)
                {
                    subTree.Read();
                    destinationList.Add(subTree.Value);
                }
            }
            subTree.Close();
        }

        /// <summary>
        /// Each child element, written as ArrayOfString, becomes one inner list through
        /// SetListOfStringProperty, which reads that child's own subtree. Example: SortDescriptors
        /// with two ArrayOfString children adds two lists such as [direction, "X"] and [direction,
        /// "Y"].
        /// </summary>
        private void SetNestedListProperty(XmlReader reader, IList<List<string>> destinationList)
        {
            XmlReader subTree = reader.ReadSubtree();
            subTree.Read();

            while (subTree.Read())
            {
                if (subTree.NodeType == XmlNodeType.Element)
                {
                    List<string> stringList = new List<string>();
                    this.SetListOfStringProperty(subTree, stringList);
                    destinationList.Add(stringList);
                }
            }
            subTree.Close();
        }

        private void SetListOfSavedFilterViewModelProperty(XmlReader reader, IList<SavedFilterViewModel> list)
        {
            XmlReader subTree = reader.ReadSubtree();
            subTree.Read();
            // One SavedFilterViewModel collects a hierarchy name and member lists until the end
            // tag of its FilterViewModel element; then it is added and a fresh one started.
            // FilterViewModel start tags are skipped because the object already exists.
            SavedFilterViewModel savedFilterViewModel = new SavedFilterViewModel();

            while (subTree.Read())
            {
                if (subTree.NodeType == XmlNodeType.Element)
                {
                    if (subTree.Name == SAVED_FILTER_VIEW_MODEL_XML_NAME)
                    {
                        continue;
                    }
                    if (subTree.Name == HIERARCHY_UNIQUE_NAME_XML)
                    {
                        subTree.Read();
                        savedFilterViewModel.HierarchyUniqueName = subTree.Value;                        
                    }
                    // Each member list is parsed by SetListOfStringProperty into the matching list
                    // of the saved model being built.
                    if (subTree.Name == EXPANDED_FILTER_MEMBERS_PROPERTY_XML_NAME)
                    {
                        this.SetListOfStringProperty(reader, savedFilterViewModel.FilterMembersToExpand);
                    }
                    if (subTree.Name == NONSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME)
                    {
                        this.SetListOfStringProperty(reader, savedFilterViewModel.FilterMembersToUnSelect);
                    }
                    if (subTree.Name == NULLSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME)
                    {
                        this.SetListOfStringProperty(reader, savedFilterViewModel.NullSelectedMembers);
                    }
                }
                if (subTree.NodeType == XmlNodeType.EndElement && subTree.Name == SAVED_FILTER_VIEW_MODEL_XML_NAME)
                {
                    list.Add(savedFilterViewModel);
                    savedFilterViewModel = new SavedFilterViewModel();
                }
            }
            subTree.Close();
        }

        private void SetAdvancedFilters(XmlReader reader)
        {
            XmlReader subTree = reader.ReadSubtree();
            subTree.Read();

            // A group is complete once Operator, GroupType and Expressions have each been read.
            // The counter starts at 3 and is lowered once per property; at zero the group is added
            // and a new one started. Each group is therefore expected to hold exactly those three
            // children, in any order.
            SavedFilterExpressionGroup newSavedFilterExpressionGroup = new SavedFilterExpressionGroup();
            int savedFilterExpressionGrouPropertyCount = 3; // There are 3 properties we read in.
            while (subTree.Read())
            {
                if (subTree.NodeType == XmlNodeType.Element)
                {
                    switch (subTree.Name)
                    {
                        case OPERATOR_PROPERTY_XML:
                            subTree.Read();
                            newSavedFilterExpressionGroup.Operator = (LogicalFilterExpressionGroupOperator)Enum.Parse(typeof(LogicalFilterExpressionGroupOperator), subTree.Value, true);
                            savedFilterExpressionGrouPropertyCount--;
                            break;
                        case GROUP_TYPE_XML:
                            subTree.Read();
                            newSavedFilterExpressionGroup.GroupType = (SavedFilterExpressionGroupType)Enum.Parse(typeof(SavedFilterExpressionGroupType), subTree.Value, true);
                            savedFilterExpressionGrouPropertyCount--;
                            break;
                        case EXPRESSIONS_PROPERTY_XML:
                            // The contents of the Expressions element are read through a subtree
                            // reader and parsed into the group's expression list.
                            this.SetFilterExpressions(reader.ReadSubtree(), newSavedFilterExpressionGroup.Expressions);
                            savedFilterExpressionGrouPropertyCount--;
                            break;
                    }
                    if (savedFilterExpressionGrouPropertyCount == 0)
                    {
                        savedFilterExpressionGrouPropertyCount = 3;
                        this.AdvancedFilterExpressionGroups.Add(newSavedFilterExpressionGroup);
                        newSavedFilterExpressionGroup = new SavedFilterExpressionGroup();
                    }
                }
            }
            subTree.Close();
        }

        private void SetFilterExpressions(XmlReader reader, IList<SavedFilterExpressionBase> expressions)
        {
            // Recognises the three expression wrappers by name, and ignores wrappers with other
            // names. Each recognised wrapper is read through its own subtree, and child names not
            // handled in place go to SetSavedFilterExpressionBaseProperty.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string name = reader.Name;
                    XmlReader subReader;

                    switch (name)
                    {

                        case SAVED_LABEL_CONDITION_EXPRESSION_TYPE_NAME:
                            SavedLabelConditionExpression savedLabelConditionExpression = new SavedLabelConditionExpression();
                            subReader = reader.ReadSubtree();
                            subReader.Read();
                            while (subReader.Read())
                            {
                                if (subReader.NodeType == XmlNodeType.Element)
                                {
                                    string subName = subReader.Name;
                                    // A label value is kept as text; level, condition and
                                    // hierarchy names go through the shared setter.
                                    if (subName == VALUE_XML_NAME)
                                    {
                                        subReader.Read();
                                        savedLabelConditionExpression.Value = subReader.Value;
                                    }
                                    else
                                    {
                                        subReader.Read();
                                        this.SetSavedFilterExpressionBaseProperty(savedLabelConditionExpression, subName, subReader.Value);
                                    }
                                }
                            }
                            subReader.Close();
                            expressions.Add(savedLabelConditionExpression);
                            break;
                        case SAVED_VALUE_CONDITION_EXPRESSION_TYPE_NAME:
                            SavedValueConditionExpression savedValueConditionExpression = new SavedValueConditionExpression();
                            subReader = reader.ReadSubtree();
                            subReader.Read();
                            while (subReader.Read())
                            {
                                if (subReader.NodeType == XmlNodeType.Element)
                                {
                                    string subName = subReader.Name;
                                    switch (subName)
                                    {
                                        case VALUE_XML_NAME:
                                            subReader.Read();
                                            // Parsed with the current culture, matching the
                                            // ToString used when writing.
                                            savedValueConditionExpression.Value = double.Parse(subReader.Value);
                                            break;
                                        case MEASURE_NAME_XML:
                                            subReader.Read();
                                            savedValueConditionExpression.MeasureName = subReader.Value;
                                            break;
                                        default:
                                            subReader.Read();
                                            this.SetSavedFilterExpressionBaseProperty(savedValueConditionExpression, subName, subReader.Value);
                                            break;
                                    }
                                }
                            }
                            subReader.Close();

                            expressions.Add(savedValueConditionExpression);
                            break;
                        case SAVED_TOP_VALUE_CONDITION_EXPRESSION_TYPE_NAME:
                            SavedTopValueConditionExpression savedTopValueConditionExpression = new SavedTopValueConditionExpression();
                            subReader = reader.ReadSubtree();
                            subReader.Read();
                            while (subReader.Read())
                            {
                                if (subReader.NodeType == XmlNodeType.Element)
                                {
                                    string subName = subReader.Name;
                                    switch (subName)
                                    {
                                        case VALUE_XML_NAME:
                                            subReader.Read();
                                            savedTopValueConditionExpression.Value = double.Parse(subReader.Value);
                                            break;
                                        case MEASURE_NAME_XML:
                                            subReader.Read();
                                            savedTopValueConditionExpression.MeasureName = subReader.Value;
                                            break;
                                        case IS_TOP_XML:
                                            subReader.Read();
                                            // bool.Parse accepts the true/false strings written by
                                            // AppendFilterExpressionXml, ignoring case.
                                            savedTopValueConditionExpression.IsTop = bool.Parse(subReader.Value);
                                            break;
                                        default:
                                            subReader.Read();
                                            this.SetSavedFilterExpressionBaseProperty(savedTopValueConditionExpression, subName, subReader.Value);
                                            break;
                                    }
                                }
                            }
                            subReader.Close();

                            expressions.Add(savedTopValueConditionExpression);
                            break;

                    }
                }
            }
        }

        private void SetSavedFilterExpressionBaseProperty(SavedFilterExpressionBase expression, string propertyName, string value)
        {
            // Sets one of the three names shared by all expression types; any other property name
            // is ignored.
            switch (propertyName)
            {
                case LEVEL_UNIQUE_NAME_XML:
                    expression.LevelUniqueName = value;
                    break;
                case CONDITION_XML:
                    expression.Condition = value;
                    break;
                case HIERARCHY_UNIQUE_NAME_XML:
                    expression.HierarchyUniqueName = value;
                    break;
            }
        }
        #endregion
    }
}
