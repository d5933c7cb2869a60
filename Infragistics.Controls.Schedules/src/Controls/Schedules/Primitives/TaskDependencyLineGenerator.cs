/*
 * Draws task dependency lines as a layer over the Gantt chart area, keeping one TaskLinkGenerator
 * per ProjectTaskDependency that needs to be shown. MeasureOverride collects the links of each
 * visible row's task plus, from LinkCache, links whose two ends lie outside the visible rows on
 * opposite sides. It reuses generators from the previous pass and calls OnRemoved on the rest, and
 * ArrangeOverride then places each one. One listener watches the view model, its
 * VisibleRowsManager, the task list, the project and its flat task collection. Each change either
 * dirties the link cache, requests a new measure through OnBarInfoChanged, or calls
 * InvalidateMeasure directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Collections;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Schedules;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Layouts.Primitives;
using Infragistics.Controls.Layouts;
namespace Infragistics.Controls.Schedules.Primitives
{
    using Infragistics.Collections;

    internal class TaskDependencyLineGenerator : Infragistics.Controls.Primitives.ElementLayer<TimescaleAreaBase> 
    {
        /// <summary>
        /// One listener instance is registered on every watched source, so
        /// OnSubObjectPropertyChanged tells the sources apart by the dataItem it receives.
        /// </summary>
        private PropertyChangeListener<TaskDependencyLineGenerator> _itemsListener;
        /// <summary>
        /// Generators from the last measure pass, keyed by dependency; MeasureOverride replaces the
        /// whole map.
        /// </summary>
        private Dictionary<ProjectTaskDependency,TaskLinkGenerator> _dependencies;
        private ProjectTaskDependencyLineType _lineType;
        private Project _project;
        /// <summary>
        /// True while a measure is pending, so OnBarInfoChanged can skip repeated invalidations; it
        /// starts true and is cleared only at the end of MeasureOverride.
        /// </summary>
        private bool _isBarInfoDirty = true;
        private IList<IProjectTask> _items;
        private LinkCache _linkCache;

        public TaskDependencyLineGenerator(GanttTimescaleArea ganttArea, ElementLayerInfo layerInfo)
            : base(ganttArea, new XamlElementLayerView<TimescaleAreaBase>(), layerInfo)
        {
            // The cache must exist before Items is assigned below, because the setter dirties it.
            _linkCache = new LinkCache(this);
            _itemsListener = new PropertyChangeListener<TaskDependencyLineGenerator>(this, OnSubObjectPropertyChanged, false);
            // Dispose removes these same two registrations.
            ganttArea.AddListener(_itemsListener, true);
            ganttArea.VisibleRowsManager.AddListener(_itemsListener, true);
            _dependencies = new Dictionary<ProjectTaskDependency,TaskLinkGenerator>();

            // Attaches to the area's current project and its flat task collection before the task
            // list is hooked up.
            this.VerifyProject();
            this.Items = ganttArea.Items;


        }

        public IList<IProjectTask> Items 
        {
            get
            {
                return _items;
            }
            private set
            {
                // Reference comparison: assigning the same list does nothing, so the listener is
                // not added twice.
                if (_items !=  value)
                {
                    // The listener moves from the old list to the new one, so only collection
                    // changes of the current list reach OnSubObjectPropertyChanged.
                    if (_items is ISupportPropertyChangeNotifications)
                        ((ISupportPropertyChangeNotifications)_items).RemoveListener(_itemsListener);

                    _items = value;

                    if (_items is ISupportPropertyChangeNotifications)
                        ((ISupportPropertyChangeNotifications)_items).AddListener(_itemsListener, true);

                    // Off-screen links were computed from index positions in the old list and no
                    // longer apply.
                    _linkCache.DirtyLinkCache();

                    OnBarInfoChanged();
                }
            }
        }

        internal ProjectTaskDependencyLineType LineType
        {
            get
            {
                return _lineType;
            }
        }

        protected internal override Rect ArrangeOverride(System.Windows.Size finalSize)
        {
            // Each generator arranges against the full layer bounds; the returned rect grows to
            // cover any line reaching beyond them and is never smaller than finalRect.
            Rect finalRect = new Rect(0, 0, finalSize.Width, finalSize.Height);
            Rect unionRect = finalRect;

            foreach (var link in _dependencies)
            {
                Rect linkRect = link.Value.Arrange(finalRect);
                unionRect.Union(linkRect);
            }

            return unionRect;
        }

        protected internal override System.Windows.Size MeasureOverride(System.Windows.Size availableSize)
        {
            // The layer asks for no space: desiredSize stays 0 by 0 and is returned unchanged.
            System.Windows.Size desiredSize = new System.Windows.Size();
            
            var ganttViewModel = (GanttTimescaleArea)this.ViewModel;
            // MeasureLinkHelper takes each reused entry out of oldDependencies, so whatever
            // remains after the loops is no longer needed.
            var oldDependencies = _dependencies;
            var newDependencies = new Dictionary<ProjectTaskDependency, TaskLinkGenerator>();
            // Without a view model the line type is None, which skips all collection and leaves
            // every existing generator to be removed below.
            _lineType = ganttViewModel != null ? ganttViewModel.TaskDependencyLineType : ProjectTaskDependencyLineType.None;

            
            if (_lineType != ProjectTaskDependencyLineType.None)
            {
                VisibleRowsManager visibleRows = ganttViewModel.VisibleRowsManager;

                foreach (GanttRow row in visibleRows.VisibleRows)
                {

                    IProjectTask task = row.Task;

                    // Both of the task's dependency collections are visited, with true and then
                    // false; a collection that was never allocated comes back null and is skipped.
                    for (int i = 0; i < 2; i++)
                    {
                        ProjectTaskDependencyCollection links = task.GetDependenciesIfAllocated(i == 0);
                        if (links != null)
                        {
                            foreach (var link in links)
                            {
                                this.MeasureLinkHelper(availableSize,
                                                       oldDependencies,
                                                       newDependencies,
                                                       link);
                            }
                        }
                    }
                }

                //add off-screen links

                foreach (var offScreenLink in _linkCache.GetOverlappingLinks())
                {
                    // A link whose ends both lie outside the visible rows is never reached by the
                    // loop above, so these links come from the cached list instead.
                    this.MeasureLinkHelper(availableSize, 
                                            oldDependencies,
                                            newDependencies,
                                            offScreenLink);
                }
            }

            // The new map is installed and the dirty flag cleared before old generators are
            // notified, so a later OnBarInfoChanged can again request a measure.
            _dependencies = newDependencies;
            _isBarInfoDirty = false;

            foreach (var pair in oldDependencies)
            {
                pair.Value.OnRemoved();
            }

            return desiredSize;
        }

        public override void Dispose()
        {
            base.Dispose();

            var ganttArea = this.ViewModel as GanttTimescaleArea;
            ganttArea.RemoveListener(_itemsListener);
            ganttArea.VisibleRowsManager.RemoveListener(_itemsListener);

            // Clearing Items detaches the task-list listener and dirties the link cache.
            this.Items = null;
            // Passing true forces the target project to null, so the project and flat-task
            // listeners are removed.
            this.VerifyProject(true);
        }

        private void MeasureLinkHelper(System.Windows.Size availableSize, 
                                       Dictionary<ProjectTaskDependency, TaskLinkGenerator> oldDependencies, 
                                       Dictionary<ProjectTaskDependency, TaskLinkGenerator> newDependencies,
                                       ProjectTaskDependency link)
        {
            // A link is seen once for each visible end and may also be in the off-screen list;
            // only the first sighting measures it. For a link between visible tasks A and B, the
            // pass for A adds it and the pass for B skips it.
            if (!newDependencies.ContainsKey(link))
            {
                TaskLinkGenerator generator;

                // Reusing the previous generator and taking it out of oldDependencies keeps it
                // from receiving OnRemoved at the end of the measure.
                if (oldDependencies.TryGetValue(link, out generator))
                {
                    oldDependencies.Remove(link);
                }
                else
                {
                    generator = new TaskLinkGenerator(this);
                }

                newDependencies[link] = generator;

                generator.Measure(availableSize, _lineType, link);
            }
        }

        /// <summary>
        /// Static callback given to the PropertyChangeListener, which supplies the owner instance;
        /// it forwards to the instance method.
        /// </summary>
        private static void OnSubObjectPropertyChanged(TaskDependencyLineGenerator owner, object dataItem, string propertyName, object extraInfo)
        {
            owner.OnSubObjectPropertyChanged(dataItem, propertyName, extraInfo);
        }

        private void OnSubObjectPropertyChanged(object dataItem, string propertyName, object extraInfo)
        {
            // Non-null only for collection change notifications, which are routed by the
            // collection that raised them.
            var extraInfoCollectionChanged = extraInfo as NotifyCollectionChangedEventArgs;

            // View-model properties are checked first, so a change raised by the area itself is
            // never handled as a collection change.
            if (dataItem == this.ViewModel)
            {
                switch (propertyName)
                {
                    case "Project":
                        this.VerifyProject();
                        break;

                    case "TaskDependencyLineType":
                        this.OnBarInfoChanged();
                        break;
                    // These settings call InvalidateMeasure directly, bypassing the dirty-flag
                    // check in OnBarInfoChanged.
                    case "TaskBarRoundingBehavior":
                        this.InvalidateMeasure();
                        break;
                    case "Items":
                        // The new list goes through the Items setter, which swaps listeners and
                        // dirties the link cache.
                        this.Items = ((GanttTimescaleArea)dataItem).Items;
                        break;
                }
            }
            else if (extraInfoCollectionChanged != null)
            {
                // A change in the visible rows shifts which tasks are off-screen, so the
                // overlapping-links list is rebuilt on the next measure.
                if (dataItem is IList<GanttRow>)
                {
                    _linkCache.DirtyVisibleRowCache();
                    
                    this.OnBarInfoChanged();
                }
                else if(dataItem == _items)
                {
                    _linkCache.DirtyLinkCache();

                    this.OnBarInfoChanged();
                }
                else if (dataItem is ProjectTaskDependencyCollection)
                {
                    // Adding or removing a dependency can add or remove a link that crosses the
                    // visible range.
                    _linkCache.DirtyLinkCache();

                    this.OnBarInfoChanged();
                }
            }
            else if (dataItem is VisibleRowsManager)
            {
                switch (propertyName)
                {
                    case "TaskBarVersion":
                        this.OnBarInfoChanged();
                        break;
                    case "RelativePrimaryBarPositions":
                        // SetRelativePrimaryBarPosition passes the task as extraInfo, and
                        // OnBarInfoChanged skips it when it has no dependencies; if extraInfo is
                        // not a task, the cast gives null and a full re-measure is requested.
                        this.OnBarInfoChanged(extraInfo as IProjectTask);
                        break;
                }
            }
            else if (dataItem is GanttRow)
            {
                switch (propertyName)
                {
                    case "Position":
                        this.OnBarInfoChanged(((GanttRow)dataItem).Task);
                        break;
                }
            }
            else if (dataItem is FlatProjectTaskCollection)
            {
                switch (propertyName)
                {
                    case "LinkVersion":
                        // A LinkVersion change drops the cached off-screen links and requests a
                        // rebuild.
                        _linkCache.DirtyLinkCache();

                        this.OnBarInfoChanged();
                        break;
                }
            }
            else if (dataItem == _project)
            {
                switch (propertyName)
                {
                    case "SettingsResolved":
                    case "TimeZoneInfoProviderResolved":
                        // These only trigger a re-measure; the link cache is kept.
                        this.InvalidateMeasure();
                        break;
                }
            }
            else if (dataItem is TimeZoneInfoProvider)
            {
                switch (propertyName)
                {
                    case "Version":
                        this.InvalidateMeasure();
                        break;
                }
            }
        }

        private void VerifyProject(bool clearProject = false)
        {           
            // With clearProject true, or when the view model is not a GanttTimescaleArea, the
            // target project is null.
            Project newProject = this.ViewModel as GanttTimescaleArea != null && !clearProject ? 
                                ((GanttTimescaleArea)this.ViewModel).Project : null;

            if (_project != newProject)
            {
                if (_project != null)
                {
                    // This listener is removed before _project is passed by reference to
                    // ManageListenerHelper, while the field still holds the old project.
                    ScheduleUtilities.RemoveListener(_project.TaskCollectionViewManager.FlatTasks, _itemsListener);
                }

                if (newProject != null)
                {
                    ScheduleUtilities.AddListener(newProject.TaskCollectionViewManager.FlatTasks, _itemsListener, true);
                }

                ScheduleUtilities.ManageListenerHelper(ref _project, newProject, _itemsListener, addListener : true);
                this.InvalidateMeasure();
            }
        }

        internal void OnBarInfoChanged(IProjectTask task = null)
        {
            // A measure is already pending, so a burst of notifications results in one
            // InvalidateMeasure.
            if (_isBarInfoDirty) return;

            // For a given task, work is skipped only when it has no dependencies in either
            // direction; a null task always marks the layer dirty.
            if (task != null && !ProjectUtilities.HasDependencies(task, true) && !ProjectUtilities.HasDependencies(task, false))
            {
                return; // the task has no dependencies, no need to do any work
            }

            _isBarInfoDirty = true;
            this.InvalidateMeasure();
            
        }

        /// <summary>
        /// Caches the off-screen links that span the visible rows; the list is built lazily on the
        /// first request after it is dropped.
        /// </summary>
        private class LinkCache
        {
            TaskDependencyLineGenerator _generator;
            WeakList<ProjectTaskDependency> _cachedList;   
            
            internal LinkCache(TaskDependencyLineGenerator generator)
            {
                _generator = generator;
           }

            /// <summary>
            /// Both dirty methods drop the list the same way; the next GetOverlappingLinks call
            /// rebuilds it.
            /// </summary>
            internal void DirtyLinkCache()
            {
                _cachedList = null;
            }
            internal void DirtyVisibleRowCache()
            {
                _cachedList = null;
            }

            internal IEnumerable<ProjectTaskDependency> GetOverlappingLinks()
            {
                if (_cachedList == null)
                {
                    _cachedList = CreateOverlappingLinksList();
                }

                return _cachedList;
            }

            /// <summary>
            /// Scans only the smaller part of the task list outside the visible rows and keeps each
            /// link whose other end lies on the opposite side, so the link spans the whole visible
            /// range.
            /// </summary>
            private WeakList<ProjectTaskDependency> CreateOverlappingLinksList()
            {
                
                IList<IProjectTask> items = _generator._items;
                WeakList<ProjectTaskDependency> result = new WeakList<ProjectTaskDependency>();
                

                if (items != null && items.Count > 0)
                {
                    var ganttViewModel = ((GanttTimescaleArea) _generator.ViewModel);

                    var visibleRows = ganttViewModel.VisibleRowsManager.VisibleRows;

                    if (visibleRows.Count > 0)
                    {
                        int firstIndex, lastIndex;
                        GanttRow first = visibleRows.First();
                        GanttRow last = visibleRows.Last();

                        firstIndex = items.IndexOf(first.Task);
                        lastIndex = items.IndexOf(last.Task);

                        // True when fewer tasks lie above the visible range than below it. For 100
                        // items with visible rows at indexes 10 through 20, 10 < 80, so indexes 0
                        // to 9 are scanned; with visible rows at 85 through 95, 85 < 5 is false,
                        // so indexes 96 to 99 are scanned.
                        bool inRange = firstIndex < items.Count - lastIndex;

                        int beginIndex, endIndex;

                        if (inRange)
                        {
                            beginIndex = 0;
                            endIndex = firstIndex;
                        }
                        else
                        {
                            beginIndex = lastIndex + 1;
                            endIndex = items.Count;
                        }

                        // Each link is examined once, even when both of its tasks are in the
                        // scanned range.
                        HashSet<ProjectTaskDependency> outOfRangeLinks = new HashSet<ProjectTaskDependency>();

                        for (int i = beginIndex; i < endIndex; i++)
                        {
                            var task = items[i] as ProjectTask;

                            if (task != null)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    ProjectTaskDependencyCollection links = task.GetDependenciesIfAllocated(j == 0);
                                    if (links == null)
                                        continue;

                                    foreach (var link in links)
                                    {
                                        if (outOfRangeLinks.Add(link))
                                        {
                                            // For the collection fetched with true the far end is
                                            // link.From, otherwise link.To.
                                            ProjectTask linkeeTask = j == 0 ? link.From : link.To;

                                            int taskIndex = items.IndexOf(linkeeTask);

                                            // Kept only when the far end is in the list and past
                                            // the visible range on the opposite side: after
                                            // lastIndex when scanning above, before firstIndex
                                            // when scanning below. Links with a visible end are
                                            // already found in MeasureOverride through the rows.
                                            if (taskIndex >= 0 && ((inRange && taskIndex > lastIndex) ||
                                                (!inRange && taskIndex < firstIndex)))
                                            {
                                                result.Add(link);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                return result;
            }
        }
    }
}
