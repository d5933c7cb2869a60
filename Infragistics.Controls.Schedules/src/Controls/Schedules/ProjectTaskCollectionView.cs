/*
 * Presents a project's task tree as a flat, optionally sorted list that UI controls bind to
 * through the standard list, collection-view and editable-view interfaces. Until the first refresh
 * the view reads the source flat task collection directly; after that RefreshImpl rebuilds a
 * private list by walking expanded tasks from the project root with ViewHelper, using a comparer
 * built from the sort descriptions and the column definitions, then restores the current item and
 * raises Count, Item[] and Reset notifications. Sort descriptions and the bound view's
 * SortedColumns are copied in both directions, and two flags stop each direction from re-entering
 * the other. One property-change listener routes changes from the source, the view, the view
 * settings and task expansion; they either refresh at once or, while DeferRefresh scopes are open,
 * set a pending flag that is handled when the last scope ends. Inserting, adding and setting items
 * throw, while removal deletes the task itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using Infragistics;
using Infragistics.Collections;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// Implements a collection view over a collection of tasks as well as necessary support for dsiplaying a UI.
	/// </summary>
	internal class ProjectTaskCollectionView : ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>, IEnumerable<IProjectTask>, ICollection, IList,
		ICollection<IProjectTask>, IList<IProjectTask>, INotifyPropertyChanged, INotifyCollectionChanged, ICollectionView, IEditableCollectionView
    {
		#region InternalFlags Enum

		/// <summary>
		/// Bit flags packed into _flags and accessed only through GetFlag and SetFlag; each value
		/// is a distinct power of two, so several can be set at the same time.
		/// </summary>
		[Flags]
		private enum InternalFlags
		{
			RefreshPending				= 1 << 0,
			UseSourceCollection			= 1 << 1,
			IsCurrentBeforeFirst		= 1 << 2,
			IsCurrentAfterLast			= 1 << 3,
			IsRefreshing				= 1 << 4,
			HasListeners				= 1 << 5,
			/// <summary>
			/// This flag and the next are re-entrancy guards: each sync direction sets its own flag
			/// so that the method for the opposite direction returns early instead of echoing the
			/// change back.
			/// </summary>
			InitializingFromViewSortedColumns	= 1 << 6,
			InitializingFromSortDescriptions	= 1 << 7,
			/// <summary>
			/// While set, reading FlatTasks or running ProcessAsyncRefresh performs a synchronous
			/// refresh first; RefreshImpl clears it.
			/// </summary>
			IsAsyncRefreshPending		= 1 << 8,
		}

		#endregion // InternalFlags Enum

		#region ProjectTaskComparer Class

		/// <summary>
		/// Multi-key comparer: entries are tried in list order and the first nonzero result wins,
		/// so a later key only breaks ties left by earlier keys.
		/// </summary>
		private class ProjectTaskComparer : IComparer<IProjectTask>
		{
			/// <summary>
			/// Each entry pairs an ascending flag with a column comparison; when the flag is false
			/// the comparison is called with its arguments swapped, which reverses the order.
			/// </summary>
			private List<Tuple<bool, Func<IProjectTask, IProjectTask, int>>> _comparers;

			#region Constructor

			internal ProjectTaskComparer()
			{
				_comparers = new List<Tuple<bool, Func<IProjectTask, IProjectTask, int>>>();
			}

			#endregion //Constructor

			#region Properties

			public List<Tuple<bool, Func<IProjectTask, IProjectTask, int>>> Comparers
			{
				get
				{
					return _comparers;
				}
			}

			#endregion Properties

			#region Methods

			int IComparer<IProjectTask>.Compare(IProjectTask x, IProjectTask y)
			{
				// Identical references return 0 before any column comparison runs, and a null task
				// sorts before any non-null task.
				if (x == y)
					return 0;
				else if (x == null)
					return -1;
				else if (y == null)
					return 1;

				int result = 0;

				// With keys (first ascending, second descending) and a first comparison returning
				// 0, the second is called as Item2(y, x); if Item2(x, y) would be -1, the result
				// is 1, so x sorts after y.
				for (int ii = 0, count = _comparers.Count; result == 0 && ii < count; ii++)
				{
					Tuple<bool, Func<IProjectTask, IProjectTask, int>> comparer = _comparers[ii];

					if (comparer.Item1 == true)
						result = comparer.Item2(x, y);
					else
						result = comparer.Item2(y, x);
				}

				return result;
			}

			#endregion Methods
		}

		#endregion //ProjectTaskComparer Class

		#region DeferHelper Class

		/// <summary>
		/// Token returned by DeferRefresh. Disposing it calls EndDefer once, because the reference
		/// is cleared before the call, so a second Dispose does nothing.
		/// </summary>
		private class DeferHelper : IDisposable
		{
			private ProjectTaskCollectionView _cv;

			internal DeferHelper(ProjectTaskCollectionView cv)
			{
				Debug.Assert(cv != null);
				_cv = cv;
			}

			public void Dispose()
			{
				if (_cv != null)
				{
					ProjectTaskCollectionView cv = _cv;
					_cv = null;
					cv.EndDefer();
				}

				GC.SuppressFinalize(this);
			}
		}

		#endregion // DeferHelper Class

		#region ViewHelper Class

		/// <summary>
		/// Rebuilds the flat list in place with little churn: it walks the visible tree in display
		/// order and compares each task with the entry already at _nextIndex, advancing on a match
		/// and otherwise truncating the remainder and appending, so _hasChanged is set only when
		/// the sequence actually differs.
		/// </summary>
		private class ViewHelper
		{
			#region Member Variables

			/// <summary>
			/// Pool of emptied scratch lists reused for sorting sibling groups, so recursion
			/// allocates at most one list per depth instead of one per parent.
			/// </summary>
			private List<List<IProjectTask>> _availableLists;
			private IComparer<IProjectTask> _comparer;
			private List<IProjectTask> _actualList;
			private bool _maintainSortHierarchy;
			private bool _includeSummaries;
			/// <summary>
			/// Position in _actualList of the next old entry expected to match; -1 means every
			/// further task is appended.
			/// </summary>
			private int _nextIndex;
			private bool _hasChanged;

			#endregion // Member Variables

			#region Constructor

			private ViewHelper(List<IProjectTask> list, IComparer<IProjectTask> sortComparer, bool maintainSortHierarchy, bool includeSummaries)
			{
				// Per-level sorting only applies when a comparer exists; without one, children
				// keep their source order.
				_maintainSortHierarchy = maintainSortHierarchy && sortComparer != null;
				_includeSummaries = includeSummaries;
				_comparer = sortComparer;
				_actualList = list;
				_availableLists = new List<List<IProjectTask>>();
				// An empty starting list begins directly in append mode.
				_nextIndex = (list.Count > 0 ? 0 : -1);
			}

			#endregion // Constructor

			#region Methods

			#region CreateList (static)

			/// <summary>
			/// Returns whether the list contents changed. For a flat sort (comparer present,
			/// hierarchy not kept) tasks are gathered into a fresh list, sorted as a whole and
			/// copied back; otherwise the helper edits the caller's list in place.
			/// </summary>
			public static bool CreateList(List<IProjectTask> list, IProjectTask rootTask, bool includeProjectTask, IComparer<IProjectTask> sortComparer, bool maintainSortHierarchy, bool includeSummaries)
			{
				List<IProjectTask> tempList;
				if (maintainSortHierarchy == false && sortComparer != null)
				{
					tempList = new List<IProjectTask>();
				}
				else
				{
					tempList = list;
				}

				ViewHelper helper = new ViewHelper(tempList, sortComparer, maintainSortHierarchy, includeSummaries);

				// The root task is emitted only when the source includes it and summaries are
				// shown, but its children are walked in every case.
				if (includeProjectTask && includeSummaries)
					helper.AddChild(rootTask);

				helper.AddChildren(rootTask);
				// Drops old entries past the last matched position, as happens when the tree
				// became shorter.
				helper.RemoveRemaining();

				if (tempList != list)
				{
					if (tempList.Count > 0)
						CoreUtilities.SortMergeGeneric(tempList, sortComparer);

					// In the flat-sort path the helper's own tracking refers to the scratch list,
					// so the result is recomputed by comparing the old and new sequences element
					// by element.
					helper._hasChanged = !CoreUtilities.AreEqual<IProjectTask>(list, tempList, null);
					list.Clear();
					list.AddRange(tempList);
				}

				return helper._hasChanged;
			}

			#endregion // CreateList

			#region AddChild

			/// <summary>
			/// Example: old list [A, B, C] and a walk of A then C. A matches index 0 and _nextIndex
			/// becomes 1; C does not match B, so B and C are removed and C is appended, giving [A,
			/// C] with _hasChanged true.
			/// </summary>
			private void AddChild(IProjectTask task)
			{
				int nextIndex = _nextIndex;

				if (nextIndex >= 0)
				{
					if (_actualList[nextIndex] == task)
					{
						++_nextIndex;

						// After the last old entry has matched, later tasks are appended.
						if (_nextIndex == _actualList.Count)
						{
							_nextIndex = -1;
						}

						return;
					}

					// On the first mismatch everything from this position on is discarded; the
					// task is not looked for further down the list.
					RemoveRemaining();
				}

				_hasChanged = true;
				_actualList.Add(task);
			}

			#endregion // AddChild

			#region AddChildren

			/// <summary>
			/// Depth-first pre-order walk: each child is emitted before its subtree, and a
			/// collapsed task returns here, so its descendants never appear. Hidden summary tasks
			/// are skipped themselves but their children are still walked.
			/// </summary>
			private void AddChildren(IProjectTask parent)
			{
				if (parent.IsExpanded == false)
					return;

				IEnumerable<IProjectTask> childTasks = parent.Tasks;

				if (childTasks != null && CoreUtilities.HasItems(childTasks))
				{
					// With hierarchy-preserving sort each sibling group is sorted on its own, so
					// children stay directly under their parent.
					if (_maintainSortHierarchy == true && _comparer != null)
					{
						List<IProjectTask> sorted;
						if (_availableLists.Count > 0)
						{
							int lastIndex = _availableLists.Count - 1;
							sorted = _availableLists[lastIndex];
							_availableLists.RemoveAt(lastIndex);
						}
						else
						{
							sorted = new List<IProjectTask>();
						}

						// Children are copied into the scratch list so that sorting never reorders
						// the parent's own task collection.
						sorted.AddRange(childTasks);
						CoreUtilities.SortMergeGeneric(sorted, _comparer);

						foreach (var child in sorted)
						{
							if (_includeSummaries == true || child.IsSummary == false)
								AddChild(child);

							AddChildren(child);
						}

						// The list goes back to the pool only after its loop finishes, so nested
						// calls inside the loop take different lists.
						sorted.Clear();
						_availableLists.Add(sorted);
					}
					else
					{
						foreach (var child in childTasks)
						{
							if (_includeSummaries == true || child.IsSummary == false)
								AddChild(child);

							AddChildren(child);
						}
					}
				}
			}

			#endregion // AddChildren

			#region RemoveRemaining

			private void RemoveRemaining()
			{
				int nextIndex = _nextIndex;

				if (nextIndex >= 0)
				{
					_nextIndex = -1;
					_actualList.RemoveRange(nextIndex, _actualList.Count - nextIndex);
					_hasChanged = true;
				}
			}

			#endregion // RemoveRemaining

			#endregion // Methods
		}

		#endregion // ViewHelper Class

        #region Member Variables

		/// <summary>
		/// Typed listeners managed by ListenerList; NotifyListeners passes them every property and
		/// collection change raised here.
		/// </summary>
		private object _listeners;
		/// <summary>
		/// The project's flat task collection, watched through _projectListener and also exposed as
		/// SourceCollection and SyncRoot.
		/// </summary>
		private FlatProjectTaskCollection _tasksSource;
		/// <summary>
		/// Number of open DeferRefresh scopes; while nonzero, refresh requests only set
		/// RefreshPending.
		/// </summary>
		private int _deferCount;
		private InternalFlags _flags;
		/// <summary>
		/// Task between EditItem and CommitEdit or CancelEdit; while non-null, RemoveAt, public
		/// DeferRefresh, Refresh and sort changes throw.
		/// </summary>
		private IProjectTask _currentEditItem;
		private CultureInfo _culture;
		/// <summary>
		/// Either _tasksSource itself (UseSourceCollection) or a private List that RefreshImpl
		/// casts and rebuilds.
		/// </summary>
		private IList<IProjectTask> _flatTasks;
		private SortDescriptionCollection _sortDescriptions;
		/// <summary>
		/// -1 means before the first item and Count means after the last.
		/// </summary>
		private int _currentItemIndex;
		private IProjectTask _currentItem;
		/// <summary>
		/// Columns by key, used to turn sort descriptions into comparisons.
		/// </summary>
		private IKeyedList<ProjectColumnDefinition, string> _columns;
		private ProjectView _view;
		private Project _project;
		/// <summary>
		/// One listener shared by the source collection, view, view settings and default settings;
		/// OnProjectPropertyChanged tells them apart by the sender.
		/// </summary>
		private PropertyChangeListener<ProjectTaskCollectionView> _projectListener;
		/// <summary>
		/// Wraps ProcessAsyncRefresh; RefreshImpl cancels any pending run of it.
		/// </summary>
		private DeferredOperation _asyncRefreshOperation;
		private ProjectViewSettings _defaultViewSettings;

		#region Cached Values

		/// <summary>
		/// Lazily built task-to-position map, nulled whenever the list may change and rebuilt by
		/// the next IndexOf.
		/// </summary>
		private IDictionary<IProjectTask, int> _indexes;
		/// <summary>
		/// Both settings start true until VerifyViewSettings resolves them from the view.
		/// </summary>
		private bool _sortMaintainsHierarchy = true;
		private bool _areSummaryTasksVisible = true;

		#endregion // Cached Values

		#region Events

		/// <summary>
		/// Backing delegates for the events; every add or remove recomputes HasListeners.
		/// </summary>
		private PropertyChangedEventHandler _propertyChangedHandler;
		private NotifyCollectionChangedEventHandler _collectionChangedHandler;
		private EventHandler _currentChangedHandler;
		private CurrentChangingEventHandler _currentChangingHandler;

		#endregion // Events

        #endregion //Member Variables

		#region Constructor

		internal ProjectTaskCollectionView(Project project)
		{
			CoreUtilities.ValidateNotNull(project, "project");
			// The flags start cleared, so setting UseSourceCollection later in this constructor
			// makes _flatTasks the source collection itself.
			_asyncRefreshOperation = new DeferredOperation(this.ProcessAsyncRefresh);

			_project = project;
			_columns = _project.AllTaskColumns;
			_projectListener = new PropertyChangeListener<ProjectTaskCollectionView>(this, OnProjectPropertyChanged, true);

			ScheduleUtilities.ManageListenerHelper(ref _tasksSource, project.TaskCollectionViewManager.FlatTasks, _projectListener, true);
			_sortDescriptions = new SortDescriptionCollection();
			((INotifyCollectionChanged)_sortDescriptions).CollectionChanged += OnSortDescriptionsChanged;

			UseSourceCollection = true;

			// Count 5 gives Math.Min(4, 0) = 0, the first item; Count 0 gives -1, so an empty
			// source starts with no current item.
			_currentItemIndex = Math.Min((_tasksSource.Count - 1), 0);
			_currentItem = (_currentItemIndex < 0 ? null : _tasksSource[_currentItemIndex]);

			// Both before-first and after-last are true only when the source is empty.
			this.SetFlag(InternalFlags.IsCurrentBeforeFirst, _currentItemIndex < 0);
			this.SetFlag(InternalFlags.IsCurrentAfterLast, _currentItemIndex < 0);
		}

		#endregion //Constructor

        #region Properties

		internal bool AreSummaryTasksVisible
		{
			get
			{
				return _areSummaryTasksVisible;
			}
			private set
			{
				if (value != _areSummaryTasksVisible)
				{
					_areSummaryTasksVisible = value;
					this.OnPropertyChanged("AreSummaryTasksVisible");
					// Changes rebuild the list, or mark it pending inside a defer scope.
					this.DirtyCollectionView();
				}
			}
		}

		internal ProjectViewSettings DefaultViewSettings
		{
			get
			{
				return _defaultViewSettings;
			}
			set
			{
				if (value != _defaultViewSettings)
				{
					// Moves the listener to the new settings object so its changes also trigger
					// VerifyViewSettings.
					PropertyChangeListenerList.ManageListenerHelper<ProjectViewSettings>(ref _defaultViewSettings, value, _projectListener, true);
					this.VerifyViewSettings();
				}
			}
		}

		internal Project Project
		{
			get
			{
				return _project;
			}
		}

		internal bool SortMaintainsHierarchy
		{
			get
			{
				return _sortMaintainsHierarchy;
			}
			private set
			{
				if (value != _sortMaintainsHierarchy)
				{
					_sortMaintainsHierarchy = value;
					this.OnPropertyChanged("SortMaintainsHierarchy");

					// The hierarchy choice only affects order when sorting, so without sort
					// descriptions no rebuild is needed.
					if (_sortDescriptions.Count > 0)
					{
						this.DirtyCollectionView();
					}
				}
			}
		}

		internal ProjectView View
		{
			get
			{
				return _view;
			}
			set
			{
				if (value != _view)
				{
					// The listener follows the new view so its Settings and SortedColumns changes
					// reach OnProjectPropertyChanged.
					ScheduleUtilities.ManageListenerHelper(ref _view, value, _projectListener, true);

					// The internal scope collects the refreshes requested by the settings update
					// and the sort copy into at most one refresh when it closes.
					using (this.DeferRefresh(true))
					{
						this.VerifyViewSettings();
						this.InitializeFromViewSortedColumns();
					}
				}
			}
		}

		private IList<IProjectTask> FlatTasks
		{
			get
			{
				// A pending async refresh is run synchronously before the list is read.
				if (this.GetFlag(InternalFlags.IsAsyncRefreshPending))
					this.Refresh(false);

				return _flatTasks;
			}
		}

		private bool HasListeners
		{
			get
			{
				return this.GetFlag(InternalFlags.HasListeners);
			}
			set
			{
				this.SetFlag(InternalFlags.HasListeners, value);
			}
		}

		private bool IsCurrentInView
		{
			get
			{
                return (_currentItemIndex >= 0 && _currentItemIndex < this.FlatTasks.Count);
			}
		}

		private bool IsRefreshDeferred
		{
			get
			{
				Debug.Assert(_deferCount >= 0);
				return _deferCount > 0;
			}
		}

		private bool UseSourceCollection
		{
			get
			{
				return this.GetFlag(InternalFlags.UseSourceCollection);
			}
			set
			{
				if (value != this.UseSourceCollection)
				{
					this.SetFlag(InternalFlags.UseSourceCollection, value);
					// Turning the flag off gives a new empty list, which RefreshImpl fills.
					_flatTasks = value ? _tasksSource : new List<IProjectTask>();
				}
			}
		}

		#endregion //Properties

        #region Methods

		internal void AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
		{
			_listeners = ListenerList.Add(_listeners, listener, useWeakReference);
		}

		internal void RemoveListener(ITypedPropertyChangeListener<object, string> listener)
		{
			_listeners = ListenerList.Remove(_listeners, listener);
		}

		/// <summary>
		/// Keeps _currentItemIndex on the same item when an item is inserted at a lower index; an
		/// insert at the current index leaves it unchanged.
		/// </summary>
		private void AdjustCurrentForAdd(int index)
		{
			if (index < _currentItemIndex)
				++_currentItemIndex;
		}

		private void AdjustCurrentForRemove(int index)
		{
			if (index < _currentItemIndex)
				--_currentItemIndex;
		}

		/// <summary>
		/// Null passes through as null; any other non-task value throws ArgumentException.
		/// </summary>
		private IProjectTask AsTask(object value)
		{
            IProjectTask task = value as IProjectTask;

			if (value != null && task == null)
				throw new ArgumentException();

			return task;
		}

		private IDictionary<IProjectTask, int> BuildLinkedTaskIndexes()
		{
			Dictionary<IProjectTask, int> indexByTask = new Dictionary<IProjectTask, int>();
			int index = 0;

			foreach (IProjectTask task in this.FlatTasks)
			{
                // The indexer assignment means a task listed twice maps to its last position.
                indexByTask[task] = index++;
			}

			return indexByTask;
		}

		private void CancelEdit(bool requireIEditableObject)
		{
			if (_currentEditItem != null)
			{
				IEditableObject edit = _currentEditItem as IEditableObject;
				// The edit item is cleared and its property changes raised before the item's own
				// CancelEdit runs.
				this.SetEditItem(null);

				if (edit != null)
				{
					edit.CancelEdit();
				}
				else
				{
					// Internal callers pass false, so items that are not IEditableObject are
					// simply released.
					if (requireIEditableObject)
						throw new InvalidOperationException(Project.GetString("LE_CancelEditNotSupported"));
				}
			}
		}

		private void DirtyCollectionView()
		{
			// The index cache is dropped at once even when the rebuild itself is deferred.
			_indexes = null;

			if (this.IsRefreshDeferred)
			{
				this.SetFlag(InternalFlags.RefreshPending, true);
			}
			else
			{
				this.Refresh(true);
			}
		}

		private void EndDefer()
		{
			--_deferCount;

			// Only the closing of the outermost scope refreshes, and only if something asked for a
			// refresh meanwhile.
			if (_deferCount == 0 && this.GetFlag(InternalFlags.RefreshPending))
			{
				this.Refresh(true);
			}
		}

		private bool GetFlag(InternalFlags flag)
		{
			return (_flags & flag) != 0;
		}

		private bool GetHasListeners()
		{
			return _propertyChangedHandler != null ||
				_collectionChangedHandler != null ||
				_currentChangedHandler != null ||
				_currentChangingHandler != null;
		}

		/// <summary>
		/// Copies _sortDescriptions into the view's SortedColumns; does nothing without a view or
		/// while the reverse copy is running.
		/// </summary>
		private void InitializeFromSortDescriptions()
		{
			if (_view == null)
				return;

			if (this.GetFlag(InternalFlags.InitializingFromViewSortedColumns))
				return;

			// Save off the setting and restore it in the finally block below.
			bool oldvalueOfWasFromSortDescriptions = this.GetFlag(InternalFlags.InitializingFromSortDescriptions);

			ProjectColumnSortDescriptionCollection sortedColumns = _view.SortedColumns;
			// BeginUpdate and EndUpdate batch the Clear and the Adds into one update of the view's
			// collection.
			sortedColumns.BeginUpdate();
			try
			{
				this.SetFlag(InternalFlags.InitializingFromSortDescriptions, true);

				sortedColumns.Clear();

				foreach (SortDescription sort in _sortDescriptions)
				{
					sortedColumns.Add(new ProjectColumnSortDescription
					{ 
						ColumnKey = sort.PropertyName, 
						Direction = sort.Direction
					});
				}
			}
			finally
			{
				sortedColumns.EndUpdate();

				this.SetFlag(InternalFlags.InitializingFromSortDescriptions, oldvalueOfWasFromSortDescriptions);
			}
			
		}


		/// <summary>
		/// Copies the view's SortedColumns into _sortDescriptions. Each Clear and Add raises
		/// OnSortDescriptionsChanged, which requests a refresh; the defer scope turns these into
		/// one refresh on exit, and the flag makes InitializeFromSortDescriptions return early from
		/// those events.
		/// </summary>
		private void InitializeFromViewSortedColumns()
		{
			ProjectView view = _view;

			if (view == null)
				return;

			if (this.GetFlag(InternalFlags.InitializingFromSortDescriptions))
				return;

			using (this.DeferRefresh(true))
			{
				bool wasFromViewSortedColumns = this.GetFlag(InternalFlags.InitializingFromViewSortedColumns);
				this.SetFlag(InternalFlags.InitializingFromViewSortedColumns, true);

				try 
				{
					_sortDescriptions.Clear();

					foreach (ProjectColumnSortDescription desc in view.SortedColumns)
					{
						_sortDescriptions.Add(new SortDescription(desc.ColumnKey, desc.Direction));
					}
				}
				finally
				{
					this.SetFlag(InternalFlags.InitializingFromViewSortedColumns, wasFromViewSortedColumns);
				}

				ProjectUtilities.DebugColumnKeys(view.SortedColumns, _project.AllTaskColumns, c => c.ColumnKey, "SortedColumns", "ProjectView", view.Key);
			}
		}

		internal void NotifyListeners(object sender, string property, object extraInfo)
		{
			this.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		internal virtual void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			if (_listeners != null)
			{
				ListenerList.RaisePropertyChanged(_listeners, sender, property, extraInfo);
			}
		}

		private void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			NotifyCollectionChangedEventHandler handler = _collectionChangedHandler;

			if (handler != null)
			{
				handler(this, e);
			}

			// Typed listeners get the action name as the property and the event args as extra
			// info.
			this.NotifyListeners(this, e.Action.ToString(), e);
		}

		private void OnCurrentChanged()
		{
			EventHandler handler = _currentChangedHandler;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// The non-cancelable form, used by RefreshImpl, resets _currentItemIndex to -1 before
		/// raising; with no handler the change is allowed.
		/// </summary>
		private bool OnCurrentChanging(bool isCancelable = true)
		{
			if (!isCancelable)
			{
				_currentItemIndex = -1;
			}

			CurrentChangingEventHandler handler = _currentChangingHandler;

			if (handler == null)
				return true;

			CurrentChangingEventArgs e = new CurrentChangingEventArgs(isCancelable);
			handler(this, e);
			return e.Cancel == false;
		}

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = _propertyChangedHandler;

			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}

			this.NotifyListeners(this, propertyName, null);
		}

		private void OnSortDescriptionsChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Changing the sort while an item is being edited throws from this handler.
			this.ThrowIfEditing("SortDescriptions");

			this.NotifyListeners(this, "SortDescriptions", e);

			this.InitializeFromSortDescriptions();
			this.DirtyCollectionView();
		}

		/// <summary>
		/// Routes a change by its sender: the source collection, the view, any view settings, the
		/// view's sort column collection, or a task whose expansion changed.
		/// </summary>
		private static void OnProjectPropertyChanged(ProjectTaskCollectionView owner, object dataItem, string propertyName, object extraInfo)
		{
			if (dataItem == owner._tasksSource)
			{
				owner.OnTasksSourcePropertyChanged(dataItem, propertyName, extraInfo);
			}
			else
			if (dataItem == owner._view)
			{
				// An empty property name from the view is treated as a change of everything, so
				// both settings and sort columns are re-read.
				if (string.IsNullOrEmpty(propertyName))
				{
					owner.VerifyViewSettings();
					owner.InitializeFromViewSortedColumns();
				}
				else
				{
					switch (propertyName)
					{
						case "Settings":
							owner.VerifyViewSettings();
							break;
						case "SortedColumns":
							owner.InitializeFromViewSortedColumns();
							break;
					}
				}
			}
			else
			if (dataItem is ProjectViewSettings)
			{
				owner.VerifyViewSettings();
			}
			else
			if (dataItem is ProjectColumnSortDescriptionCollection &&
				owner._view != null &&
				owner._view.SortedColumns == dataItem)
			{
				owner.InitializeFromViewSortedColumns();
			}
			else
			if (dataItem is ProjectTask && propertyName == "IsExpanded")
			{
				// Expanding or collapsing a task changes which descendants are walked, so the list
				// is rebuilt.
				owner.DirtyCollectionView();
			}
		}

		private void OnTaskSourceCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// In source mode the list is the source itself, so the source's args are forwarded
			// unchanged with their indices still valid.
			if (this.UseSourceCollection)
			{
				_indexes = null;

				if (this.IsRefreshDeferred)
				{
					this.SetFlag(InternalFlags.RefreshPending, true);
				}
				else
				{
					this.OnCollectionChanged(e);
				}

				return;
			}

			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					break;
				case NotifyCollectionChangedAction.Remove:
					// Removing or replacing the task being edited ends the edit without requiring
					// IEditableObject.
					if (_currentEditItem == e.OldItems[0])
						this.CancelEdit(false);
					break;
				case NotifyCollectionChangedAction.Replace:
					if (_currentEditItem == e.OldItems[0])
						this.CancelEdit(false);
					break;
				case NotifyCollectionChangedAction.Move:
					break;
				case NotifyCollectionChangedAction.Reset:
					if (this.IsEditingItem)
						this.CancelEdit(false);
					break;
			}

			this.DirtyCollectionView();
		}

		private void OnTasksSourcePropertyChanged(object dataItem, string propertyName, object extraInfo)
		{
			// Collection changes of the source arrive as property notifications carrying the
			// collection-change args as extra info.
			NotifyCollectionChangedEventArgs e = extraInfo as NotifyCollectionChangedEventArgs;

			if (e != null)
			{
				this.OnTaskSourceCollectionChanged(e);
			}
			else
			{
				switch (propertyName)
				{
					case "Count":
					case "Item[]":
                        // Count and Item[] are only forwarded in source mode; afterwards
                        // RefreshImpl raises them itself.
                        if (this.UseSourceCollection)
                        {
                            if (this.IsRefreshDeferred)
                            {
                                this.SetFlag(InternalFlags.RefreshPending, true);
                            }
                            else
                            {
                                this.OnPropertyChanged(propertyName);
                            }
                        }
						break;
					case "IncludeRootTask":
						this.DirtyCollectionView();
						break;
				}
			}
		}

		private void ProcessAsyncRefresh()
		{
			if (this.GetFlag(InternalFlags.IsAsyncRefreshPending))
				this.Refresh(false);
		}

		private void RaiseCurrentPropertyChanges(bool wasBefore, bool wasAfter, IProjectTask oldItem, int oldPosition)
		{
			if (wasBefore != this.GetFlag(InternalFlags.IsCurrentBeforeFirst))
			{
				this.OnPropertyChanged("IsCurrentBeforeFirst");
			}

			if (wasAfter != this.GetFlag(InternalFlags.IsCurrentAfterLast))
			{
				this.OnPropertyChanged("IsCurrentAfterLast");
			}

			if (oldItem != _currentItem)
			{
				this.OnPropertyChanged("CurrentItem");
			}

			if (oldPosition != _currentItemIndex)
			{
				this.OnPropertyChanged("CurrentPosition");
			}
		}

		/// <summary>
		/// Rebuilds synchronously through RefreshImpl.
		/// </summary>
		private void Refresh(bool allowAsync)
		{
			this.RefreshImpl();
		}

		#region RefreshImpl

		private void RefreshImpl()
		{
			// Brings the source flat list up to date before the tree is walked.
			_project.TaskCollectionViewManager.FlatTasks.VerifyListInternal();

			this.SetFlag(InternalFlags.IsAsyncRefreshPending, false);
			_asyncRefreshOperation.CancelPendingOperation();

			IProjectTask oldItem = _currentItem;
			int oldPosition = _currentItemIndex;
			bool wasBefore = this.GetFlag(InternalFlags.IsCurrentBeforeFirst);
			bool wasAfter = this.GetFlag(InternalFlags.IsCurrentAfterLast);
			bool hasChanged = true;

			try
			{
				this.SetFlag(InternalFlags.IsRefreshing, true);

				// Raise the current property changing event before we rebuild the list
				this.OnCurrentChanging(false);
				this.SetFlag(InternalFlags.RefreshPending, false);
				// The first refresh switches from the shared source to the private list that the
				// cast below relies on.
				this.UseSourceCollection = false;

				// Reset the flat task collection
				List<IProjectTask> theList = (List<IProjectTask>)_flatTasks;

				IComparer<IProjectTask> theSort = null;
				ProjectTask theRoot;
				if (_sortDescriptions.Count > 0)
				{
					ProjectTaskComparer comparerList = new ProjectTaskComparer();
					foreach (SortDescription desc in _sortDescriptions)
					{
						ProjectColumnDefinition col;

						// Sort keys whose column is unknown or marked not sortable are skipped; if
						// all are skipped the comparer has no entries, so every pair compares as 0
						// and the original order is kept.
						if (_columns.TryGetItem(desc.PropertyName, out col))
						{
							if (col.IsSortable != false)
							{
								bool forward = desc.Direction == ListSortDirection.Ascending;
								Func<IProjectTask, IProjectTask, int> sortFunc = col.TaskSortComparison;
								comparerList.Comparers.Add(Tuple.Create(forward, sortFunc));
							}
						}
					}

					theSort = comparerList;
				}

				// Calculate the flat list of tasks in the view
				theRoot = _project.RootTask;
				_indexes = null;

				hasChanged = ViewHelper.CreateList(theList, theRoot, _tasksSource.IncludeRootTask, theSort, _sortMaintainsHierarchy, _areSummaryTasksVisible);

				// Now raise the current property changed event after we've rebuilt the list
				if (wasBefore || this.Count == 0)
				{
					this.SetCurrent(null, -1, false, false);
				}
				else if (wasAfter)
				{
					// A position after the last item moves to the new Count.
					this.SetCurrent(null, this.Count, false, false);
				}
				else
				{
					int index;
					IProjectTask task = oldItem;

					// Only when the list follows the tree and shows summaries is the old item
					// replaced by the task ProjectUtilities.GetUncollapsedTask returns for it in
					// this view.
					if ((_sortMaintainsHierarchy == true || theSort == null) &&
						(_areSummaryTasksVisible == true))
					{
						IProjectTask uncollapsedTask = ProjectUtilities.GetUncollapsedTask(task, _view);

						if (uncollapsedTask != null && uncollapsedTask != task)
							task = uncollapsedTask;
					}

					index = _flatTasks.IndexOf(task);

					// When the item is gone the old position is clamped: old position 7 in a list
					// now holding 5 tasks makes index 4 current, and an empty list gives -1.
					if (index < 0)
					{
						index = Math.Min(oldPosition, (theList.Count - 1));

						if (index >= 0)
						{
							index = Math.Min(oldPosition, theList.Count - 1);
							this.SetCurrent(theList[index], index, false, false);
						}
						else
						{
							this.SetCurrent(null, -1, false, false);
						}
					}
					else
					{
						this.SetCurrent(task, index, false, false);
					}
				}
			}
			finally
			{
				this.SetFlag(InternalFlags.IsRefreshing, false);
			}

			// Count, Item[] and Reset are raised only when the contents changed, after
			// IsRefreshing is cleared, but the current-item events below are raised on every
			// refresh.
			if (hasChanged)
			{
                this.OnPropertyChanged("Count");
                this.OnPropertyChanged("Item[]");
                this.OnCollectionChanged(ProjectUtilities.ResetArgs);
			}

			// Now notify that the current item changed
			this.OnCurrentChanged();
			this.RaiseCurrentPropertyChanges(wasBefore, wasAfter, oldItem, oldPosition);
		}

		#endregion // RefreshImpl

		private void SetCurrent(IProjectTask task, int newPosition, bool raiseChanging, bool raiseChanged)
		{
			if (raiseChanging)
			{
				if (!this.OnCurrentChanging(true))
				{
					return;
				}
			}

			// Refresh the wicked flag
			int count = this.FlatTasks.Count;
			// With Count 3, position 3 sets after-last and clears before-first; an empty list sets
			// both.
			this.SetFlag(InternalFlags.IsCurrentBeforeFirst, count == 0 || newPosition < 0);
			this.SetFlag(InternalFlags.IsCurrentAfterLast, count == 0 || newPosition >= this.FlatTasks.Count);
			_currentItem = task;
			_currentItemIndex = newPosition;

			if (raiseChanged)
			{
				this.OnCurrentChanged();
			}
		}

		private void SetEditItem(IProjectTask item)
		{
			if (item != _currentEditItem)
			{
				_currentEditItem = item;
				// All four names depend on whether an item is being edited.
				this.OnPropertyChanged("CurrentEditItem");
				this.OnPropertyChanged("IsEditingItem");
				this.OnPropertyChanged("CanCancelEdit");
				this.OnPropertyChanged("CanRemove");
			}
		}

		private void SetFlag(InternalFlags flag, bool set)
		{
			if (set)
			{
				_flags |= flag;
			}
			else
			{
				_flags = (InternalFlags)_flags & ~flag;
			}
		}

		private void ThrowIfEditing(string member)
		{
			if (this.IsEditingItem)
				throw new InvalidOperationException(Project.GetString("LE_MemberNotAllowDuringEdit", member));
		}

		private void ThrowIfRefreshDeferred(string member)
		{
			// Public members throw while any defer scope is open, internal scopes included.
			if (this.IsRefreshDeferred)
				throw new InvalidOperationException(Project.GetString("LE_MemberAccessDuringDeferRefresh", member));
		}

		private IDictionary<IProjectTask, int> VerifyTaskIndexTable()
		{
			if (_indexes == null)
				_indexes = this.BuildLinkedTaskIndexes();

			return _indexes;
		}

		private void VerifyViewSettings()
		{
			if (_view != null)
			{
				ProjectViewSettings viewSettings = _view.Settings;
				ProjectViewSettings theDefaultViewSettings = _defaultViewSettings;

				// Each setting comes from the view's settings, then the default settings, then
				// true; the property setters refresh only when the value changes.
				this.SortMaintainsHierarchy = ProjectViewSettings.ResolveProperty<bool?>(viewSettings, theDefaultViewSettings, ProjectViewSettings.IsOutlineStructurePreservedWhenSortingProperty, true).Value;
				this.AreSummaryTasksVisible = ProjectViewSettings.ResolveProperty<bool?>(viewSettings, theDefaultViewSettings, ProjectViewSettings.AreSummaryTasksVisibleProperty, true).Value;
			}
		}

        #endregion //Methods

        #region IEnumerable<IProjectTask> Members

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#region GetEnumerator
		/// <summary>
		/// Returns an enumerator for iterating over the sorted tasks.
		/// </summary>
		/// <returns>An enumerator which allows the caller to iterate over the ProjectTask objects in the view.</returns>
		public IEnumerator<IProjectTask> GetEnumerator()
		{
			this.ThrowIfRefreshDeferred("GetEnumerator");
			// Enumerates the live list rather than a copy.
			return this.FlatTasks.GetEnumerator();
		}
		#endregion //GetEnumerator

		#endregion

		#region ICollection Members

		void ICollection.CopyTo(Array array, int index)
		{
			((IList)FlatTasks).CopyTo(array, index);
		}

		#region Count
		/// <summary>
		/// Returns the number of items in the sorted collection
		/// </summary>
		public int Count
		{
			get
			{
				this.ThrowIfRefreshDeferred("Count");
				return this.FlatTasks.Count;
			}
		}
		#endregion //Count

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			// Locking uses the source collection.
			get { return _tasksSource; }
		}

		#endregion

		#region IList Members

		int IList.Add(object value)
		{
			// The helper throws, so the return is never reached.
			CoreUtilities.RaiseReadOnlyCollectionException();
			return Count - 1;
		}

		#region Clear
		/// <summary>
		/// Always throws an exception
		/// </summary>
		public void Clear()
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}
		#endregion //Clear

		bool IList.Contains(object value)
		{
            // Non-task values return false instead of throwing from AsTask.
            return value is IProjectTask && this.Contains(this.AsTask(value));
		}

		int IList.IndexOf(object value)
		{
            IProjectTask task = value as IProjectTask;

            // Null goes through IndexOf, which returns -1 for it.
            if (task != null || value == null)
                return this.IndexOf(task);

            return -1;
		}

		void IList.Insert(int index, object value)
		{
			throw new NotSupportedException();
		}

		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return false; }
		}

		void IList.Remove(object value)
		{
            IProjectTask task = value as IProjectTask;

			// Values that are not tasks are ignored.
			if (task != null && value != null)
				this.Remove(task);
		}

		void IList.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		object IList.this[int index]
		{
			get
			{
				return this.FlatTasks[index];
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		#endregion

		#region ICollection<IProjectTask> Members

		void ICollection<IProjectTask>.Add(IProjectTask item)
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		void ICollection<IProjectTask>.Clear()
		{
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		#region Contains
		/// <summary>
		/// Returns true if the item is visible in the view.
		/// </summary>
		/// <param name="item">The task object to check</param>
		/// <returns>True if the task object is visible in the view, false otherwise.</returns>
		public bool Contains(IProjectTask item)
		{
			this.ThrowIfRefreshDeferred("Contains");
			return this.IndexOf(item) >= 0;
		}
		#endregion //Contains

		void ICollection<IProjectTask>.CopyTo(IProjectTask[] array, int arrayIndex)
		{
			this.ThrowIfRefreshDeferred("CopyTo");
			this.FlatTasks.CopyTo(array, arrayIndex);
		}

		bool ICollection<IProjectTask>.IsReadOnly
		{
			get { return false; }
		}

		#region Remove
		/// <summary>
		/// Removes the specified item from the view of sorted tasks
		/// </summary>
		/// <param name="item">The task object to remove</param>
		/// <returns>True if the task object is currently visible in the view and was successfully removed, false otherwise.</returns>
		public bool Remove(IProjectTask item)
		{
			// Removing deletes the task from the project through RemoveAt, not just from the view.
			int index = this.IndexOf(item);

			return index >= 0 && this.RemoveAt(index);
		}
		#endregion //Remove

		#endregion

		#region IList<IProjectTask> Members

		#region IndexOf
		/// <summary>
		/// Returns the index into the inner collection that the item is visible at
		/// </summary>
		/// <param name="item">The task object to retrieve the index for</param>
		/// <returns>The index into the view that the task object is visible at, or -1 if the object is not visible in the view.</returns>
		public int IndexOf(IProjectTask item)
		{
			this.ThrowIfRefreshDeferred("IndexOf");
			// The first call builds the position map in one pass; later calls are dictionary
			// lookups until the list changes.
			IDictionary<IProjectTask, int> indexByTask = this.VerifyTaskIndexTable();
			int index;

			if (item == null || indexByTask.TryGetValue(item, out index) == false)
				index = -1;

			return index;
		}
		#endregion //IndexOf

		void IList<IProjectTask>.Insert(int index, IProjectTask item)
		{
			// This is a Read-only collection
			CoreUtilities.RaiseReadOnlyCollectionException();
		}

		void IList<IProjectTask>.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		#region this[int]
		/// <summary>
		/// Returns/sets the item at the specified index in the inner collection of visible tasks
		/// </summary>
		public IProjectTask this[int index]
		{
			get
			{
				return this.FlatTasks[index];
			}
			set
			{
				throw new NotSupportedException();
			}
		}
		#endregion //this[int]

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				_propertyChangedHandler = Delegate.Combine(_propertyChangedHandler, value) as PropertyChangedEventHandler;
				// Recomputed from all four event delegates, so removing one handler keeps the flag
				// set while others remain.
				this.HasListeners = this.GetHasListeners();
			}

			remove
			{
				_propertyChangedHandler = Delegate.Remove(_propertyChangedHandler, value) as PropertyChangedEventHandler;
				this.HasListeners = this.GetHasListeners();
			}
		}

		#endregion

		#region INotifyCollectionChanged Members

		public event NotifyCollectionChangedEventHandler CollectionChanged
		{
			add
			{
				_collectionChangedHandler = Delegate.Combine(_collectionChangedHandler, value) as NotifyCollectionChangedEventHandler;
				this.HasListeners = this.GetHasListeners();
			}

			remove
			{
				_collectionChangedHandler = Delegate.Remove(_collectionChangedHandler, value) as NotifyCollectionChangedEventHandler;
				this.HasListeners = this.GetHasListeners();
			}
		}

		#endregion

		#region ICollectionView Members

		bool ICollectionView.CanFilter
		{
			get { return false; }
		}

		bool ICollectionView.CanGroup
		{
			get { return false; }
		}

		bool ICollectionView.CanSort
		{
			get { return true; }
		}

		bool ICollectionView.Contains(object item)
		{
			return item is IProjectTask && this.Contains(this.AsTask(item));
		}

		CultureInfo ICollectionView.Culture
		{
			get
			{
				return _culture;
			}
			set
			{
				// Null cultures are rejected; Culture is raised only on a real change.
				CoreUtilities.ValidateNotNull(value);

				if (_culture != value)
				{
					_culture = value;
					this.OnPropertyChanged("Culture");
				}
			}
		}

		public event EventHandler CurrentChanged
		{
			add
			{
				_currentChangedHandler = Delegate.Combine(_currentChangedHandler, value) as EventHandler;
				this.HasListeners = this.GetHasListeners();
			}

			remove
			{
				_currentChangedHandler = Delegate.Remove(_currentChangedHandler, value) as EventHandler;
				this.HasListeners = this.GetHasListeners();
			}
		}

		public event CurrentChangingEventHandler CurrentChanging
		{
			add
			{
				_currentChangingHandler = Delegate.Combine(_currentChangingHandler, value) as CurrentChangingEventHandler;
				this.HasListeners = this.GetHasListeners();
			}

			remove
			{
				_currentChangingHandler = Delegate.Remove(_currentChangingHandler, value) as CurrentChangingEventHandler;
				this.HasListeners = this.GetHasListeners();
			}
		}

		#region CurrentItem
		/// <summary>
		/// Returns the current task object.
		/// </summary>
		public object CurrentItem
		{
			get
			{
				this.ThrowIfRefreshDeferred("CurrentItem");
				return _currentItem;
			}
		}
		#endregion //CurrentItem

		#region CurrentPosition
		/// <summary>
		/// Returns the index into the view of the current task object.
		/// </summary>
		public int CurrentPosition
		{
			get
			{
				this.ThrowIfRefreshDeferred("CurrentPosition");
				return _currentItemIndex;
			}
		}
		#endregion //CurrentPosition

		/// <summary>
		/// Internal scopes may open during an edit; the public overload refuses while an item is
		/// being edited.
		/// </summary>
		internal IDisposable DeferRefresh(bool isInternal)
		{
			if (isInternal == false)
			{
				this.ThrowIfEditing("DeferRefresh");
			}

			_deferCount++;
			return new DeferHelper(this);
		}

		#region DeferRefresh
		/// <summary>
		/// Returns an instance of an IDisposable object which can be used to automatically dispose of the defer refresh state.
		/// </summary>
		/// <returns>An IDisposable object which is used to end the defer refresh state.</returns>
		public IDisposable DeferRefresh()
		{
			return this.DeferRefresh(false);
		}
		#endregion //DeferRefresh

		Predicate<object> ICollectionView.Filter
		{
			get
			{
				return null;
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		ObservableCollection<GroupDescription> ICollectionView.GroupDescriptions
		{
			get
			{
				return null;
			}
		}

		ReadOnlyObservableCollection<object> ICollectionView.Groups
		{
			get
			{
				return null;
			}
		}

		public bool IsCurrentAfterLast
		{
			get
			{
				this.ThrowIfRefreshDeferred("IsCurrentAfterLast");
				return this.GetFlag(InternalFlags.IsCurrentAfterLast);
			}
		}

		public bool IsCurrentBeforeFirst
		{
			get
			{
				this.ThrowIfRefreshDeferred("IsCurrentBeforeFirst");
				return this.GetFlag(InternalFlags.IsCurrentBeforeFirst);
			}
		}

		bool ICollectionView.IsEmpty
		{
			get { return this.FlatTasks.Count == 0; }
		}

		bool ICollectionView.MoveCurrentTo(object item)
		{
			// An item not in the view gives IndexOf -1, which moves before the first item and
			// returns false; a non-task throws from AsTask.
			return ((ICollectionView)this).MoveCurrentToPosition(this.IndexOf(AsTask(item)));
		}

		#region MoveCurrentToFirst
		/// <summary>
		/// Sets the current task object to the first item in the view.
		/// </summary>
		/// <returns>True if successful</returns>
		bool ICollectionView.MoveCurrentToFirst()
		{
			return ((ICollectionView)this).MoveCurrentToPosition(0);
		}
		#endregion //MoveCurrentToFirst

		#region MoveCurrentToLast
		/// <summary>
		/// Sets the current item as the last item in the view.
		/// </summary>
		/// <returns>True if successful</returns>
		bool ICollectionView.MoveCurrentToLast()
		{
			// On an empty view this asks for -1, which moves before the first item.
			return ((ICollectionView)this).MoveCurrentToPosition(this.FlatTasks.Count - 1);
		}
		#endregion //MoveCurrentToLast

		#region MoveCurrentToNext
		/// <summary>
		/// Sets the current item to the next item in the view.
		/// </summary>
		/// <returns>True if successful</returns>
		bool ICollectionView.MoveCurrentToNext()
		{
			// At index Count - 1 this moves after the last item and returns false; at Count,
			// newIndex is Count + 1 and the call fails without moving.
			int newIndex = _currentItemIndex + 1;

			// newIndex is at least 0 whenever the position is -1 or higher, and anything past
			// Count is reported as a failed move.
			return newIndex >= -1 && newIndex <= this.Count && ((ICollectionView)this).MoveCurrentToPosition(newIndex);
		}
		#endregion //MoveCurrentToNext

		#region MoveCurrentToPosition
		/// <summary>
		/// Sets the current item as the item at the specified index of the view.
		/// </summary>
		/// <param name="position"></param>
		/// <returns>True if successful</returns>
		public bool MoveCurrentToPosition(int position)
		{
			this.ThrowIfRefreshDeferred("MoveCurrentToPosition");

			// -1 and Count are accepted as the before-first and after-last positions.
			if (position < -1 || position > this.Count)
				throw new ArgumentOutOfRangeException("position");

			// The same position is still re-applied when the current position lies outside the
			// list.
			if (position != _currentItemIndex || 
				false == this.IsCurrentInView)
			{
				bool wasBefore = this.GetFlag(InternalFlags.IsCurrentBeforeFirst);
				bool wasAfter = this.GetFlag(InternalFlags.IsCurrentAfterLast);
				IProjectTask oldItem = _currentItem;
				int oldPosition = _currentItemIndex;

				IProjectTask newItem = position < 0 || position == this.Count
					? null
					: this.FlatTasks[position];

				// A CurrentChanging handler can cancel here; RaiseCurrentPropertyChanges then
				// compares against the snapshots, so a cancelled move raises no property changes.
				this.SetCurrent(newItem, position, true, true);
				this.RaiseCurrentPropertyChanges(wasBefore, wasAfter, oldItem, oldPosition);
			}

			// True only when the new position holds a real item.
			return this.IsCurrentInView;
		}
		#endregion //MoveCurrentToPosition

		#region MoveCurrentToPrevious
		/// <summary>
		/// Sets the current item to the previous item in the view.
		/// </summary>
		/// <returns>True if successful</returns>
		bool ICollectionView.MoveCurrentToPrevious()
		{
			int newIndex = _currentItemIndex - 1;

			// From 0 this moves before the first item and returns false; from -1 the call fails
			// without moving.
			return newIndex >= -1 && ((ICollectionView)this).MoveCurrentToPosition(newIndex);
		}
		#endregion //MoveCurrentToPrevious

		#region Refresh
		public void Refresh()
		{
			this.ThrowIfEditing("Refresh");
			this.ThrowIfRefreshDeferred("Refresh");

			this.Refresh(false);
		}
		#endregion //Refresh

		SortDescriptionCollection ICollectionView.SortDescriptions
		{
			get
			{
				return _sortDescriptions;
			}
		}

		IEnumerable ICollectionView.SourceCollection
		{
			get { return _tasksSource; }
		}

		#endregion

		#region IEditableCollectionView Members

		object IEditableCollectionView.AddNew()
		{
			throw new NotSupportedException();
		}

		bool IEditableCollectionView.CanAddNew
		{
			get { return false; }
		}

		bool IEditableCollectionView.CanCancelEdit
		{
			get { return true; }
		}

		bool IEditableCollectionView.CanRemove
		{
			get { return _currentEditItem == null; }
		}

		void IEditableCollectionView.CancelEdit()
		{
			this.ThrowIfRefreshDeferred("CancelEdit");

			// Passing false lets items that are not IEditableObject be released without an
			// exception.
			this.CancelEdit(false);
		}

		void IEditableCollectionView.CancelNew()
		{
			throw new NotSupportedException();
		}

		#region CommitEdit
		/// <summary>
		/// Commits any editing of the current task object.
		/// </summary>
		public void CommitEdit()
		{
			this.ThrowIfRefreshDeferred("CommitEdit");

			if (_currentEditItem != null)
			{
				IEditableObject edit = _currentEditItem as IEditableObject;
				// The edit item is cleared before EndEdit runs, as in CancelEdit.
				this.SetEditItem(null);

				if (edit != null)
					edit.EndEdit();
			}
		}
		#endregion //CommitEdit

		void IEditableCollectionView.CommitNew()
		{
			throw new NotSupportedException();
		}

		object IEditableCollectionView.CurrentAddItem
		{
			get { return null; }
		}

		object IEditableCollectionView.CurrentEditItem
		{
			get { return _currentEditItem; }
		}

		#region EditItem
		/// <summary>
		/// Begins an edit operation on the specified task object.
		/// </summary>
		/// <param name="item">The tsk object to edit.</param>
		public void EditItem(object item)
		{
			this.ThrowIfRefreshDeferred("EditItem");

			// Any previous edit is committed first, so only one item is edited at a time; a null
			// item ends editing without starting another.
			this.CommitEdit();

			IProjectTask task = AsTask(item);
			this.SetEditItem(task);

			IEditableObject editable = item as IEditableObject;

			if (editable != null)
				editable.BeginEdit();
		}
		#endregion //EditItem

		bool IEditableCollectionView.IsAddingNew
		{
			get { return false; }
		}

		public bool IsEditingItem
		{
			get { return _currentEditItem != null; }
		}

		NewItemPlaceholderPosition IEditableCollectionView.NewItemPlaceholderPosition
		{
			get
			{
				return NewItemPlaceholderPosition.None;
			}
			set
			{
				throw new InvalidOperationException();
			}
		}

		void IEditableCollectionView.Remove(object item)
		{
			// Non-task values throw from AsTask; null reaches Remove and returns without deleting
			// anything.
			IProjectTask task = AsTask(item);
			this.Remove(task);
		}

		void IEditableCollectionView.RemoveAt(int index)
		{
			this.RemoveAt(index);
		}

		#region RemoveAt
		/// <summary>
		/// Removes the task object at the specified index from the view.
		/// </summary>
		/// <param name="index">The index into the view that the task object should be removed from.</param>
		/// <returns>True if successfully removed.</returns>
		public bool RemoveAt(int index)
		{
			this.ThrowIfEditing("RemoveAt");
			this.ThrowIfRefreshDeferred("RemoveAt");

			if (index < 0 || index >= this.FlatTasks.Count)
				throw new ArgumentOutOfRangeException("index");

			// Tasks that are not ProjectTask instances cannot be deleted here and return false.
			ProjectTask task = this.FlatTasks[index] as ProjectTask;

			if (task == null)
				return false;

			return task.Delete();
		}
		#endregion //RemoveAt

		#endregion

		#region ITypedSupportPropertyChangeNotifications<object,string> Members

		void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
		{
			this.AddListener(listener, useWeakReference);
		}

		void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
		{
			this.RemoveListener(listener);
		}

		#endregion //ITypedSupportPropertyChangeNotifications<object,string> Members
	}
}
