/*
 * Builds and maintains a ProjectTask tree over a flat list of task data items. Each item stores
 * its child, predecessor and resource links as comma-separated id strings, and tree edits are
 * written back into those strings. PopulateTree parses the strings, picks the root, and links
 * everything up. Later list notifications then add, remove or rebuild tasks one at a time. Edits
 * to a task's Tasks, Resources or Predecessors are queued and only serialized when
 * CommitPendingUpdates runs. _inPopulateTree blocks re-entry while collections are rebuilt, and
 * _modifyingDataSource makes the manager ignore notifications caused by its own writes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.Schedules
{
	internal class TaskTreeManager : IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
	{
		#region Private Members

		#region struct Change

		/// <summary>
		/// Queued write-back request. Default struct equality compares both fields, so the HashSet
		/// in _updateList keeps one entry per task and property however often it changes before a
		/// commit.
		/// </summary>
		private struct Change
		{
			internal ProjectTask _task;
			internal Int32 _prop;
		}

		#endregion struct Change

		/// <summary>
		/// Only these three properties are serialized back as id lists. CommitAllPendingUpdates
		/// asserts that all three are present here.
		/// </summary>
		private readonly Int32[] ASYNC_UPDATE_PROPS = new Int32[] { (Int32)ProjectTaskProperty.Tasks, (Int32)ProjectTaskProperty.Resources, (Int32)ProjectTaskProperty.Predecessors };

		private readonly ProjectTaskListManager _listManager;
		private readonly Project _project;
		private ProjectTask _root = null;
		/// <summary>
		/// True when _root is the data-source task named by _projectRootId rather than a
		/// synthesized ProjectTask. Only a synthesized root gets this manager attached as a
		/// listener and detached again in PopulateTree.
		/// </summary>
		private Boolean _isRootFromDataSource;
		private readonly IList<ProjectTask> _tasks;
		private readonly String _projectRootId;
		private readonly CultureInfo _culture = CultureInfo.InvariantCulture;
		private readonly StringComparer _idComparer = StringComparer.InvariantCulture;
		private readonly ListParser _listParser;
		/// <summary>
		/// Looks up tasks by their Id storage value. Several tasks may share an id, so callers use
		/// GetMatchingItems or GetAnyMatchingItem.
		/// </summary>
		private Index<ProjectTask, String> _taskIndex;
		/// <summary>
		/// Cache of parsed ChildTaskIds per task, filled lazily by GetChildTasksIds. It is cleared
		/// on a full repopulate and dropped per task when that task's ChildTaskIds storage value
		/// changes.
		/// </summary>
		private Dictionary<ProjectTask, String[]> _childTaskIds = new Dictionary<ProjectTask, String[]>();
		private HashSet<TaskTreeManager.Change> _updateList = new HashSet<TaskTreeManager.Change>();
		/// <summary>
		/// Set by OnError for critical or blocking errors. While true, removals, EndEdit calls,
		/// id-list writes and the root assignment in PopulateTree are skipped.
		/// </summary>
		private Boolean _hasBlockingError;
		/// <summary>
		/// True while PopulateTree or ProcessDataSourceIdsPropChange is rebuilding collections, so
		/// the resulting notifications are not queued as edits and neither method re-enters.
		/// </summary>
		private Boolean _inPopulateTree;
		//We should not be processing the tasks collection changing ot attempting to update the storage when _modifyingDataSource > 0;
		//When we're updating the data item ourselves this should be incremented so we ignore the change when dealing with dependencies
		private Int32 _modifyingDataSource = 0;

		/// <summary>
		/// Shared result for tasks with empty child id text, so GetChildTasksIds never caches null
		/// for them.
		/// </summary>
		private static readonly String[] g_EmptyList = new String[0];

		#endregion //Private Members

		#region Constructor

		internal TaskTreeManager(ProjectTaskListManager listManager, Project project, IList<ProjectTask> tasks, String projectRootId)
		{
			_listManager = listManager;
			_project = project;
			_root = project.RootTask;
			_tasks = tasks;
			_projectRootId = projectRootId;
			// Keys each task by its Id storage value with the same invariant comparer used for
			// every id comparison in this class.
			_taskIndex = new Index<ProjectTask, string>(tasks, item => this.GetDataItemId(item), _idComparer, standardCollectionChangedHandler: null);
			this._listParser = ListParser.CreateDefault(',');

			// Subscribing last means notifications only arrive once the index and parser exist.
			// The tree itself is not built here but by PopulateTree.
			this.HookUnhook(true);
		}

		#endregion Constructor

		#region Properties

		#region Root

		internal ProjectTask Root { get { return this._root; } }

		#endregion Root

		#endregion //Properties	
	
		#region Methods

		#region Private Members

		#region AddNewTask

		/// <summary>
		/// Places a task just added to the list under whichever task's cached child ids name it,
		/// otherwise directly under the root. With no root, the task stays out of the tree.
		/// </summary>
		private void AddNewTask(ProjectTask task)
		{
			ProjectTask parent = FindParentViaChildTaskIds(task);
			if (parent == null)
				parent = _root;

			if (parent != null)
				parent.Tasks.Add(task);
		}

		#endregion AddNewTask

		#region ClearTasks

		/// <summary>
		/// Depth-first, so each nested Tasks list is emptied before its parent's list, not just the
		/// top level.
		/// </summary>
		private void ClearTasks(ProjectTask task)
		{
			if (task != null && task.HasTasks)
			{
				IList<ProjectTask> tasks = task.Tasks;

				foreach (ProjectTask child in tasks)
				{
					this.ClearTasks(child);
				}
				tasks.Clear();
			}
		
		}

		#endregion ClearTasks

		#region CommitAllPendingUpdates

		/// <summary>
		/// Writes every queued change back to storage. Tasks changes go first through
		/// UpdateDataSourceWithAddedAndRemovedTasks, so new tasks are committed and have their
		/// final ids before any id list naming them is serialized.
		/// </summary>
		private void CommitAllPendingUpdates()
		{
			if (_updateList.Count <= 0)
				return;

			// Raising the counter makes OnTasksCollectionChanged and
			// ProcessDataSourceIdsPropChange ignore notifications produced by the writes below.
			// The finally block restores it even if a write throws.
			this._modifyingDataSource++;
			try
			{
				// Snapshot, then clear, so changes queued while writing land in a fresh set for
				// the next commit instead of altering the set being enumerated.
				List<Change> list = _updateList.ToList();
				this._updateList.Clear();

				if (list.Any(ii => ii._prop == (Int32)ProjectTaskProperty.Tasks))
				{
					UpdateDataSourceWithAddedAndRemovedTasks();
				}

				// A blocking error raised while adding or removing tasks stops the id-list writes
				// for this batch. The snapshot is already cleared, so those changes are not
				// retried.
				if (!this._hasBlockingError)
				{
					Debug.Assert(ASYNC_UPDATE_PROPS.Contains((Int32)ProjectTaskProperty.Tasks));
					Debug.Assert(ASYNC_UPDATE_PROPS.Contains((Int32)ProjectTaskProperty.Resources));
					Debug.Assert(ASYNC_UPDATE_PROPS.Contains((Int32)ProjectTaskProperty.Predecessors));
					
					foreach (Change change in list)
						this.UpdateDataItemHelper(change._task, change._prop, deferStorageUpdate: false);
				}
			}
			finally
			{
				this._modifyingDataSource--;
			}	
		}

		#endregion CommitAllPendingUpdates

		#region ConstructPredecessorsText

		/// <summary>
		/// Returns null rather than an empty string when there are no predecessors. Each dependency
		/// is formatted by ToString(ProjectTaskDependency) and joined by the comma list parser.
		/// </summary>
		private String ConstructPredecessorsText(ProjectTask task)
		{
			if (!task.HasPredecessorsOrSuccessors || task.Predecessors.Count <= 0)
				return null;

			return this._listParser.ConstructList(task.Predecessors.Select(this.ToString), handleMetaChars: true);
		}

		#endregion ConstructPredecessorsText

		#region ConstructResourcesText

		private String ConstructResourcesText(ProjectTask task)
		{
			if (!task.HasResources)
				return null;

			return _listParser.ConstructList(task.Resources.Select(ToString), handleMetaChars: true);
		}

		#endregion ConstructResourcesText

		#region ConstructTasksText

		/// <summary>
		/// Child ids come from each child's current Id storage value, which can change on EndEdit.
		/// UpdateDataSourceWithAddedAndRemovedTasks rewrites parents when that happens.
		/// </summary>
		private String ConstructTasksText(ProjectTask task)
		{
			if (!task.HasTasks)
				return null;

			return _listParser.ConstructList(task.Tasks.Select(ii => GetDataItemId(ii)), handleMetaChars: true);
		}

		#endregion ConstructTasksText

		#region FindParentViaChildTaskIds

		/// <summary>
		/// Linear scan over every cached child id list that returns the first task naming this id.
		/// Tasks whose ids were never parsed into the cache are not considered.
		/// </summary>
		private ProjectTask FindParentViaChildTaskIds(ProjectTask task)
		{
			String dataItemId = GetDataItemId(task);// needed for new items that haven't been commited

			foreach (KeyValuePair<ProjectTask, String[]> item in _childTaskIds)
			{
				String[] childTaskIds = item.Value;
				if (childTaskIds != null && childTaskIds.Length > 0)
				{
					foreach (String childTaskId in childTaskIds)
					{
						if (_idComparer.Equals(dataItemId, childTaskId))
							return item.Key;
					}
				}
			}
			return null;
		}

		#endregion FindParentViaChildTaskIds

		#region FindRootProjectTask

		/// <summary>
		/// Exactly one task must match the configured root id. Zero or several matches raise a
		/// critical error, which sets _hasBlockingError, and return null.
		/// </summary>
		private ProjectTask FindRootProjectTask()
		{
			if (!String.IsNullOrEmpty(this._projectRootId))
			{
				IEnumerable<ProjectTask> matchingTasks = this._taskIndex.GetMatchingItems(this._projectRootId);
				ProjectTask regridTask = matchingTasks.FirstOrDefault();
				if (regridTask == null)
				{
					this.OnError(ErrorSeverity.Critical, String.Format("Root task with the id of {0} is not found in the data source. If ListBackedProject's RootTaskProjectId is set, a task with that id must exist in the data source.", this._projectRootId));
					return null;
				}
				// Count re-enumerates the matches to catch duplicates that FirstOrDefault alone
				// would hide.
				if (matchingTasks.Count() > 1)
				{
					this.OnError(ErrorSeverity.Critical, String.Format("Multiple tasks with the root project id of {0} encountered in the data source.", this._projectRootId));
					return null;
				}
				return regridTask;
			}
			return null;
		}

		#endregion FindRootProjectTask

		#region GetChildTasksIds

		/// <summary>
		/// Parses the ChildTaskIds storage text once per task and caches it. The entry must be
		/// removed when that text changes, as ProcessDataSourceIdsPropChange does.
		/// </summary>
		private String[] GetChildTasksIds(ProjectTask task)
		{
			if (!_childTaskIds.TryGetValue(task, out String[] childTasksIds))
			{
				String childTasksIdList = task.GetStoragePropValue<String>(ProjectTask.StorageProps.ChildTaskIds);
				_childTaskIds[task] = childTasksIds = String.IsNullOrEmpty(childTasksIdList) ? g_EmptyList : this._listParser.ParseList(childTasksIdList, true).ToArray();
			}

			return childTasksIds;
		}

		#endregion GetChildTasksIds

		#region GetDataItemId

		private String GetDataItemId(ProjectTask task)
		{
			return task.GetStoragePropValue<String>(ProjectTask.StorageProps.Id);
		}

		#endregion GetDataItemId

		#region GetDescendantTasks

		/// <summary>
		/// Pre-order walk: a task is added before its descendants, e.g. root→A→B gives [root, A,
		/// B].
		/// </summary>
		private void GetDescendantTasks(ProjectTask task, ICollection<ProjectTask> destList)
		{
			destList.Add(task);
			if (task.HasTasks)
			{
				foreach (ProjectTask child in task.Tasks)
				{
					this.GetDescendantTasks(child, destList);
				}
			}
		}

		#endregion GetDescendantTasks
		
		#region GetRootTasks

		/// <summary>
		/// With a configured root id, returns a one-item array that holds null if the lookup
		/// failed. PopulateTree only reads it when no blocking error exists, and that failure has
		/// already set one.
		/// </summary>
		private IEnumerable<ProjectTask> GetRootTasks()
		{
			if (!String.IsNullOrEmpty(_projectRootId))
			{
				ProjectTask root = FindRootProjectTask();
				return new ProjectTask[] { root };
			}

			// Without a root id, roots are the tasks that no task lists as a child. For example, A
			// with ChildTaskIds "B,C" plus B, C and D yields A and D. The set is built eagerly,
			// filling the cache, while the Where runs only when enumerated.
			HashSet<string> childIds = new HashSet<string>(this._tasks.SelectMany(ii => GetChildTasksIds(ii)), this._idComparer);
			return this._tasks.Where(ii => !childIds.Contains(this.GetDataItemId(ii)));
		}

		#endregion GetRootTasks

		#region GetTasksWithIds

		/// <summary>
		/// Keeps the order of the ids and drops ids that match no task. With duplicate ids, any one
		/// matching task is returned.
		/// </summary>
		private IEnumerable<ProjectTask> GetTasksWithIds(IEnumerable<string> ids)
		{
			return ids
				.Select(id => new { id, task = this._taskIndex.GetAnyMatchingItem(id) })
				.Where(a => a.task != null)
				.Select(a => a.task);
		}

		#endregion GetTasksWithIds

		#region HookUnhook

		/// <summary>
		/// Listens only if the task list supports these notifications. Otherwise list adds and
		/// removes do not reach this manager.
		/// </summary>
		private void HookUnhook(Boolean hook)
		{
			ISupportPropertyChangeNotifications psp = this._tasks as ISupportPropertyChangeNotifications;
			if (psp != null)
			{
				if (hook)
				{
					psp.AddListener(this, true);
					return;
				}
				
				psp.RemoveListener(this);
			}
		}

		#endregion HookUnhook

		#region IsTaskInItemsSource

		/// <summary>
		/// A task counts as in the source only if the index returns that very instance for its id.
		/// A task with an empty id, or whose id is held by another task, is treated as new.
		/// </summary>
		private Boolean IsTaskInItemsSource(ProjectTask task)
		{
			String dataItemId = this.GetDataItemId(task);
			ProjectTask foundTask = !String.IsNullOrEmpty(dataItemId) ? _taskIndex.GetAnyMatchingItem(dataItemId) : null;
			return task == foundTask;
		}

		#endregion IsTaskInItemsSource

		#region OnError

		private void OnError(ErrorSeverity severity, String errorMessage)
		{
			DataErrorInfo info = new DataErrorInfo(errorMessage);
			info.Severity = severity;

			this.OnError(info);
		}

		/// <summary>
		/// Errors are always forwarded to the list manager. Only critical or blocking ones also set
		/// _hasBlockingError.
		/// </summary>
		private void OnError(DataErrorInfo error)
		{
			// Record whether a blocking error has occurred
			if (ErrorSeverity.Critical == error.Severity ||
				ScheduleUtilities.FindBlockingErrors(error) != null)
			{
				this._hasBlockingError = true;
			}
			this._listManager.RaiseError(error);
		}

		#endregion OnError

		#region OnTaskChanged

		/// <summary>
		/// The task itself maps to the storage key for the property name, while its Predecessors,
		/// Resources or allocated Tasks collection maps to the matching ProjectTaskProperty value.
		/// Changes during a repopulate come from parsing and are ignored.
		/// </summary>
		private void OnTaskChanged(ProjectTask task, object sender, String propertyName, object extraInfo)
		{
			if (this._inPopulateTree)
				return;

			Int32 prop = -1;
			if (task == sender)
			{
				StoragePropsInfo.PropInfo propInfo = ProjectTask.StorageProps.Info.Instance.GetPropInfoFromName(propertyName);
				if (propInfo != null)
					prop = propInfo._key;
			}
			else if (sender == task.Predecessors)
			{
				prop = (Int32)ProjectTaskProperty.Predecessors;
			}
			else if (sender == task.Resources)
			{
				prop = (Int32)ProjectTaskProperty.Resources;
			}
			else if (sender == task.TasksIfAllocated)
			{
				prop = (Int32)ProjectTaskProperty.Tasks;
			}

			// Deferred mode only queues the three id-list properties; any other key is dropped
			// there.
			if (prop >= 0)
				this.UpdateDataItemHelper(task, prop, deferStorageUpdate: true);
		}

		#endregion OnTaskChanged

		#region OnTasksCollectionChanged

		/// <summary>
		/// Ignored while this manager writes to the data source, since those list changes already
		/// match the tree.
		/// </summary>
		private void OnTasksCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
		{
			if (_modifyingDataSource > 0)
				return;

			bool repopulate = false;
			switch (args.Action)
			{
				case NotifyCollectionChangedAction.Add:
					{
						foreach (ProjectTask task in args.NewItems)
						{
							this.AddNewTask(task);
						}
						break;
					}
				case NotifyCollectionChangedAction.Remove:
					{
						foreach (ProjectTask task in args.OldItems)
						{
							this.RemoveTaskFromTree(task);
						}
						break;
					}
				// Replace, Move and Reset rebuild the whole tree, except a Reset while the list
				// manager suspends view list verification.
				default:
					{
						if (!(this._listManager.IsViewListVerificationSuspended && NotifyCollectionChangedAction.Reset == args.Action))
							repopulate = true;
						break;
					}
			}
			if (repopulate)
				PopulateTree();
		}

		#endregion OnTasksCollectionChanged

		#region PopulateChildTasks

		/// <summary>
		/// Replaces the task's children with the tasks its child ids resolve to, in listed order.
		/// </summary>
		private void PopulateChildTasks(ProjectTask task)
		{
			String[] childTasksIds = this.GetChildTasksIds(task);
			IEnumerable<ProjectTask> childTasks = this.GetTasksWithIds(childTasksIds);
			task.Tasks.Clear();
			ProjectUtilities.AddRange(task.Tasks, childTasks);
		}

		private void PopulateChildTasks()
		{
			foreach (ProjectTask task in _tasks)
			{
				this.PopulateChildTasks(task);
			}
		}

		#endregion PopulateChildTasks

		#region PopulatePredecessors

		private void PopulatePredecessors(ProjectTask task)
		{
			String list = task.GetStoragePropValue<String>(ProjectTask.StorageProps.PredecessorIds);
			IList<String> predecessorsList = !String.IsNullOrEmpty(list) ? _listParser.ParseList(list, true) : null;
			task.Predecessors.Clear();

			if (predecessorsList != null)
			{
				for (Int32 i = 0, predCount = predecessorsList.Count; i < predCount; i++)
				{
					// Referenced ids resolve through the task index, and entries for which Parse
					// returns null are skipped. The arguments are kept in step with
					// ToString(ProjectTaskDependency), which writes this text.
					ProjectTaskDependency pred = ProjectTaskDependency.Parse(predecessorsList[i], task, true, _culture, 480, 2400, 20, ProjectDurationFormat.Days, id => _taskIndex.GetAnyMatchingItem(id));
					if (pred != null)
					{
						task.Predecessors.Add(pred);
					}
				}
			}
		}

		private void PopulatePredecessors()
		{
			foreach (ProjectTask task in _tasks)
			{
				this.PopulatePredecessors(task);
			}
		}

		#endregion PopulatePredecessors

		#region PopulateResources

		private void PopulateResources(ProjectTask task)
		{
			String list = task.GetStoragePropValue<String>(ProjectTask.StorageProps.ResourceIds);
			IList<String> resourceList = !String.IsNullOrEmpty(list) ? _listParser.ParseList(list, true) : null;
			task.Resources.Clear();

			if (resourceList != null)
			{
				for (Int32 i = 0, resCount = resourceList.Count; i < resCount; i++)
				{
					// Entries for which Parse returns null are skipped rather than ending the
					// loop.
					ProjectTaskResource res = ProjectTaskResource.Parse(resourceList[i], _culture);
					if (res != null)
					{
						task.Resources.Add(res);
					}
				}
			}
		}

		private void PopulateResources()
		{
			foreach (ProjectTask task in _tasks)
			{
				this.PopulateResources(task);
			}
		}

		#endregion PopulateResources

		#region ProcessDataSourceIdsPropChange

		/// <summary>
		/// Rebuilds one task's collection after its id-list storage value changed from outside. It
		/// holds _inPopulateTree so the collection changes it makes are not queued back as edits.
		/// </summary>
		internal void ProcessDataSourceIdsPropChange(ProjectTask task, int prop)
		{
			//Re-entrancy guard
			if (this._inPopulateTree)
				return;

			//We're ignore the storage property changing when changing it ourselves because we'd run into an infinite cycle.
			//I.e. every time changing we'll repopulate the predecessors list and every time repopulating the predecessors list, we'll change the predecessors List in storage which will
			//cause the predecessors list to repopulate and cause the storage to change and so on.
			if (this._modifyingDataSource > 0)
				return;

			this._inPopulateTree = true;
			try
			{
				switch (prop)
				{
					case ProjectTask.StorageProps.PredecessorIds:
					{
						this.PopulatePredecessors(task);
						break;
					}
					case ProjectTask.StorageProps.ResourceIds:
					{
						this.PopulateResources(task);
						break;
					}
					case ProjectTask.StorageProps.ChildTaskIds:
					{
						// Drop the cached parse so GetChildTasksIds reads the new text.
						this._childTaskIds.Remove(task);
						this.PopulateChildTasks(task);
						break;
					}
				}
			}
			finally
			{
				this._inPopulateTree = false;
			}
		}
		#endregion ProcessDataSourceIdsPropChange

		#region RemoveTaskFromTree

		/// <summary>
		/// Only detaches the task from its parent; its own children stay attached to it.
		/// </summary>
		private void RemoveTaskFromTree(ProjectTask task)
		{
			ProjectTask parent = task.Parent;
			if (parent != null)
				parent.Tasks.Remove(task);

		}

		#endregion RemoveTaskFromTree

		#region ToString

		/// <summary>
		/// Writes a dependency using data-item ids for the referenced tasks, with the same
		/// arguments PopulatePredecessors passes to Parse.
		/// </summary>
		private String ToString(ProjectTaskDependency predecessor)
		{
			StringBuilder sb = new StringBuilder();
			predecessor.ToString(true, sb, this._culture, 480, 2400, 20, ProjectDurationFormat.Days, ii => this.GetDataItemId(ii));
			return sb.ToString();
		}

		private String ToString(ProjectTaskResource taskResource)
		{
			StringBuilder sb = new StringBuilder();
			// Resources are written by their ResourceId.
			taskResource.ToString(sb, ii => ii.ResourceId);
			return sb.ToString();
		}

		#endregion ToString

		#region UpdateDataItemHelper

		/// <summary>
		/// With deferStorageUpdate false, serializes the collection straight into its id-list
		/// storage field. With it true (the default), it records the change and asks the list
		/// manager to enqueue the task for a pending update.
		/// </summary>
		private void UpdateDataItemHelper(ProjectTask task, Int32 prop, Boolean deferStorageUpdate = true)
		{
			if (!deferStorageUpdate)
			{
				Int32 propToSet = -1;
				Object value = null;
				switch (prop)
				{
					case (Int32)ProjectTaskProperty.Predecessors:
						propToSet = ProjectTask.StorageProps.PredecessorIds;
						value = this.ConstructPredecessorsText(task);
						break;
					case (Int32)ProjectTaskProperty.Resources:
						propToSet = ProjectTask.StorageProps.ResourceIds;
						value = this.ConstructResourcesText(task);
						break;
					case (Int32)ProjectTaskProperty.Tasks:
						propToSet = ProjectTask.StorageProps.ChildTaskIds;
						value = this.ConstructTasksText(task);
						break;
				}

				// Props other than the three id lists leave propToSet at -1 and write nothing.
				if (propToSet >= 0)
				{
					ProjectTask.StorageProps.Info.Instance._storageRetriever(task).SetValue(task, propToSet, value);
				}
			}
			else
			{
				switch (prop)
				{
					case (Int32)ProjectTaskProperty.Predecessors:
					case (Int32)ProjectTaskProperty.Resources:
					case (Int32)ProjectTaskProperty.Tasks:
						{
							Change change = new Change
							{
								_task = task,
								_prop = prop
							};

							_updateList.Add(change);
							_listManager.EnqueuePendingUpdate(task);
							break;
						}
				}
			}
		}

		#endregion UpdateDataItemHelper

		#region UpdateDataSourceWithAddedAndRemovedTasks
		
		/// <summary>
		/// Reconciles the data source with the tree. Tasks in the source but no longer under the
		/// root are removed, and tasks under the root but not in the source are committed with
		/// EndEdit. When committing changes a task's id, its parent's child id list and its
		/// successors' predecessor lists are rewritten.
		/// </summary>
		private void UpdateDataSourceWithAddedAndRemovedTasks()
		{
			List<ProjectTask> tasks = new List<ProjectTask>();
			this.GetDescendantTasks(_root, tasks);
			// Reversing pre-order puts descendants before ancestors, e.g. [root, P, C] becomes [C,
			// P, root], so a child is committed before its parent.
			tasks.Reverse();

			List<ProjectTask> newTasks = tasks.Where((ii) =>
							ii != _root &&
							!this.IsTaskInItemsSource(ii)).ToList();

			ICollection<ProjectTask> currentTasksSet;

			// For up to five tasks, a linear Contains on the list is used instead of building a
			// hash set.
			if (tasks.Count <= 5)
				currentTasksSet = tasks;
			else
				currentTasksSet = new HashSet<ProjectTask>(tasks);

			//Remove tasks no longer in the list
			var removedTasks = (from ii in _taskIndex
							   where currentTasksSet.Contains(ii) == false
							   select ii).ToList();

			foreach (var task in removedTasks)
			{
				if (!this._hasBlockingError)
				{
					DataErrorInfo error;
					if (!this._listManager.Remove(task, out error))
						this.OnError(error);
				}
			}

			HashSet<ProjectTask> tasksToUpdateChildTasks = new HashSet<ProjectTask>();
			HashSet<ProjectTask> tasksToUpdateDependencies = new HashSet<ProjectTask>();

			foreach (ProjectTask task in newTasks)
			{
				if (!_hasBlockingError)
				{
					String oldId = this.GetDataItemId(task);

					// A new parent whose new child already changed id is rewritten here, before
					// its own EndEdit, and leaves the set. For example, with [C, P] both new, C's
					// id change queues P, and P's child list names C's new id when P is committed.
					if (tasksToUpdateChildTasks.Contains(task))
					{
						this.UpdateDataItemHelper(task, (Int32)ProjectTaskProperty.Tasks, deferStorageUpdate: false);
						tasksToUpdateChildTasks.Remove(task);
					}
					if (tasksToUpdateDependencies.Contains(task))
					{
						this.UpdateDataItemHelper(task, (Int32)ProjectTaskProperty.Predecessors, deferStorageUpdate: false);
						tasksToUpdateDependencies.Remove(task);
					}

					DataErrorInfo error;
					if (!this._listManager.EndEdit(task, out error))
					{
						this.OnError(error);
						// A failed commit is reported and the id comparison below is skipped for
						// this task.
						continue;
					}

					String newId = this.GetDataItemId(task);

					if (oldId != newId)
					{
						// The parent may be the root or a task already in the source. Such entries
						// are not reached later in the loop and are written afterwards.
						tasksToUpdateChildTasks.Add(task.Parent);
						if (task.HasPredecessorsOrSuccessors)
						{
							ProjectUtilities.AddRange(tasksToUpdateDependencies, task.Successors.Select(ii => ii.To));
						}
					}
				}
			}

			// Remaining entries are tasks not reached later in the loop, such as parents already
			// in the source or successors committed earlier.
			foreach (ProjectTask task in tasksToUpdateChildTasks)
			{
				this.UpdateDataItemHelper(task, (Int32)ProjectTaskProperty.Tasks, deferStorageUpdate: false);
			}
			foreach (ProjectTask task in tasksToUpdateDependencies)
			{
				this.UpdateDataItemHelper(task, (Int32)ProjectTaskProperty.Predecessors, deferStorageUpdate: false);
			}

		}

		#endregion UpdateDataSourceWithAddedAndRemovedTasks

		#endregion Private Members

		#region Internal Members
		
		#region CommitPendingUpdates

		/// <summary>
		/// Commits every queued change for all tasks, not only those of the given task.
		/// </summary>
		internal void CommitPendingUpdates(ProjectTask task)
		{
			this.CommitAllPendingUpdates();
		}

		#endregion CommitPendingUpdates

		#region Dispose

		/// <summary>
		/// With clearTree, empties the root's children and predecessors before stopping list
		/// notifications.
		/// </summary>
		internal void Dispose(Boolean clearTree)
		{
			if (clearTree)
			{
				this._root.Tasks.Clear();
				this._root.Predecessors.Clear();
			}

			this.HookUnhook(false);
		}

		#endregion Dispose

		#region PopulateTree

		/// <summary>
		/// Rebuilds the whole tree inside BeginLoadData/EndLoadData. Resources and child links are
		/// parsed first, then the root is chosen and assigned to the project, and predecessors are
		/// parsed last. Returns at once if a repopulate is already running.
		/// </summary>
		internal void PopulateTree()
		{
			if (this._inPopulateTree)
				return;

			this._project.BeginLoadData();
			this._inPopulateTree = true;
			try
			{
				this.ClearTasks(this._root);

				if (!this._isRootFromDataSource && this._root != null)
				{
					// Only a synthesized root carries this manager as a listener, so only that
					// root is detached.
					this._root.RemoveListener(this);
				}

				this._root = new ProjectTask();
				this._isRootFromDataSource = false;
				// Clearing the cache forces every task's child ids to be reparsed from current
				// storage.
				this._childTaskIds.Clear();

				this.PopulateResources();
				this.PopulateChildTasks();

				IEnumerable<ProjectTask> roots = this.GetRootTasks();

				//We should not be attempt to update the root task of the project in the storage if there are errors
				//accessing the underlying data.
				if (!this._hasBlockingError)
				{
					if (!String.IsNullOrEmpty(this._projectRootId))
					{
						this._root = roots.First();
						this._isRootFromDataSource = true;
					}
					else
					{
						// Enumerating roots here evaluates the deferred filter from GetRootTasks
						// against the freshly filled cache.
						ProjectUtilities.AddRange(this._root.Tasks, roots);
					}
				}
				// If a blocking error prevented choosing a root, the project still gets the new
				// empty synthesized root.
				if (this._project.RootTask != this._root)
					this._project.RootTask = this._root;

				this.PopulatePredecessors();

				if (!this._isRootFromDataSource)
				{
					// Attached only after population, so edits made from here on are queued
					// through OnTaskChanged.
					this._root.AddListener(this, true);
				}
			}
			finally
			{
				this._inPopulateTree = false;
				this._project.EndLoadData();
			}

		}
		#endregion PopulateTree

		#endregion Internal Members
		#endregion Methods

		#region ITypedPropertyChangeListener<object,string> Members

		/// <summary>
		/// Changes to the task list itself go to OnTasksCollectionChanged. A task, or one of its
		/// child, resource or dependency collections, is traced back to its owning task for
		/// OnTaskChanged.
		/// </summary>
		void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object sender, string property, object extraInfo)
		{
			ProjectTask task = null;
			if (sender == _tasks)
			{
				NotifyCollectionChangedEventArgs args = extraInfo as NotifyCollectionChangedEventArgs;
				if (args != null)
					this.OnTasksCollectionChanged(sender, args);
			}
			else if (sender is ProjectTask)
			{
				task = (ProjectTask)sender;
			}
			else if (sender is ChildProjectTaskCollection)
			{
				task = ((ChildProjectTaskCollection)sender)._parent;
			}
			else if (sender is ProjectTaskResourceCollection)
			{
				task = ((ProjectTaskResourceCollection)sender)._parent;
			}
			else if (sender is ProjectTaskDependencyCollection)
			{
				task = ((ProjectTaskDependencyCollection)sender)._parent;
			}

			if (task != null)
				this.OnTaskChanged(task, sender, property, extraInfo);
		}

		#endregion ITypedPropertyChangeListener<object,string> Members

	}
}
