/*
 * Captures a pivot data source's layout (the hierarchies on rows, columns and filters, the
 * measures, the expanded tuple members, the advanced filters and the sort settings) into plain
 * name lists, writes them to XML, reads them back, and later rebuilds that layout on a data
 * source. GetSnapshot or one of the Load methods fills the lists, and ToXmlString or ToXmlStream
 * serializes them. BeginRestore clears the target's areas and creates filter view models on a
 * background thread, processing each with a BackgroundWorker. Shared counters track that work, and
 * the last finisher posts the final step back to the thread that started the restore. A chain of
 * ResultChanged callbacks then expands the saved column tuples, then the row tuples, and finally
 * applies filter member states, sort descriptors and the RestoreCompleted event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using Infragistics.Olap.Core;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.Base;

namespace Infragistics.Olap
{
	/// <summary>
	/// Helper class that saves the necessary properties of a source
	/// </summary>
	internal class DataSourceSnapshot
	{
		#region Constants

		/// <summary>
		/// The XML schema instance and schema namespace names, and the attribute name and literals
		/// that go with them. True and false are also written as the text of the deferred-update
		/// and IsTop elements.
		/// </summary>
		internal const string W3S_SCHEMA_INSTANCE = "http://www.w3.org/2001/XMLSchema-instance";
		internal const string W3S_SCHEMA = "http://www.w3.org/2001/XMLSchema";
		internal const string NULL_XML = "nil";
		internal const string TYPE_STRING = "type";
		internal const string TRUE_STRING = "true";
		internal const string FALSE_STRING = "false";
		/// <summary>
		/// Element names of the serialized form. Writer and reader both refer to these constants,
		/// so changing one string changes the format, and documents that use the old name would no
		/// longer be read back.
		/// </summary>
		internal const string STRING_XML_NAME = "string";
		/// <summary>
		/// Wraps each inner list of a nested list, such as one expanded tuple path or one sort
		/// descriptor.
		/// </summary>
		internal const string LIST_OF_STRING_XML_NAME = "ArrayOfString";
		internal const string ROOT_ELEMENT_NAME = "DataSourceSnapshot";
		internal const string DATASOURCETYPE_XML_NAME = "DataSourceType";
		internal const string SERVER_URI_XML_NAME = "ServerUri";
		internal const string DATABASE_XML_NAME = "DataBase";
		internal const string CUBE_XML_NAME = "Cube";
		internal const string MEASURE_GROUP_XML_NAME = "MeasureGroup";
		internal const string ROW_HIERARCHIES_PROPERTY_XML_NAME = "Rows";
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
		/// <summary>
		/// The restore switch statement matches on this exact text, so it must stay identical in
		/// both directions.
		/// </summary>
		internal const string DEFERRED_LAYOUT_UPDATE_PROPERTY_XML_NAME = "DefferedUpdate";
		internal const string ADVANCED_FILTER_GROUPS_PROPERTY_XML_NAME = "AdvancedFilters";
		internal const string SORT_DESCRIPTORS_XML_NAME = "SortDescriptors";
		internal const string LEVEL_SORT_DIRECTIONS = "SortedLevels";
		internal const string VALUE_XML_NAME = "Value";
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
		internal const string IS_TOP_XML = "IsTop";

		#endregion

		#region Fields

		/// <summary>
		/// The data source being captured or restored. Both GetSnapshot and BeginRestore set it,
		/// and every later step of the same operation reads it.
		/// </summary>
		protected DataSourceBase datasource;
		/// <summary>
		/// Collects one line per problem met during restore, such as a missing hierarchy, measure
		/// or tuple member. It is appended from the background creation thread as well as the
		/// calling thread, and its text is passed out with RestoreCompleted.
		/// </summary>
		protected StringBuilder restoreErrors;
		/// <summary>
		/// Start time of the current restore. OnRestoreCompleted subtracts it from the current time
		/// to report the elapsed duration.
		/// </summary>
		private DateTime fillStart;
		/// <summary>
		/// Number of saved hierarchy names that have not yet been resolved into a processed view
		/// model or reported missing. It is set to the saved count by StartCreatingFilters and must
		/// reach zero before the final step is posted.
		/// </summary>
		private int remainingHierarchies;
		/// <summary>
		/// View models created during restore, in the order the saved hierarchy names were walked
		/// (rows, then columns, then filters). The background thread adds to it, so readers take a
		/// lock on the list itself.
		/// </summary>
		private List<IFilterViewModel> filterViewModelsToAdd;
		/// <summary>
		/// Number of BackgroundWorkers still applying saved expand and select states to loaded
		/// filter members.
		/// </summary>
		private int loadWorkersCount;
		/// <summary>
		/// Next position in ColumnMembersToExpand to expand. It advances before the lookup, so a
		/// tuple that cannot be found is skipped and not retried.
		/// </summary>
		private int currentColumnTupleIndex;
		private int currentRowTupleIndex;
		/// <summary>
		/// Number of created filter view models whose members are not yet processed.
		/// StartCreatingFilters waits while this is 2 or more, which caps concurrent member loads
		/// at two.
		/// </summary>
		private int activeFilterThreadCount;
		/// <summary>
		/// Captures the synchronization context of the thread that began the restore, so the final
		/// step of adding view models runs back on that thread.
		/// </summary>
		private AsyncOperation _asyncOp;
		private object remainingHierarchiesLock = new object();
		private object activeFilterThreadCountLock = new object();
		private object loadWorkersCountLock = new object();
		/// <summary>
		/// Serializes the counter update and completion check done by the not-found branch and by
		/// each worker's completion, so the check sees a consistent set of counters.
		/// </summary>
		private object endCreatingFiltersLock = new object();

		#endregion

		/// <summary>
		/// MeasureListIndex starts at -1, meaning no measure list position was captured; that value
		/// also keeps the index and location out of the XML.
		/// </summary>
		internal DataSourceSnapshot()
		{
			this.MeasureListIndex = -1;
			this.Rows = new List<SavedFilterViewModel>();
			this.Columns = new List<SavedFilterViewModel>();
			this.Filters = new List<SavedFilterViewModel>();
			this.Measures = new List<string>();
			this.RowMembersToExpand = new List<List<string>>();
			this.ColumnMembersToExpand = new List<List<string>>();
			this.AdvancedFilterExpressionGroups = new List<SavedFilterExpressionGroup>();
			this.SortDescriptors = new List<List<string>>();
			this.LevelSortDirections = new List<List<string>>();
		}

		#region Properties

		/// <summary>
		/// Set by GetDataSourceType during capture. Only the Xmla value makes the writer emit the
		/// database, cube and measure group elements.
		/// </summary>
		internal DataSourceType DataSourceType { get; set; }

		internal string DatabaseUniqueName { get; set; }

		internal string CubeUniqueName { get; set; }

		internal string MeasureGroupUniqueName { get; set; }

		/// <summary>
		/// Saved state of each filter view model in the row area. The same item type is used for
		/// the columns and filters areas, and on restore these lists decide which area each
		/// recreated view model goes into.
		/// </summary>
		internal List<SavedFilterViewModel> Rows { get; set; }

		internal List<SavedFilterViewModel> Columns { get; set; }

		internal List<SavedFilterViewModel> Filters { get; set; }

		internal List<string> Measures { get; set; }

		/// <summary>
		/// Each inner list is the path of member unique names, from the root of the row axis down
		/// to an expanded member. For example, ["A", "A.1"] means member A.1 under A was expanded.
		/// </summary>
		internal List<List<string>> RowMembersToExpand { get; set; }

		internal List<List<string>> ColumnMembersToExpand { get; set; }

		/// <summary>
		/// Position of the measure list among the area items; -1 when it was not captured.
		/// </summary>
		internal int MeasureListIndex { get; set; }

		internal MeasureListLocation MeasureListLocation { get; set; }

		/// <summary>
		/// The data source's DeferredLayoutUpdate value at capture time. The restore sets the flag
		/// to true while it works and puts this value back in OnRestoreCompleted.
		/// </summary>
		internal bool DeferedLayoutUpdate { get; set; }

		internal List<SavedFilterExpressionGroup> AdvancedFilterExpressionGroups { get; set; }

		/// <summary>
		/// Each inner list holds a sort direction name followed by the member unique names of the
		/// sorted column tuple, e.g. ["Descending", "M1", "C1"].
		/// </summary>
		internal List<List<string>> SortDescriptors { get; set; }

		/// <summary>
		/// Each inner list is a pair: a level unique name and a ListSortDirection name.
		/// </summary>
		internal List<List<string>> LevelSortDirections { get; set; }

		/// <summary>
		/// Read under the same lock that the increment and decrement helpers use, so a reader on
		/// another thread sees a current value.
		/// </summary>
		private int LoadWorkersCount
		{
			get
			{
				lock (this.loadWorkersCountLock)
				{
					return this.loadWorkersCount;
				}
			}
		}

		private int ActiveFilterThreadCount
		{
			get
			{
				lock (this.activeFilterThreadCountLock)
				{
					return this.activeFilterThreadCount;
				}
			}
		}

		private int RemainingHierarchies
		{
			get
			{
				lock (this.remainingHierarchiesLock)
				{
					return this.remainingHierarchies;
				}
			}
		}

		#endregion

		/// <summary>
		/// Fills this snapshot from dataSource, replacing any earlier contents. When the data
		/// source has no cube, only the type, the data-source-specific properties and the deferred
		/// flag are captured, and every list stays empty.
		/// </summary>
		internal void GetSnapshot(DataSourceBase dataSource)
		{
			this.datasource = dataSource;

			// Clearing first keeps a reused snapshot from merging the old layout with the new one.
			// MeasureListIndex and MeasureListLocation are not reset here.
			this.ClearSavedData();

			// Get Data source type
			this.GetDataSourceType();

			// Virtual hook; the base version captures nothing, and derived snapshots can store
			// source-specific values such as the database name.
			this.GetDataSourceSpecificProperties(this.datasource);

			this.DeferedLayoutUpdate = this.datasource.DeferredLayoutUpdate;

			if (this.datasource.Cube == null)
			{
				return;
			}

			this.CubeUniqueName = dataSource.Cube.UniqueName;

			this.MeasureGroupUniqueName = this.datasource.MeasureGroup == null ? null : this.datasource.MeasureGroup.UniqueName;

			// The measure list position is recorded only when more than one measure is present;
			// with a single measure the index keeps its previous value, which is -1 on a new
			// snapshot.
			if (dataSource.MeasureListViewModel.Measures.Count > 1)
			{
				this.MeasureListIndex = dataSource.MeasureListViewModel.Index;
				this.MeasureListLocation = dataSource.MeasureListViewModel.MeasureListLocation;
			}

			DataSourceSnapshot.SaveHierarchies(this.datasource.Rows, this.Rows);

			DataSourceSnapshot.SaveHierarchies(this.datasource.Columns, this.Columns);

			DataSourceSnapshot.SaveHierarchies(this.datasource.Filters, this.Filters);

			DataSourceSnapshot.SaveMeasures(this.datasource.Measures, this.Measures);

			// Reads expanded positions from the current result's axes, so dataSource.Result must
			// be available whenever a cube is set.
			this.SaveExpandedMembers(dataSource.Result.RowAxis, this.RowMembersToExpand);

			this.SaveExpandedMembers(dataSource.Result.ColumnAxis, this.ColumnMembersToExpand);

			this.SaveAdvancedFilters();

			this.SaveSortDescriptors();

			this.SaveLevelSortDirections();
		}

		#region Save section

		/// <summary>
		/// Resets the names and empties the lists that GetSnapshot refills.
		/// </summary>
		private void ClearSavedData()
		{
			this.DatabaseUniqueName = null;
			this.CubeUniqueName = null;
			this.MeasureGroupUniqueName = null;
			this.Rows.Clear();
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
		/// Virtual so a derived snapshot can report another type; the base reports Flat, which
		/// makes the writer skip the database, cube and measure group elements.
		/// </summary>
		protected virtual void GetDataSourceType()
		{
			this.DataSourceType = DataSourceType.Flat;
		}

		protected virtual void GetDataSourceSpecificProperties(DataSourceBase dataSource)
		{
		}

		/// <summary>
		/// Copies only the items that are filter view models into destinationList, in area order;
		/// any other area item is skipped.
		/// </summary>
		private static void SaveHierarchies(AreaItemsCollection areaItemsCollection, List<SavedFilterViewModel> destinationList)
		{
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
		/// Stores each measure view model's measure unique name, in area order; non-measure items
		/// are ignored.
		/// </summary>
		private static void SaveMeasures(AreaItemsCollection areaItemsCollection, List<string> measures)
		{
			foreach (IAreaItemViewModel areaItem in areaItemsCollection)
			{
				IMeasureViewModel measureViewModel = areaItem as IMeasureViewModel;
				if (measureViewModel != null)
				{
					measures.Add(measureViewModel.Measure.UniqueName);
				}
			}
		}

		/// <summary>
		/// Captures the data source's filter expressions grouped by their logical group. Nothing is
		/// saved when the source does not implement ISupportFilters or its FilterExpressions is
		/// null.
		/// </summary>
		private void SaveAdvancedFilters()
		{
			ISupportFilters filtersSource = this.datasource as ISupportFilters;
			if (filtersSource == null || filtersSource.FilterExpressions == null)
			{
				return;
			}

			// Built lazily and passed on to SaveFilterExpressionsForGroup; the Cast to
			// IFilterViewModel is only evaluated if that method enumerates it.
			IEnumerable<IFilterViewModel> allFilterViewModels = this.datasource.Rows.Cast<IAreaItemViewModel>()
				.Concat(this.datasource.Columns.Cast<IAreaItemViewModel>())
				.Concat(this.datasource.Filters.Cast<IAreaItemViewModel>())
				.Cast<IFilterViewModel>();

			// Several expressions can share one group, so Distinct makes each group be saved once,
			// in order of first appearance.
			foreach (LogicalFilterExpressionGroup group in filtersSource.FilterExpressions.Select(fe => fe.Group).Distinct().Cast<LogicalFilterExpressionGroup>())
			{
				SavedFilterExpressionGroup savedGroup = new SavedFilterExpressionGroup();
				savedGroup.Operator = group.Operator;
				// The group type comes from its first expression: a label condition marks the
				// whole group as label-based, and anything else makes it value-based.
				savedGroup.GroupType = group.Expressions[0] is LabelConditionExpression
					? SavedFilterExpressionGroupType.LabelConditionGroup
					: SavedFilterExpressionGroupType.ValueConditionGroup;
				DataSourceSnapshot.SaveFilterExpressionsForGroup(savedGroup, group, allFilterViewModels);
				this.AdvancedFilterExpressionGroups.Add(savedGroup);
			}
		}

		/// <summary>
		/// Converts each live expression of a group into its saved form, keeping names instead of
		/// object references so the result can be serialized and later matched against another
		/// cube.
		/// </summary>
		private static void SaveFilterExpressionsForGroup(SavedFilterExpressionGroup savedGroup, LogicalFilterExpressionGroup group, IEnumerable<IFilterViewModel> allFilterViewModels)
		{
			if (savedGroup.GroupType == SavedFilterExpressionGroupType.LabelConditionGroup)
			{
				foreach (IFilterExpression expr in group.Expressions)
				{
					// In a label group every expression is cast to LabelConditionExpression, and
					// only the first of its Values is kept.
					LabelConditionExpression labelExpression = expr as LabelConditionExpression;
					savedGroup.Expressions.Add(new SavedLabelConditionExpression()
					{
						Condition = labelExpression.Condition.ToString(),
						LevelUniqueName = labelExpression.Level.UniqueName,
						HierarchyUniqueName = labelExpression.Level.ParentHierarchy.UniqueName,
						Value = labelExpression.Values[0]
					});
				}
			}

			if (savedGroup.GroupType == SavedFilterExpressionGroupType.ValueConditionGroup)
			{
				foreach (IFilterExpression expr in group.Expressions)
				{
					// In a value group, expressions that are not ValueConditionExpression are
					// treated as top-value conditions, which additionally store IsTop and a single
					// Value.
					if (expr is ValueConditionExpression)
					{
						ValueConditionExpression valueExpression = expr as ValueConditionExpression;
						savedGroup.Expressions.Add(new SavedValueConditionExpression()
						{
							Condition = valueExpression.Condition.ToString(),
							HierarchyUniqueName = valueExpression.Level.ParentHierarchy.UniqueName,
							LevelUniqueName = valueExpression.Level.UniqueName,
							Value = valueExpression.Values[0],
							MeasureName = valueExpression.Measure.UniqueName
						});
					}
					else
					{
						TopValueConditionExpression topValueExpression = expr as TopValueConditionExpression;
						savedGroup.Expressions.Add(new SavedTopValueConditionExpression()
						{
							Condition = topValueExpression.Condition.ToString(),
							IsTop = topValueExpression.IsTop,
							HierarchyUniqueName = topValueExpression.Level.ParentHierarchy.UniqueName,
							LevelUniqueName = topValueExpression.Level.UniqueName,
							MeasureName = topValueExpression.Measure.UniqueName,
							Value = topValueExpression.Value
						});
					}
				}
			}
		}

		/// <summary>
		/// CompleteRegisterPositions is called before RootPositionInfo is read, so the position
		/// tree the walk uses is up to date. The walk starts with an empty path.
		/// </summary>
		private void SaveExpandedMembers(IResultAxis axis, List<List<string>> savedTuples)
		{
			axis.TupleResolver.CompleteRegisterPositions();
			List<string> parentList = new List<string>();
			this.GetExpandedMembersList(axis.TupleResolver.RootPositionInfo, savedTuples, parentList);
		}

		#endregion

		#region Restore section

		/// <summary>
		/// Starts an asynchronous restore of this snapshot onto dataSource. Completion is signalled
		/// through RestoreCompleted, not by this method returning.
		/// </summary>
		internal void BeginRestore(DataSourceBase dataSource)
		{
			this.datasource = dataSource;

			// Resets the counters and error log and empties all four areas of the data source
			// before anything is added back.
			this.InitializeRestore();

			// this would be the continuation after custom data restore is executed
			RunWorkerCompletedEventHandler continuation = (sender, e)=>
			{
				// Without a cube nothing can be matched by name, so the restore ends at once and
				// skips filter member states and sorting.
				if (this.datasource.Cube == null)
				{
					this.OnRestoreCompleted(false);
					return;
				}

				// Holding layout updates deferred means the areas can be refilled without a query
				// per change; setting it back to false later is what triggers the result that
				// drives tuple expansion.
				this.datasource.DeferredLayoutUpdate = true;
				if (!string.IsNullOrEmpty(this.MeasureGroupUniqueName) && this.datasource.MeasureGroups != null && this.datasource.MeasureGroups.Count > 0)
				{
					// The saved measure group is looked up by unique name, and only when the
					// source actually exposes measure groups.
					this.datasource.MeasureGroup = this.datasource.MeasureGroups[this.MeasureGroupUniqueName];
				}

				var dataSourceHierarchies = dataSource.Cube.Dimensions.SelectMany(pd => pd.Hierarchies).ToList();

				List<string> savedHierarchies = new List<string>();

				// Names are gathered rows first, then columns, then filters, and
				// StartCreatingFilters walks them in that order. A hierarchy saved in two areas
				// appears twice.
				savedHierarchies.AddRange(this.Rows.Select(h => h.HierarchyUniqueName).ToList());
				savedHierarchies.AddRange(this.Columns.Select(h => h.HierarchyUniqueName).ToList());
				savedHierarchies.AddRange(this.Filters.Select(h=>h.HierarchyUniqueName).ToList());

				// Returns right after starting the background thread, so the following steps run
				// while view models are still being created.
				this.CreateFilterViewModelsFromSavedHierarchies(savedHierarchies, dataSourceHierarchies);

				RestoreAdvancedFilters(dataSourceHierarchies);

				// With no saved hierarchies, no background work will post the final step, so this
				// branch finishes the restore itself.
				if (savedHierarchies.Count == 0)
				{
					if (this.Measures.Count > 0)
					{
						AddMeasuresToDataSource();

						// Try to expand the rows/columns members.
						this.datasource.ResultChanged += this.DataSource_ResultChanged;

						// Update the datasource so that it generates its results
						this.datasource.DeferredLayoutUpdate = false;
					}
					else
					{
						// With nothing to add, the grid is refreshed only when updates are still
						// deferred, and the restore completes without filter or sort steps.
						if (this.datasource.DeferredLayoutUpdate)
						{
							this.datasource.RefreshGrid();
						}

						this.OnRestoreCompleted(false);
					}
				}
				else
				{
					IFilterViewModel[] createdFilterViewModels;
					// Copies the list under its lock because the creation thread may still be
					// adding to it.
					lock (this.filterViewModelsToAdd)
					{
						createdFilterViewModels = this.filterViewModelsToAdd.ToArray();
					}

					foreach (IFilterViewModel filterViewModel in createdFilterViewModels)
					{
						this.ProcessFilterViewModel(filterViewModel);
					}
				}
			};

			// The continuation runs only after the virtual hook invokes it, which lets a derived
			// class finish its own restoring, for example asynchronously, before the layout is
			// rebuilt.
			this.RestoreDataSourceSpecificProperties(continuation);
		}

		/// <summary>
		/// The base version has nothing extra to restore and runs the continuation synchronously
		/// with null arguments.
		/// </summary>
		protected virtual void RestoreDataSourceSpecificProperties(RunWorkerCompletedEventHandler continuation)
		{
			continuation.Invoke(null, null);
		}

		private void InitializeRestore()
		{
			// Counters and the view model list are reset here, before the background thread
			// starts, so the thread and the completion checks begin from zero.
			this.fillStart = DateTime.Now;
			this.remainingHierarchies = 0;
			this.currentRowTupleIndex = 0;
			this.currentColumnTupleIndex = 0;
			this.loadWorkersCount = 0;
			this.filterViewModelsToAdd = new List<IFilterViewModel>();
			this.restoreErrors = new StringBuilder();

			this.datasource.Rows.Clear();
			this.datasource.Columns.Clear();
			this.datasource.Filters.Clear();
			this.datasource.Measures.Clear();
		}

		#endregion

		#region Create Filter-MemberView models

		/// <summary>
		/// This method performs loading of filter members on the background thread.
		/// </summary>
		/// <param name="dataParam"></param>
		private void StartCreatingFilters(object dataParam)
		{
			// dataParam is the two-element array built in
			// CreateFilterViewModelsFromSavedHierarchies: saved hierarchy names, then all cube
			// hierarchies.
			object[] dataParams = dataParam as object[];
			List<string> savedHierarchies = dataParams[0] as List<string>;
			List<IHierarchy> dataSourceHierarchies = dataParams[1] as List<IHierarchy>;

			// Every name counts here, including duplicates and names not found in the cube, and
			// each one later decrements the count exactly once.
			this.remainingHierarchies = savedHierarchies.Count;
			foreach (var savedHierarchyName in savedHierarchies)
			{
				// enqueue only limited work items at a time to save resources
				while (this.ActiveFilterThreadCount >= 2)
				{
					Thread.Sleep(300);
				}

				// if the value is empty, the hierarchy will not be found
				var hierarchy = dataSourceHierarchies.FirstOrDefault(h => h.UniqueName == savedHierarchyName);
				if (hierarchy != null)
				{
					// Counted as active before the view model is created, so a synchronous
					// completion below cannot push the count below zero.
					this.IncrementActiveFiltersCount();

					var filterViewModel = this.datasource.CreateFilterViewModel(hierarchy);
					// When members are still loading, processing waits for
					// LoadFilterMembersCompleted; otherwise it runs at once with a user state of
					// false.
					if (filterViewModel.IsLoadingMembers)
					{
						filterViewModel.LoadFilterMembersCompleted += this.ProcessFilterViewModelMembers;
						lock (this.filterViewModelsToAdd)
						{
							this.filterViewModelsToAdd.Add(filterViewModel);
						}
					}
					else
					{
						lock (this.filterViewModelsToAdd)
						{
							this.filterViewModelsToAdd.Add(filterViewModel);
						}
						ProcessFilterViewModelMembers(filterViewModel, new AsyncCompletedEventArgs(null, false, false));
					}
				}
				else
				{
					// we will reach this code if the hierarchy was not found
					// in this case, if the last hierarchy is not found, the remaining hierarchies will 
					// remain the same and all data will be displayed
					lock (this.endCreatingFiltersLock)
					{
						this.DecrementRemainingHierarchies();
						// The resource text is used as a format string with the missing hierarchy
						// name as its only argument.
						this.restoreErrors.AppendLine(string.Format(this.GetResourceStringValueByKey("HierarchyNotFound"), savedHierarchyName));
						EndCreatingFiltersIfNeeded(null);
					}
				}
			}
		}

		/// <summary>
		/// Posts the final restore step only when no view model awaits processing, every saved name
		/// is accounted for and no worker is still applying member states. Example: with three
		/// saved names and one missing, the count goes 3 to 2 on the miss, then 1 and 0 as the
		/// other two are processed, and the call that follows the last worker finishing sees all
		/// zeros and posts.
		/// </summary>
		private void EndCreatingFiltersIfNeeded(IFilterViewModel userStateFvm)
		{
            // check if all hierarchies have been processed and no filter threads are active. also, wait for loadWorkersCount==0 
            // because otherwise the main thread can start clearing result area items collections before all workers that populate those collections have finished
			if (this.ActiveFilterThreadCount == 0 && this.RemainingHierarchies == 0 && this.LoadWorkersCount == 0)
			{
				// Post runs the delegate on the synchronization context captured when the restore
				// started, so the area collections are changed on that thread.
				this._asyncOp.Post(delegate(object ac)
				{
					this.AddViewModelsToDataSource();
                                        
					// When the final check came from a worker, the subscription goes on that view
					// model's ViewModel; when it came from a missing hierarchy, it goes on the
					// data source. DataSource_ResultChanged then casts the sender to
					// DataSourceBase.
					if (userStateFvm != null)
					{
						userStateFvm.ViewModel.ResultChanged += this.DataSource_ResultChanged;
					}
					else
					{
						this.datasource.ResultChanged += this.DataSource_ResultChanged;
					}

					// Releasing the deferred flag makes the data source produce a result, which
					// raises ResultChanged and starts the tuple expansion chain.
					this.datasource.DeferredLayoutUpdate = false;
				}, null);
			}
		}

		/// <summary>
		/// Captures the current synchronization context before starting the thread, because
		/// EndCreatingFiltersIfNeeded needs it to get back onto this thread.
		/// </summary>
		private void CreateFilterViewModelsFromSavedHierarchies(List<string> savedHierarchyNames, List<IHierarchy> dataSourceHierarchies)
		{
			// save the current thread to create the filters
			this._asyncOp = AsyncOperationManager.CreateOperation(null);

			// we need to create the filters on a background threads - some filter models load the necessary data asynchronously
			object[] startCreatingFiltersParams = new object[] { savedHierarchyNames, dataSourceHierarchies };
			Thread createFiltersThread = new Thread(StartCreatingFilters);
			createFiltersThread.Start(startCreatingFiltersParams);
		}

		private void ProcessFilterViewModel(IFilterViewModel fvm)
		{
		}

		/// <summary>
		/// Handles a filter view model whose members have loaded, whether raised by
		/// LoadFilterMembersCompleted or called directly after creation. A worker applies the saved
		/// member states to it in the background.
		/// </summary>
		private void ProcessFilterViewModelMembers(object sender, AsyncCompletedEventArgs e)
		{
			// The worker count goes up before the active and remaining counts go down, so no
			// completion check can see all three at zero while this view model's worker is still
			// pending.
			this.IncrementLoadWorkersCount();

			this.DecrementActiveFiltersCount();

			this.DecrementRemainingHierarchies();
			IFilterViewModel fvm = (IFilterViewModel)sender;

			// The handler unsubscribes unless the event's user state is the boolean true; with
			// true it stays attached and handles later loads of the same view model.
			if (e.UserState as bool? != true)
			{
				fvm.LoadFilterMembersCompleted -= this.ProcessFilterViewModelMembers;
			}

			BackgroundWorker worker = new BackgroundWorker();
			worker.DoWork += (s, args) =>
			{
				// the datasource might have diffrent hierarchies than the snapshot
				// when we deserialize a diffrent hierarchy we will get a null reference
				if (fvm.FilterMembers != null)
				{
					// Finds the saved state by hierarchy unique name across all three areas; when
					// a hierarchy sits in two areas, the first match (rows, then columns, then
					// filters) is used.
					var savedFvm = this.Rows.Concat(this.Columns).Concat(this.Filters).
					FirstOrDefault(sfvm => sfvm.HierarchyUniqueName == fvm.Hierarchy.UniqueName);
					// Expansion is applied to the whole member tree first, which may wait for
					// child members to load, and only then are members deselected and collapsed.
					foreach (var fm in fvm.FilterMembers)
					{
						this.ExpandFilterMembers(fvm, fm, savedFvm);
					}
					foreach (var fm in fvm.FilterMembers)
					{
						this.SelectAndCollapseMembers(fm, savedFvm);
					}
				}
			};
			worker.RunWorkerCompleted += (s, args) =>
			{
				// Decrementing and checking under the shared completion lock keeps the not-found
				// branch and other finishing workers from interleaving with this check.
				lock (this.endCreatingFiltersLock)
				{
					this.DecrementLoadWorkersCount();
					EndCreatingFiltersIfNeeded(fvm);
				}
			};
			worker.RunWorkerAsync();
		}

		/// <summary>
		/// Places each created view model into every area whose saved list names its hierarchy, in
		/// creation order, so a hierarchy saved in two areas is added to both. Then it restores
		/// measures and level sort directions.
		/// </summary>
		private void AddViewModelsToDataSource()
		{
			// The measure list location and index are set before any item is added to the areas.
			this.datasource.MeasureListLocation = this.MeasureListLocation;
			this.datasource.MeasureListIndex = this.MeasureListIndex;

			foreach (var fvm in this.filterViewModelsToAdd)
			{
				if (this.Rows.Select(h => h.HierarchyUniqueName).Contains(fvm.Hierarchy.UniqueName))
				{
					this.datasource.Rows.Add(fvm);
				}

				if (this.Columns.Select(h => h.HierarchyUniqueName).Contains(fvm.Hierarchy.UniqueName))
				{
					this.datasource.Columns.Add(fvm);
				}

				if (this.Filters.Select(h => h.HierarchyUniqueName).Contains(fvm.Hierarchy.UniqueName))
				{
					this.datasource.Filters.Add(fvm);
				}
			}

			AddMeasuresToDataSource();

			RestoreLevelSortDirections();
		}

		private void AddMeasuresToDataSource()
		{
			// Adds a measure view model for each saved name that exists in the cube, in saved
			// order. A missing name is skipped and logged with the MeasureNotFound text.
			this.Measures.ForEach(measureUniqueName =>
			{
				var matchingMeasure = this.datasource.Cube.Measures.FirstOrDefault(m => m.UniqueName == measureUniqueName);
				if (matchingMeasure != null)
				{
					var measureViewModel = this.datasource.CreateMeasureViewModel(matchingMeasure);
					this.datasource.Measures.Add(measureViewModel);
				}
				else
				{
					this.restoreErrors.AppendLine(
					   string.Format(this.GetResourceStringValueByKey("MeasureNotFound"), measureUniqueName));
				}

			});
		}

		#endregion

		#region Restore result

		/// <summary>
		/// Handles one result change in the expansion chain. It unsubscribes at once, and each
		/// ExpandTupleMember call subscribes again before switching a member, so exactly one
		/// callback follows each expansion.
		/// </summary>
		private void DataSource_ResultChanged(object sender, AsyncCompletedEventArgs e)
		{
			// this will remove the subscription to ResultChanged from the upcoming call to BeginQuery
			((DataSourceBase)sender).ResultChanged -= this.DataSource_ResultChanged;

			// All saved column tuples are processed before any row tuple, and restore completion
			// follows only after both lists are exhausted.
			if (this.currentColumnTupleIndex < this.ColumnMembersToExpand.Count)
			{
				this.ExpandTupleMember(ExecutionContext.Columns);
			}
			else if (this.currentRowTupleIndex < this.RowMembersToExpand.Count)
			{
				this.ExpandTupleMember(ExecutionContext.Rows);
			}
			else
			{
				this.OnRestoreCompleted();
			}
		}

		/// <summary>
		/// Finishes a restore. When hasHierarchies is false, filter member states and sort
		/// descriptors are not restored, because no view models or result tuples were rebuilt.
		/// </summary>
		private void OnRestoreCompleted(bool hasHierarchies = true)
		{
			if (hasHierarchies)
			{
				// this needs to be called as the last operation - 5. restore filter members
				this.RestoreFilterMembersExpansionStates();

				this.RestoreSortDescriptors();
			}

			// Puts back the deferred setting captured by the snapshot in place of the true value
			// used during the restore.
			this.datasource.DeferredLayoutUpdate = this.DeferedLayoutUpdate;

			if (this.RestoreCompleted != null)
			{
                // Reports the time since InitializeRestore and every error line collected, which
                // is an empty string when nothing failed.
                this.RestoreCompleted(this, new DataSourceSnapshotRestoreCompletedEventArgs(
                    DateTime.Now - this.fillStart, this.restoreErrors.ToString()));
			}
		}

		/// <summary>
		/// This method recursively expands the filter members after the
		/// filter members have been loaded by the filter controls
		/// </summary>
		/// <param name="filterViewModel"></param>
		private void ExpandFilterMembers(IFilterViewModel filterViewModel, IFilterMember filterMember, SavedFilterViewModel savedFilterViewModel)
		{
			if (savedFilterViewModel.FilterMembersToExpand.Contains(filterMember.UniqueName) ||
				savedFilterViewModel.NullSelectedMembers.Contains(filterMember.UniqueName))
			{
				filterMember.IsExpanded = true;
			}
			else
			{
				// reset the is expanded state
				filterMember.IsExpanded = false;

				return;
			}

			// The handler refers to the event object before it is created; it is only subscribed
			// once the event exists, so Set never runs on a null object.
			ManualResetEvent loadMembersManualResetEvent = null;
			EventHandler<AsyncCompletedEventArgs> loadMembersCompletedEventHandler = (sender, args) =>
			{
				loadMembersManualResetEvent.Set();
			};

			if (filterViewModel.IsLoadingMembers)
			{
				loadMembersManualResetEvent = new ManualResetEvent(false);
				filterViewModel.LoadFilterMembersCompleted += loadMembersCompletedEventHandler;
				// The second check covers a load that finished between the first check and the
				// subscription; without it, WaitOne could wait for an event that already fired.
				if (!filterViewModel.IsLoadingMembers)
				{
					loadMembersManualResetEvent.Set();
				}
			}

			if (loadMembersManualResetEvent != null)
			{
				// Blocks the worker thread until the view model finishes loading members, so the
				// children enumerated next are those revealed by expanding this member.
				loadMembersManualResetEvent.WaitOne();
				filterViewModel.LoadFilterMembersCompleted -= loadMembersCompletedEventHandler;
			}

			foreach (var fm in filterMember.FilterMembers)
			{
				this.ExpandFilterMembers(filterViewModel, fm, savedFilterViewModel);
			}
		}

		/// <summary>
		/// Walks the tree children first, so each member is handled after its subtree. Members
		/// listed in FilterMembersToUnSelect get their filter source deselected, and every visited
		/// member ends collapsed.
		/// </summary>
		private void SelectAndCollapseMembers(IFilterMember filterMember, SavedFilterViewModel savedFilterViewModel)
		{
			if (filterMember.FilterMembers != null && filterMember.FilterMembers.Count > 0)
			{
				foreach (var fm in filterMember.FilterMembers)
				{
					this.SelectAndCollapseMembers(fm, savedFilterViewModel);
				}
			}

			if (savedFilterViewModel.FilterMembersToUnSelect.Contains(filterMember.UniqueName))
			{
				// Selection is changed through FilterSource, not on the member itself.
				filterMember.FilterSource.IsSelected = false;
			}

			filterMember.IsExpanded = false;
		}

		/// <summary>
		/// Reapplies saved expansion to every created view model once the restore is otherwise
		/// done. Here only FilterMembersToExpand counts, so members that were opened earlier only
		/// because they were null-selected end up collapsed.
		/// </summary>
		private void RestoreFilterMembersExpansionStates()
		{
			IEnumerable<SavedFilterViewModel> savedTotalFilterViewModels =
						(this.Columns.Concat(this.Rows).Concat(this.Filters));

            foreach (IFilterViewModel filterViewModel in this.filterViewModelsToAdd)
            {
                // Matching is by hierarchy unique name across columns, rows and filters; a view
                // model with no saved counterpart is left unchanged.
                var savedMatchingViewModel = savedTotalFilterViewModels.FirstOrDefault(sfvm => sfvm.HierarchyUniqueName == filterViewModel.Hierarchy.UniqueName);
                if (savedMatchingViewModel != null)
                {
                    foreach (var filterMember in filterViewModel.FilterMembers)
                    {
                        this.CollapsetMembers(filterMember, savedMatchingViewModel.FilterMembersToExpand);
                    }
                }
            }
		}

		/// <summary>
		/// Sets IsExpanded for a member and its whole subtree from one list: true when the unique
		/// name is listed, false otherwise. Children are handled before their parent.
		/// </summary>
		private void CollapsetMembers(IFilterMember filterMember, IList<string> savedFilterMembersToExpand)
		{
			if (filterMember.FilterMembers != null)
			{
				// process submembers
				foreach (var fm in filterMember.FilterMembers)
				{
					this.CollapsetMembers(fm, savedFilterMembersToExpand);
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

		#endregion

		#region Tuples section

		/// <summary>
		/// Expands the next saved tuple on the given axis, or moves on when that axis has none
		/// left: columns go on to rows, and rows go on to completion. Example: with two column
		/// paths and none for rows, the calls expand column paths 0 and 1, and the next call,
		/// finding the column index at 2, switches to rows, which completes the restore.
		/// </summary>
		private void ExpandTupleMember(ExecutionContext context)
		{
			bool rowExecutionContext = context == ExecutionContext.Rows;

			int tuplesCount = rowExecutionContext ? this.RowMembersToExpand.Count : this.ColumnMembersToExpand.Count;

			if (rowExecutionContext)
			{
				if (tuplesCount == 0 || tuplesCount == this.currentRowTupleIndex)
				{
					this.OnRestoreCompleted();
					return;
				}
			}
			else
			{
				if (tuplesCount == 0 || tuplesCount == this.currentColumnTupleIndex)
				{
					// continue with the rows expansion
					this.ExpandTupleMember(ExecutionContext.Rows);

					return;
				}
			}

			List<string> currentMemberUniqueNames = rowExecutionContext ?
				this.RowMembersToExpand[this.currentRowTupleIndex] :
				this.ColumnMembersToExpand[this.currentColumnTupleIndex];

			// The index advances before the lookup, so a path that cannot be found is not tried
			// again.
			int index = rowExecutionContext ?
				++this.currentRowTupleIndex :
				++this.currentColumnTupleIndex;

			var resultAxis = rowExecutionContext ? this.datasource.Result.RowAxis : this.datasource.Result.ColumnAxis;

			// Positions must be registered before GetIndex is called on the root position info,
			// which maps the saved name path back to a tuple index.
			resultAxis.TupleResolver.CompleteRegisterPositions();
			var tupleRootIndex = resultAxis.TupleResolver.RootPositionInfo.GetIndex(currentMemberUniqueNames.ToArray());

			if (tupleRootIndex == -1)
			{
				// The message takes the deepest member name and the axis as arguments and is
				// formatted with the invariant culture.
				this.restoreErrors.AppendLine(string.Format(CultureInfo.InvariantCulture,
					this.GetResourceStringValueByKey("MemberExpansionError"),
					currentMemberUniqueNames.Last(), context));

				if (index > tuplesCount)
				{
					if (!rowExecutionContext)
					{
						this.ExpandTupleMember(ExecutionContext.Rows);

						return;
					}
					else
					{
						this.OnRestoreCompleted();
						return;
					}
				}
				else
				{
					// Recurses in the same axis; the checks at the top then move to the next path,
					// switch to rows, or complete the restore.
					this.ExpandTupleMember(context);
					return;
				}
			}

			var tuple = resultAxis.Tuples[tupleRootIndex];

			// The saved path holds one name per tuple member, so its last name sits at position
			// Count - 1. Example: path ["A", "A.1"] expands member 1 of the found tuple.
			IMember memberToExpand = tuple.Members[currentMemberUniqueNames.Count - 1];

			// Subscribing before the switch means the result caused by SwitchAxisMember calls
			// DataSource_ResultChanged, which continues with the next path.
			this.datasource.ResultChanged += this.DataSource_ResultChanged;
			this.datasource.SwitchAxisMember(memberToExpand);
		}

		#endregion

		#region Advanced filters

		/// <summary>
		/// Rebuilds the saved groups and assigns all their expressions as one flat list to the data
		/// source's FilterExpressions, replacing whatever was set before. Each expression keeps a
		/// link to its rebuilt group through its Group property.
		/// </summary>
		private void RestoreAdvancedFilters(List<IHierarchy> allHierarchies)
		{
			// A data source without ISupportFilters logs a failure only when there were saved
			// groups to apply.
			if (!(this.datasource as ISupportFilters != null) && this.AdvancedFilterExpressionGroups.Count > 0)
			{
				//no need to state that advanced filters loaing failed if there are no advanced filters to load
				this.restoreErrors.AppendLine(this.GetResourceStringValueByKey("ExcelStyleFiltersLoadingFailed"));
				return;
			}

			//if no excel style filters are loaded, no need to process the data either
			if (!(this.datasource as ISupportFilters != null) || this.AdvancedFilterExpressionGroups.Count == 0)
			{
				return;
			}

			List<IFilterExpression> expressions = new List<IFilterExpression>();
			foreach (var expr in this.AdvancedFilterExpressionGroups)
			{
				var currentGroup = new LogicalFilterExpressionGroup() { Operator = expr.Operator };
				RestoreFilterExpressionsForGroup(expr, currentGroup, allHierarchies);
				foreach (var expression in currentGroup.Expressions)
				{
					expressions.Add(expression);
				}
			}

			(this.datasource as ISupportFilters).FilterExpressions = expressions;
		}

		/// <summary>
		/// Recreates live expressions from one saved group, matching hierarchies, levels and
		/// measures by unique name. An expression whose hierarchy is missing is logged and left
		/// out; an unknown level name leaves Level null.
		/// </summary>
		private void RestoreFilterExpressionsForGroup(SavedFilterExpressionGroup savedGroup, LogicalFilterExpressionGroup newGroup, List<IHierarchy> allHierarchies)
		{
			if (savedGroup.GroupType == SavedFilterExpressionGroupType.LabelConditionGroup)
			{
				foreach (SavedFilterExpressionBase expr in savedGroup.Expressions)
				{
					LabelConditionExpression newLabelConditionExpression = new LabelConditionExpression();
					SavedLabelConditionExpression savedLabelFilterExpression = expr as SavedLabelConditionExpression;

					// Condition names are parsed ignoring case, so the enum name written by
					// ToString round-trips.
					newLabelConditionExpression.Condition = (LabelFilterCondition)Enum.Parse(typeof(LabelFilterCondition), savedLabelFilterExpression.Condition, true);

					newLabelConditionExpression.Group = newGroup;

					IHierarchy labelHierarchy = allHierarchies.FirstOrDefault(h => h.UniqueName == savedLabelFilterExpression.HierarchyUniqueName);
					if (labelHierarchy == null)
					{
						this.restoreErrors.AppendLine(string.Format(this.GetResourceStringValueByKey("HierarchyNotFound"), savedLabelFilterExpression.HierarchyUniqueName));
						continue;
					}
					newLabelConditionExpression.Level = labelHierarchy.Levels.FirstOrDefault(l => l.UniqueName == savedLabelFilterExpression.LevelUniqueName);

					newLabelConditionExpression.Values = new List<string>() { savedLabelFilterExpression.Value };

					newGroup.Expressions.Add(newLabelConditionExpression);
				}

				return;
			}

			// Value conditions resolve their measure with First, which throws
			// InvalidOperationException when the cube has no measure of that name; label
			// conditions never reach this line.
			IEnumerable<IMeasure> measures = this.datasource.Cube.Measures;

			if (savedGroup.GroupType == SavedFilterExpressionGroupType.ValueConditionGroup)
			{
				foreach (SavedFilterExpressionBase expr in savedGroup.Expressions)
				{
					// The saved subtype decides which live expression type is built: a top-value
					// condition restores IsTop and a single Value, and a value condition restores
					// a one-item Values list.
					if (expr is SavedTopValueConditionExpression)
					{
						TopValueConditionExpression newTopValueConditionExpression = new TopValueConditionExpression();
						SavedTopValueConditionExpression savedTopValueFilterExpression = expr as SavedTopValueConditionExpression;
						newTopValueConditionExpression.Condition = (TopValueFilterCondition)Enum.Parse(typeof(TopValueFilterCondition), savedTopValueFilterExpression.Condition, true);
						newTopValueConditionExpression.Group = newGroup;
						newTopValueConditionExpression.IsTop = savedTopValueFilterExpression.IsTop;
						IHierarchy topValueHierarchy = allHierarchies.FirstOrDefault(h => h.UniqueName == savedTopValueFilterExpression.HierarchyUniqueName);
						if (topValueHierarchy == null)
						{
							this.restoreErrors.AppendLine(string.Format(this.GetResourceStringValueByKey("HierarchyNotFound"), savedTopValueFilterExpression.HierarchyUniqueName));
							continue;
						}
						newTopValueConditionExpression.Level = newTopValueConditionExpression.Level = topValueHierarchy.Levels.FirstOrDefault(l => l.UniqueName == savedTopValueFilterExpression.LevelUniqueName);
						newTopValueConditionExpression.Measure = measures.First(m => m.UniqueName == savedTopValueFilterExpression.MeasureName);
						newTopValueConditionExpression.Value = savedTopValueFilterExpression.Value;

						newGroup.Expressions.Add(newTopValueConditionExpression);
					}
					else
					{
						ValueConditionExpression newValueConditionExpression = new ValueConditionExpression();
						SavedValueConditionExpression savedValueFilterExpression = expr as SavedValueConditionExpression;
						newValueConditionExpression.Condition = (ValueFilterCondition)Enum.Parse(typeof(ValueFilterCondition), savedValueFilterExpression.Condition, true);
						newValueConditionExpression.Group = newGroup;
						IHierarchy valueHierarchy = allHierarchies.FirstOrDefault(h => h.UniqueName == savedValueFilterExpression.HierarchyUniqueName);
						if (valueHierarchy == null)
						{
							this.restoreErrors.AppendLine(string.Format(this.GetResourceStringValueByKey("HierarchyNotFound"), savedValueFilterExpression.HierarchyUniqueName));
							continue;
						}
						newValueConditionExpression.Level = newValueConditionExpression.Level = valueHierarchy.Levels.FirstOrDefault(l => l.UniqueName == savedValueFilterExpression.LevelUniqueName);
						newValueConditionExpression.Measure = measures.First(m => m.UniqueName == savedValueFilterExpression.MeasureName);
						newValueConditionExpression.Values = new List<double> { savedValueFilterExpression.Value };
						newGroup.Expressions.Add(newValueConditionExpression);
					}
				}
			}
		}

		#endregion

		#region Properties Saving/Restoring

		/// <summary>
		/// Recursively takes the member positions of the tuple axis
		/// </summary>
		/// <param name="rootItem"></param>
		/// <param name="itemsList"></param>
		/// <param name="parentList"></param>
		private void GetExpandedMembersList(PositionItemInfo<string, object> rootItem, List<List<string>> itemsList, List<string> parentList)
		{
			// process items with smaller depth first
			foreach (var item in rootItem.Values.OrderBy(pi => pi.PositionItemDepth))
			{
				List<string> currentItemList = parentList.ToList();
				// The key is appended whether or not HierarchyKey is set; HierarchyKey only
				// affects whether the walk goes deeper.
				if (item.HierarchyKey != null)
				{
					currentItemList.Add(item.Key);
				}
				else
				{
					currentItemList.Add(item.Key);
				}

				if (item.IsExpanded)
				{
					itemsList.Add(currentItemList.ToList());
				}

				// The walk goes deeper when the item has child positions or has no HierarchyKey.
				if (item.Count > 0 || item.HierarchyKey == null)
				{
					this.GetExpandedMembersList(item, itemsList, currentItemList);
				}
			}
		}


		/// <summary>
		/// Saves each sort descriptor as one list: the direction name first, then the unique names
		/// of the sorted tuple's members.
		/// </summary>
		private void SaveSortDescriptors()
		{
			foreach (var sd in this.datasource.SortDescriptors)
			{
				List<string> memberUniqueNames = new List<string>();
				memberUniqueNames.Add(sd.Value.ToString());
				memberUniqueNames.AddRange(sd.Key.Members.Select(m => m.UniqueName));
				this.SortDescriptors.Add(memberUniqueNames);
			}
		}

		/// <summary>
		/// Rebuilds sort descriptors against the current column axis. A saved tuple whose members
		/// cannot all be found there is silently skipped.
		/// </summary>
		private void RestoreSortDescriptors()
		{
			var columnAxis = this.datasource.Result.ColumnAxis;

			var tupleResolver = columnAxis.TupleResolver;
			tupleResolver.CompleteRegisterPositions();

			foreach (var tupleMemberUniqueNames in this.SortDescriptors)
			{
				// Drops the leading direction entry. For ["Descending", "M1", "C1"], the lookup
				// names are ["M1", "C1"].
				string[] memberUnqueNames = new string[tupleMemberUniqueNames.Count - 1];
				for (int i = 1; i < tupleMemberUniqueNames.Count; i++)
				{
					memberUnqueNames[i - 1] = tupleMemberUniqueNames[i];
				}

				int index = tupleResolver.RootPositionInfo.GetIndex(memberUnqueNames);
				if (index != -1)
				{
					SortDirection sortDirection = (SortDirection)Enum.Parse(typeof(SortDirection), tupleMemberUniqueNames[0], true);
					// The tuple is taken from the current result's column axis at the resolved
					// index, so the descriptor refers to the live tuple object.
					this.datasource.SortDescriptors.Add(new KeyValuePair<ITuple, SortDirection>(this.datasource.Result.ColumnAxis.Tuples[index], sortDirection));
				}
			}

			//Call RefreshGrid to open the sort flyouts when the sorting has been restored
			if (this.datasource.SortDescriptors.Count > 0)
			{
				this.datasource.RefreshGrid();
			}
		}

		/// <summary>
		/// Stores each level sort entry as a two-item list of level unique name and direction name.
		/// </summary>
		private void SaveLevelSortDirections()
		{
			foreach (KeyValuePair<string, ListSortDirection> kvp in this.datasource.LevelSortDirections)
			{
				this.LevelSortDirections.Add(new List<string>(2) { kvp.Key, kvp.Value.ToString() });
			}
		}

		/// <summary>
		/// Replaces the data source's level sort directions with the saved pairs, parsing the
		/// direction name ignoring case. It runs only on the path that adds hierarchies.
		/// </summary>
		private void RestoreLevelSortDirections()
		{
			this.datasource.LevelSortDirections.Clear();

			foreach (List<string> lkvp in this.LevelSortDirections)
			{
				this.datasource.LevelSortDirections.Add(new KeyValuePair<string, ListSortDirection>(lkvp[0], (ListSortDirection)Enum.Parse(typeof(ListSortDirection), lkvp[1], true)));
			}
		}

		#endregion

		#region Xml Serialization/Deseirialization

        /// <summary>
        /// Exports the state to a string.
        /// </summary>
        /// <returns></returns>
        internal string ToXmlString()
        {
            // Writes to an in-memory string; the string itself is UTF-16, so no encoding is set
            // here.
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, new XmlWriterSettings() { Indent = true }))
            {
                this.WriteXmlInformation(writer);
                // WriteEndDocument closes every element still open, including the root started by
                // AppendRootElement, which is never closed explicitly.
                writer.WriteEndDocument();
                writer.Flush();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Exports the state to a stream.
        /// </summary>
        /// <param name="stream"></param>
        internal void ToXmlStream(Stream stream)
        {
            // Truncates the stream before writing, so the stream must support SetLength; the
            // output is written as UTF-16 via UnicodeEncoding.
            stream.SetLength(0);
            using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings() { Encoding = new UnicodeEncoding(), Indent = true }))
            {
                this.WriteXmlInformation(writer);
                writer.WriteEndDocument();
                writer.Flush();
            }
        }

        /// <summary>
        /// Writes the root and then every property in a fixed order. Empty lists produce no element
        /// at all, and on reading their absence leaves the target lists empty.
        /// </summary>
        private void WriteXmlInformation(XmlWriter writer)
        {
            this.AppendRootElement(writer);

            writer.WriteElementString(DataSourceSnapshot.DATASOURCETYPE_XML_NAME, this.DataSourceType.ToString());
            // Database, cube and measure group names are only written for the Xmla type and only
            // when not null.
            if (this.DataSourceType == DataSourceType.Xmla)
            {
                if (this.DatabaseUniqueName != null)
                {
                    writer.WriteElementString(DataSourceSnapshot.DATABASE_XML_NAME, this.DatabaseUniqueName);
                }
                if (this.CubeUniqueName != null)
                {
                    writer.WriteElementString(DataSourceSnapshot.CUBE_XML_NAME, this.CubeUniqueName);
                }
                if (this.MeasureGroupUniqueName != null)
                {
                    writer.WriteElementString(DataSourceSnapshot.MEASURE_GROUP_XML_NAME, this.MeasureGroupUniqueName);
                }
            }

            this.AppendListSavedFilterViewModels(DataSourceSnapshot.ROW_HIERARCHIES_PROPERTY_XML_NAME, this.Rows, writer);
            this.AppendListSavedFilterViewModels(DataSourceSnapshot.COLUUMN_HIERARCHIES_PROPERTY_XML_NAME, this.Columns, writer);
            this.AppendListSavedFilterViewModels(DataSourceSnapshot.FILTER_HIERARCHIES_PROPERTY_XML_NAME, this.Filters, writer);
            this.AppendListOfStringPropertyXml(DataSourceSnapshot.MEASURES_PROPERTY_XML_NAME, this.Measures, writer);
            this.AppendNestedListsOfStringPropertyXml(DataSourceSnapshot.EXPANDED_ROW_MEMBERS_PROPERTY_XML_NAME, this.RowMembersToExpand, writer);
            this.AppendNestedListsOfStringPropertyXml(DataSourceSnapshot.EXPANDED_COLUMN_MEMBERS_PROPERTY_XML_NAME, this.ColumnMembersToExpand, writer);

            // Index and location are written together and only when an index was captured.
            if (this.MeasureListIndex != -1)
            {
                writer.WriteElementString(DataSourceSnapshot.MEASURE_LIST_INDEX_PROPERTY_XML_NAME, this.MeasureListIndex.ToString());
                writer.WriteElementString(DataSourceSnapshot.MEASURE_LIST_LOCATION_PROPERTY_XML_NAME, this.MeasureListLocation.ToString());
            }

            writer.WriteElementString(DataSourceSnapshot.DEFERRED_LAYOUT_UPDATE_PROPERTY_XML_NAME, this.DeferedLayoutUpdate ? DataSourceSnapshot.TRUE_STRING : DataSourceSnapshot.FALSE_STRING);
            this.AppendAdvancedFiltersXml(writer);

            this.AppendNestedListsOfStringPropertyXml(DataSourceSnapshot.SORT_DESCRIPTORS_XML_NAME, this.SortDescriptors, writer);
            this.AppendNestedListsOfStringPropertyXml(DataSourceSnapshot.LEVEL_SORT_DIRECTIONS, this.LevelSortDirections, writer);
        }

        private void AppendRootElement(XmlWriter writer)
        {
            writer.WriteStartElement(DataSourceSnapshot.ROOT_ELEMENT_NAME);
        }

        /// <summary>
        /// Writes a container element with one FilterViewModel child per saved item, each holding
        /// the hierarchy name and its three member name lists; empty member lists are omitted.
        /// </summary>
        private void AppendListSavedFilterViewModels(string elementName, List<SavedFilterViewModel> savedFilterViewModels, XmlWriter writer)
        {
            if (savedFilterViewModels.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(elementName);

            foreach (var savedFvm in savedFilterViewModels)
            {
                writer.WriteStartElement(DataSourceSnapshot.SAVED_FILTER_VIEW_MODEL_XML_NAME);

                writer.WriteElementString(DataSourceSnapshot.HIERARCHY_UNIQUE_NAME_XML, savedFvm.HierarchyUniqueName);

                this.AppendListOfStringPropertyXml(DataSourceSnapshot.EXPANDED_FILTER_MEMBERS_PROPERTY_XML_NAME, savedFvm.FilterMembersToExpand, writer);

                this.AppendListOfStringPropertyXml(DataSourceSnapshot.NONSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME, savedFvm.FilterMembersToUnSelect, writer);

                this.AppendListOfStringPropertyXml(DataSourceSnapshot.NULLSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME, savedFvm.NullSelectedMembers, writer);

                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Produces, for example, Measures containing two string elements, one per name. An empty
        /// list writes nothing, not even the container element.
        /// </summary>
        private void AppendListOfStringPropertyXml(string elementName, List<string> strings, XmlWriter writer)
        {
            if (strings.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(elementName);

            foreach (string s in strings)
            {
                writer.WriteElementString(DataSourceSnapshot.STRING_XML_NAME, s);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Wraps each inner list in an ArrayOfString element. An inner list that is empty is
        /// written as nothing, so it is not present when the XML is read back.
        /// </summary>
        private void AppendNestedListsOfStringPropertyXml(string elementName, List<List<string>> values, XmlWriter writer)
        {
            if (values.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(elementName);

            foreach (List<string> memberUniqueNames in values)
            {
                this.AppendListOfStringPropertyXml(DataSourceSnapshot.LIST_OF_STRING_XML_NAME, memberUniqueNames, writer);
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes each group as Operator, GroupType and an Expressions element. The reader adds a
        /// group to the list once it has seen all three of these elements.
        /// </summary>
        private void AppendAdvancedFiltersXml(XmlWriter writer)
        {
            if (this.AdvancedFilterExpressionGroups.Count == 0)
            {
                return;
            }

            writer.WriteStartElement(DataSourceSnapshot.ADVANCED_FILTER_GROUPS_PROPERTY_XML_NAME);

            foreach (var group in this.AdvancedFilterExpressionGroups)
            {
                writer.WriteStartElement(DataSourceSnapshot.SAVED_FILTER_EXPRESSION_GROUP_XML);
                writer.WriteElementString(DataSourceSnapshot.OPERATOR_PROPERTY_XML, group.Operator.ToString());
                writer.WriteElementString(DataSourceSnapshot.GROUP_TYPE_XML, group.GroupType.ToString());

                writer.WriteStartElement(DataSourceSnapshot.EXPRESSIONS_PROPERTY_XML);
                foreach (var expression in group.Expressions)
                {
                    this.AppendFilterExpressionXml(expression, writer);
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            writer.WriteEndElement();
        }

        /// <summary>
        /// Opens one element named after the expression's saved type, writes its type-specific
        /// fields, then the level, condition and hierarchy names shared by every type, and closes
        /// the element with the single WriteEndElement at the end.
        /// </summary>
        private void AppendFilterExpressionXml(SavedFilterExpressionBase expression, XmlWriter writer)
        {
            if (expression is SavedLabelConditionExpression)
            {
                writer.WriteStartElement(DataSourceSnapshot.SAVED_LABEL_CONDITION_EXPRESSION_TYPE_NAME);
                writer.WriteElementString(DataSourceSnapshot.VALUE_XML_NAME, (expression as SavedLabelConditionExpression).Value);
            }

            bool isTopValueConditionExpression = (expression is SavedTopValueConditionExpression);
            if (isTopValueConditionExpression)
            {
                SavedTopValueConditionExpression topValueFilter = (SavedTopValueConditionExpression)expression;

                writer.WriteStartElement(DataSourceSnapshot.SAVED_TOP_VALUE_CONDITION_EXPRESSION_TYPE_NAME);
                writer.WriteElementString(DataSourceSnapshot.VALUE_XML_NAME, topValueFilter.Value.ToString());
                writer.WriteElementString(DataSourceSnapshot.MEASURE_NAME_XML, topValueFilter.MeasureName);
                if ((expression as SavedTopValueConditionExpression).IsTop)
                {
                    writer.WriteElementString(DataSourceSnapshot.IS_TOP_XML, DataSourceSnapshot.TRUE_STRING);
                }
                else
                {
                    writer.WriteElementString(DataSourceSnapshot.IS_TOP_XML, DataSourceSnapshot.FALSE_STRING);
                }
            }

            // The flag stops a top-value expression from also matching this branch and opening a
            // second element.
            if (expression is SavedValueConditionExpression && !isTopValueConditionExpression)
            {
                SavedValueConditionExpression valueFilter = (SavedValueConditionExpression)expression;

                writer.WriteStartElement(DataSourceSnapshot.SAVED_VALUE_CONDITION_EXPRESSION_TYPE_NAME);
                writer.WriteElementString(DataSourceSnapshot.VALUE_XML_NAME, valueFilter.Value.ToString());
                writer.WriteElementString(DataSourceSnapshot.MEASURE_NAME_XML, valueFilter.MeasureName);
            }

            writer.WriteElementString(DataSourceSnapshot.LEVEL_UNIQUE_NAME_XML, expression.LevelUniqueName);
            writer.WriteElementString(DataSourceSnapshot.CONDITION_XML, expression.Condition);
            writer.WriteElementString(DataSourceSnapshot.HIERARCHY_UNIQUE_NAME_XML, expression.HierarchyUniqueName);

            writer.WriteEndElement();
        }

        /// <summary>
        /// Loads the state from a string.
        /// </summary>
        /// <param name="savedState"></param>
        internal void LoadXmlString(string savedState)
        {
            var textReader = new StringReader(savedState);

            using (XmlReader reader = XmlReader.Create(textReader))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        this.ProcessCurrentElement(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the state from a stream.
        /// </summary>
        /// <param name="stream"></param>
        internal void LoadXmlStream(Stream stream)
        {

            var settings = new XmlReaderSettings();
            // Processing instructions are skipped while the stream is read.
            settings.IgnoreProcessingInstructions = true;

            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        this.ProcessCurrentElement(reader);
                    }
                }
            }
        }

        /// <summary>
        /// Dispatches one element by name; any name not listed is ignored, which includes the
        /// children of lists since their handlers consume them whole. For scalar values the next
        /// Read moves onto the text node, whose Value holds the content.
        /// </summary>
        private void ProcessCurrentElement(XmlReader reader)
        {
            string elementName = reader.Name;

            switch (elementName)
            {
                case DataSourceSnapshot.ROOT_ELEMENT_NAME:
                    break; // ignore root element
                case DataSourceSnapshot.DATASOURCETYPE_XML_NAME:
                    reader.Read();
                    this.DataSourceType = (DataSourceType)Enum.Parse(typeof(DataSourceType), reader.Value, true);
                    break;
                case DataSourceSnapshot.DATABASE_XML_NAME:
                    reader.Read();
                    this.DatabaseUniqueName = reader.Value;
                    break;
                case DataSourceSnapshot.CUBE_XML_NAME:
                    reader.Read();
                    this.CubeUniqueName = reader.Value;
                    break;
                case DataSourceSnapshot.MEASURE_GROUP_XML_NAME:
                    reader.Read();
                    this.MeasureGroupUniqueName = reader.Value;
                    break;
                case DataSourceSnapshot.MEASURE_LIST_LOCATION_PROPERTY_XML_NAME:
                    reader.Read();
                    this.MeasureListLocation = (MeasureListLocation)Enum.Parse(typeof(MeasureListLocation), reader.Value, true);
                    break;
                case DataSourceSnapshot.DEFERRED_LAYOUT_UPDATE_PROPERTY_XML_NAME:
                    reader.Read();
                    this.DeferedLayoutUpdate = bool.Parse(reader.Value);
                    break;
                case DataSourceSnapshot.MEASURE_LIST_INDEX_PROPERTY_XML_NAME:
                    reader.Read();
                    this.MeasureListIndex = int.Parse(reader.Value);
                    break;
                case DataSourceSnapshot.ROW_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.Rows);
                    break;
                case DataSourceSnapshot.COLUUMN_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.Columns);
                    break;
                case DataSourceSnapshot.FILTER_HIERARCHIES_PROPERTY_XML_NAME:
                    this.SetListOfSavedFilterViewModelProperty(reader, this.Filters);
                    break;
                case DataSourceSnapshot.MEASURES_PROPERTY_XML_NAME:
                    this.SetListOfStringProperty(reader, this.Measures);
                    break;
                case DataSourceSnapshot.EXPANDED_ROW_MEMBERS_PROPERTY_XML_NAME:
                    this.SetNestedListProperty(reader, this.RowMembersToExpand);
                    break;
                case DataSourceSnapshot.EXPANDED_COLUMN_MEMBERS_PROPERTY_XML_NAME:
                    this.SetNestedListProperty(reader, this.ColumnMembersToExpand);
                    break;
                case DataSourceSnapshot.ADVANCED_FILTER_GROUPS_PROPERTY_XML_NAME:
                    this.SetAdvancedFilters(reader);
                    break;
                case DataSourceSnapshot.SORT_DESCRIPTORS_XML_NAME:
                    this.SetNestedListProperty(reader, this.SortDescriptors);
                    break;
                case DataSourceSnapshot.LEVEL_SORT_DIRECTIONS:
                    this.SetNestedListProperty(reader, this.LevelSortDirections);
                    break;
            }
        }

        /// <summary>
        /// Reads the current element's subtree and adds the text of each child element. Example:
        /// Measures holding string elements a and b adds ["a", "b"]. After Close, the outer reader
        /// is left on the container's end element, so the main loop does not see the children
        /// again.
        /// </summary>
        private void SetListOfStringProperty(XmlReader reader, IList<string> destinationList)
        {
            var subReader = reader.ReadSubtree();
            // The first Read positions the subtree reader on the container element itself, so the
            // loop below starts at its children.
            subReader.Read();
            while (subReader.Read())
            {
                if (subReader.NodeType == XmlNodeType.Element)
                {
                    subReader.Read();
                    destinationList.Add(subReader.Value);
                }
            }

            subReader.Close();
        }

        /// <summary>
        /// the list of string values in the new serialized format
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="destinationList"></param>
        private void SetNestedListProperty(XmlReader reader, IList<List<string>> destinationList)
        {
            // Each child element, normally ArrayOfString, is read as its own string list and
            // appended as one inner list, keeping the order of the document.
            var subReader = reader.ReadSubtree();
            subReader.Read();
            while (subReader.Read())
            {
                if (subReader.NodeType == XmlNodeType.Element)
                {
                    List<string> stringHierarchyNames = new List<string>();
                    this.SetListOfStringProperty(subReader, stringHierarchyNames);
                    destinationList.Add(stringHierarchyNames);
                }
            }

            subReader.Close();
        }

        /// <summary>
        /// Accumulates fields into one SavedFilterViewModel and adds it when the FilterViewModel
        /// end element is reached, then starts a new one, so each saved item becomes one list
        /// entry.
        /// </summary>
        private void SetListOfSavedFilterViewModelProperty(XmlReader reader, IList<SavedFilterViewModel> list)
        {
            var subReader = reader.ReadSubtree();
            subReader.Read();

            SavedFilterViewModel savedFilterViewModel = new SavedFilterViewModel();

            while (subReader.Read())
            {
                if (subReader.NodeType == XmlNodeType.Element)
                {
                    // The wrapper start element carries no data; the item is completed on its end
                    // element below.
                    if (subReader.Name == DataSourceSnapshot.SAVED_FILTER_VIEW_MODEL_XML_NAME)
                    {
                        continue;
                    }

                    if (subReader.Name == DataSourceSnapshot.HIERARCHY_UNIQUE_NAME_XML)
                    {
                        subReader.Read();
                        savedFilterViewModel.HierarchyUniqueName = subReader.Value;
                    }

                    if (subReader.Name == DataSourceSnapshot.EXPANDED_FILTER_MEMBERS_PROPERTY_XML_NAME)
                    {
                        this.SetListOfStringProperty(reader, savedFilterViewModel.FilterMembersToExpand);
                    }

                    if (subReader.Name == DataSourceSnapshot.NONSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME)
                    {
                        this.SetListOfStringProperty(reader, savedFilterViewModel.FilterMembersToUnSelect);
                    }

                    if (subReader.Name == DataSourceSnapshot.NULLSELECTED_FILTER_MEMBERS_PROPERTY_XML_NAME)
                    {
                        this.SetListOfStringProperty(reader, savedFilterViewModel.NullSelectedMembers);
                    }
                }

                if (subReader.NodeType == XmlNodeType.EndElement)
                {
                    if (subReader.Name == DataSourceSnapshot.SAVED_FILTER_VIEW_MODEL_XML_NAME)
                    {
                        list.Add(savedFilterViewModel);
                        savedFilterViewModel = new SavedFilterViewModel();
                    }
                }
            }

            subReader.Close();
        }

        /// <summary>
        /// Counts down the three parts of a group. When Operator, GroupType and Expressions have
        /// all been seen, the group is stored and a new one started, so the next three parts fill a
        /// new group.
        /// </summary>
        private void SetAdvancedFilters(XmlReader reader)
        {
            var subReader = reader.ReadSubtree();

            subReader.Read();
            SavedFilterExpressionGroup savedFilterExpressionGroup = new SavedFilterExpressionGroup();
            // 3 is the number of parts a group needs: Operator, GroupType and Expressions.
            int missingCount = 3;

            while (subReader.Read())
            {
                if (subReader.NodeType == XmlNodeType.Element)
                {
                    switch (subReader.Name)
                    {
                        case DataSourceSnapshot.OPERATOR_PROPERTY_XML:
                            subReader.Read();
                            savedFilterExpressionGroup.Operator = (LogicalFilterExpressionGroupOperator)Enum.Parse(typeof(LogicalFilterExpressionGroupOperator), subReader.Value, true);
                            --missingCount;
                            break;

                        case DataSourceSnapshot.GROUP_TYPE_XML:
                            subReader.Read();
                            savedFilterExpressionGroup.GroupType = (SavedFilterExpressionGroupType)Enum.Parse(typeof(SavedFilterExpressionGroupType), subReader.Value, true);
                            --missingCount;
                            break;

                        case DataSourceSnapshot.EXPRESSIONS_PROPERTY_XML:
                            this.SetFilterExpressions(reader.ReadSubtree(), savedFilterExpressionGroup.Expressions);
                            --missingCount;
                            break;
                    }

                    if (missingCount == 0)
                    {
                        missingCount = 3;
                        this.AdvancedFilterExpressionGroups.Add(savedFilterExpressionGroup);
                        savedFilterExpressionGroup = new SavedFilterExpressionGroup();
                    }
                }
            }

            subReader.Close();
        }

        /// <summary>
        /// Reads the Expressions subtree and builds one saved expression per typed element. Value,
        /// MeasureName and IsTop are handled per type; all other child elements go to
        /// SetSavedFilterExpressionBaseProperty.
        /// </summary>
        private void SetFilterExpressions(XmlReader reader, IList<SavedFilterExpressionBase> expressions)
        {
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    string elementName = reader.Name;
                    XmlReader subReader;

                    switch (elementName)
                    {
                        case DataSourceSnapshot.SAVED_LABEL_CONDITION_EXPRESSION_TYPE_NAME:
                            SavedLabelConditionExpression labelFilter = new SavedLabelConditionExpression();
                            subReader = reader.ReadSubtree();

                            subReader.Read();
                            while (subReader.Read())
                            {
                                if (subReader.NodeType == XmlNodeType.Element)
                                {
                                    string subElementName = subReader.Name;
                                    if (subElementName == DataSourceSnapshot.VALUE_XML_NAME)
                                    {
                                        subReader.Read();
                                        labelFilter.Value = subReader.Value;
                                    }
                                    else
                                    {
                                        subReader.Read();
                                        this.SetSavedFilterExpressionBaseProperty(labelFilter, subElementName, subReader.Value);
                                    }
                                }
                            }

                            subReader.Close();
                            expressions.Add(labelFilter);
                            break;

                        case DataSourceSnapshot.SAVED_VALUE_CONDITION_EXPRESSION_TYPE_NAME:
                            var valueFilter = new SavedValueConditionExpression();
                            subReader = reader.ReadSubtree();

                            subReader.Read();
                            while (subReader.Read())
                            {
                                if (subReader.NodeType == XmlNodeType.Element)
                                {
                                    string subElementName = subReader.Name;
                                    switch (subElementName)
                                    {
                                        case DataSourceSnapshot.VALUE_XML_NAME:
                                            subReader.Read();
                                            // Parsed with double.Parse, which uses the current
                                            // culture, as does the ToString that wrote the value.
                                            valueFilter.Value = double.Parse(subReader.Value);
                                            break;
                                        case DataSourceSnapshot.MEASURE_NAME_XML:
                                            subReader.Read();
                                            valueFilter.MeasureName = subReader.Value;
                                            break;
                                        default:
                                            subReader.Read();
                                            this.SetSavedFilterExpressionBaseProperty(valueFilter, subElementName, subReader.Value);
                                            break;
                                    }
                                }
                            }

                            subReader.Close();
                            expressions.Add(valueFilter);
                            break;

                        case DataSourceSnapshot.SAVED_TOP_VALUE_CONDITION_EXPRESSION_TYPE_NAME:
                            var topValueFilter = new SavedTopValueConditionExpression();
                            subReader = reader.ReadSubtree();

                            subReader.Read();
                            while (subReader.Read())
                            {
                                if (subReader.NodeType == XmlNodeType.Element)
                                {
                                    string subElementName = subReader.Name;
                                    switch (subElementName)
                                    {
                                        case DataSourceSnapshot.VALUE_XML_NAME:
                                            subReader.Read();
                                            topValueFilter.Value = double.Parse(subReader.Value);
                                            break;
                                        case DataSourceSnapshot.MEASURE_NAME_XML:
                                            subReader.Read();
                                            topValueFilter.MeasureName = subReader.Value;
                                            break;
                                        case DataSourceSnapshot.IS_TOP_XML:
                                            subReader.Read();
                                            topValueFilter.IsTop = bool.Parse(subReader.Value);
                                            break;
                                        default:
                                            subReader.Read();
                                            this.SetSavedFilterExpressionBaseProperty(topValueFilter, subElementName, subReader.Value);
                                            break;
                                    }
                                }
                            }
                            subReader.Close();

                            expressions.Add(topValueFilter);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sets one of the properties shared by all saved expressions; unknown names are ignored.
        /// </summary>
        private void SetSavedFilterExpressionBaseProperty(SavedFilterExpressionBase expression, string propertyName, string value)
        {
            switch (propertyName)
            {
                case DataSourceSnapshot.LEVEL_UNIQUE_NAME_XML:
                    expression.LevelUniqueName = value;
                    break;
                case DataSourceSnapshot.CONDITION_XML:
                    expression.Condition = value;
                    break;
                case DataSourceSnapshot.HIERARCHY_UNIQUE_NAME_XML:
                    expression.HierarchyUniqueName = value;
                    break;
            }
        }

        #endregion

		#region Helpers

		/// <summary>
		/// Returns the text used as a format string for the error lines; it is virtual so a derived
		/// snapshot can supply its own strings. Most keys are formatted with one argument, and
		/// MemberExpansionError with two.
		/// </summary>
		protected internal virtual string GetResourceStringValueByKey(string key)
		{
			return SR.GetString(key);
		}

		/// <summary>
		/// Each counter has its own lock object, and the matching property getter reads under the
		/// same lock.
		/// </summary>
		private void IncrementActiveFiltersCount()
		{
			lock (this.activeFilterThreadCountLock)
			{
				this.activeFilterThreadCount++;
			}
		}

		private void DecrementActiveFiltersCount()
		{
			lock (this.activeFilterThreadCountLock)
			{
				this.activeFilterThreadCount--;
			}
		}

		private void IncrementLoadWorkersCount()
		{
			lock (this.loadWorkersCountLock)
			{
				this.loadWorkersCount++;
			}
		}

		private void DecrementLoadWorkersCount()
		{
			lock (this.loadWorkersCountLock)
			{
				this.loadWorkersCount--;
			}
		}

		private void DecrementRemainingHierarchies()
		{
			lock (this.remainingHierarchiesLock)
			{
				this.remainingHierarchies--;
			}
		}

		#endregion

		/// <summary>
		/// Raised once per restore from OnRestoreCompleted, on whichever thread runs the final
		/// step.
		/// </summary>
		internal event EventHandler<DataSourceSnapshotRestoreCompletedEventArgs> RestoreCompleted;
	}
}
