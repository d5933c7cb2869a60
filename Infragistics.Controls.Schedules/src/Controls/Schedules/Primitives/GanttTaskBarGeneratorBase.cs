/*
 * Abstract base for an object that creates, measures and arranges the visual elements of one
 * task's bar inside a row generator. The constructor subscribes to the task's change
 * notifications, and changed property names are routed either to a state reset plus a bar-info
 * notification or to the notification alone. A ProjectTaskStates flags value is cached and rebuilt
 * only when the generator's global state version differs from the one last seen. Measure and
 * Arrange wrap the abstract overrides and record the desired size and last final rect, which
 * MinHeight compares against. Derived classes add and remove elements through AddElement and
 * RemoveElement, which hook them into the same listener and the generator's view children; Dispose
 * unhooks the task, removes elements and clears the task's relative bar position.
 */
using System;
using System.Windows;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
    internal abstract class GanttTaskBarGeneratorBase : IPropertyChangeListener, ITypedPropertyChangeListener<object, string>, IDisposable
    {
        /// <summary>
        /// The owning row generator, which supplies the view, invalidation, the global state
        /// version and the editing flags.
        /// </summary>
        private GanttRowTaskGenerator _generator;
        private IProjectTask _task;
        /// <summary>
        /// Cached flags built by UpdateState; read them through TaskStates so they are refreshed
        /// first.
        /// </summary>
        private ProjectTaskStates _state;
        private double _minHeight;
        /// <summary>
        /// Size returned by the last Measure call; MinHeight compares the last arranged height
        /// against it.
        /// </summary>
        private Size _desiredSize;
        /// <summary>
        /// Rect passed to the last Arrange call, used by MinHeight to know the height actually
        /// given to the bar.
        /// </summary>
        private Rect _previousFinalRect;

        internal GanttTaskBarGeneratorBase(GanttRowTaskGenerator generator, IProjectTask task)
        {
            // Both arguments are required, and validation runs before any listener is attached.
            CoreUtilities.ValidateNotNull(task);
            CoreUtilities.ValidateNotNull(generator);

            _task = task;
            _generator = generator;

            // Tasks that support notifications get this object as a listener; Dispose removes the
            // same registration.
            var sourceNotifier = task as ISupportPropertyChangeNotifications;
            if (sourceNotifier != null)
                sourceNotifier.AddListener(this, true);
        }

        internal bool CanEditLinks
        {
            get
            {
                return _generator.CanEditLinks;
            }
        }

        internal GanttTimescaleArea Control
        {
            get
            {
                return _generator.ViewModel as GanttTimescaleArea;
            }
        }

        /// <summary>
        /// Returns the desired or measured size of the bar.
        /// </summary>
        public Size DesiredSize
        {
            get
            {
                return _desiredSize;
            }
        }

        /// <summary>
        /// Returns or sets the minimum allowable height of the bar.
        /// </summary>
        public double MinHeight
        {
            get
            {
                return _minHeight;
            }
            internal set
            {
                // Changes within tolerance are ignored, so repeated equal sets do not trigger
                // arrange passes.
                if (!CoreUtilities.AreClose(_minHeight, value))
                {
                    _minHeight = value;

                    // if the new value is greater than the actual used height then
                    // we need to invalidate the generator's arrange so we can 
                    // expand the row.
                    if (CoreUtilities.GreaterThan(value, _previousFinalRect.Height))
                    {
                        _generator.InvalidateArrange();
                    }

                    // if the existing rendered height is already greater than the 
                    // measured value we need to invalidate the generator's arrange
                    // so our rows can collapse down
                    else if (CoreUtilities.GreaterThan(_previousFinalRect.Height, _desiredSize.Height))
                    {
                        _generator.InvalidateArrange();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the task for the bar.
        /// </summary>
        public IProjectTask Task
        {
            get
            {
                return _task;
            }
        }

        internal ProjectTaskStates TaskStates
        {
            get
            {
                // Refreshes the cached flags when the generator's global version has changed, so
                // callers do not get a stale value.
                this.VerifyState();
                return _state;
            }
        }

        internal ProjectView View
        {
            get
            {
                return _generator.ProjectView;
            }
        }

        internal Rect Arrange(Rect finalRect)
        {
            // Stored before arranging so later MinHeight changes can compare against the height
            // the bar last received.
            _previousFinalRect = finalRect;

            return this.ArrangeOverride(finalRect);
        }

        /// <summary>
        /// Each date falls back in order: the calculated date, then the early date (or the late
        /// date when a project exists and is not scheduled from start), then the manual date.
        /// hadDurationBeforeRounding is true only when both dates exist and differ, and it is
        /// computed before the timescale rounding, which runs only when a timescale area is given.
        /// </summary>
        internal static void GetPrimaryBarDates(
            IProjectTask task,
            GanttTimescaleArea timescaleArea,
            out DateTime? start, out DateTime? finish,
            out bool hadDurationBeforeRounding)
        {
            if (task != null)
            {
                var project = task.Project;

                start =
                    task.CalculatedStart ??
                    (project == null || project.IsScheduledFromStart
                    ? task.EarlyStart
                    : task.LateStart) ??
                    task.ManualStart;
                finish =
                    task.CalculatedFinish ??
                    (project == null || project.IsScheduledFromStart
                    ? task.EarlyFinish
                    : task.LateFinish) ??
                    task.ManualFinish;

                hadDurationBeforeRounding = start != finish && start.HasValue && finish.HasValue;

                if (timescaleArea != null)
                {
                    start = timescaleArea.RoundToDays(start, false);
                    finish = timescaleArea.RoundToDays(finish, true);
                }
            }
            else
            {
                hadDurationBeforeRounding = false;
                // A null task yields no dates and no duration.
                finish = start = null;
            }
        }

        internal static DateRange? GetPrimaryBarRange(IProjectTask task, TimeZoneToken localToken, GanttTimescaleArea timescaleArea)
        {
            bool hadDurationBeforeRounding;
            return GetPrimaryBarRange(task, localToken, timescaleArea, out hadDurationBeforeRounding);
        }

        /// <summary>
        /// Converts the primary bar dates from UTC using the token. When only one date exists, the
        /// range is built from that single date; when neither exists, the result is null.
        /// </summary>
        internal static DateRange? GetPrimaryBarRange(IProjectTask task, TimeZoneToken localToken, GanttTimescaleArea timescaleArea, out bool hadDurationBeforeRounding)
        {
            DateTime? start, finish;
            GetPrimaryBarDates(task, timescaleArea, out start, out finish, out hadDurationBeforeRounding);

            if (start == null)
            {
                if (finish == null)
                    return null;

                return new DateRange(ScheduleUtilities.ConvertFromUtc(localToken, finish.Value));
            }
            else if (finish == null)
            {
                return new DateRange(ScheduleUtilities.ConvertFromUtc(localToken, start.Value));
            }
            else
            {
                return new DateRange(
                    ScheduleUtilities.ConvertFromUtc(localToken, start.Value),
                    ScheduleUtilities.ConvertFromUtc(localToken, finish.Value));
            }
        }

        internal abstract void InitializeBarSelectedState(bool isRowSelected);

        internal void InvalidateMeasure()
        {
            _generator.InvalidateMeasure();
        }

        internal Size Measure(Size availableSize)
        {
            // State is refreshed before measuring so the override sizes the bar for the current
            // flags.
            this.VerifyState();

            // Cached so MinHeight can tell whether the last arranged height now exceeds what the
            // bar needs.
            _desiredSize = this.MeasureOverride(availableSize);
            return _desiredSize;
        }

        internal virtual void OnSubObjectPropertyChanged(object dataItem, string property, object extraInfo)
        {
            // Only changes on this bar's own task are handled here; notifications from elements
            // hooked up by AddElement arrive too but are ignored by this base.
            if (dataItem == _task)
            {
                switch (property)
                {
                    // Properties in this group feed the state flags, so the cache is marked stale;
                    // the second group only notifies the generator and leaves the cached flags as
                    // they are.
                    case "IsSummary":
                    case "IsMilestone":
                    case "IsMarked":
                    case "PercentComplete":
                    case "ActualStart":
                    case "ActualFinish":
                    case "IsCritical":
                    case "IsManual":
                    case "IsActive":
                    case "ManualDuration":
                    case "ManualFinish":
                    case "ManualStart":
                        // get rid of the cached version number...so we'll update the state again on the next request
                        _cachedGlobalTaskStateVersion = -1;
                        _generator.OnBarInfoChanged();
                        break;
                    case "Deadline":
                    case "ActualDuration":
                    case "CompleteThrough":
                    case "IsBarHidden":
                    case "FreeSlack":
                    case "CalculatedFinish":
                    case "CalculatedStart":
                        _generator.OnBarInfoChanged();
                        break;
                }
            }
        }

        /// <summary>
        /// Generator version seen at the last UpdateState; set to -1 to mark the cached flags
        /// stale.
        /// </summary>
        private int _cachedGlobalTaskStateVersion = -1;

        internal void VerifyState()
        {
            int globalVersion = _generator.GlobalTaskStateVersion;

            // Rebuilds only on a version change; for example, cached 3 and generator 4 rebuilds
            // and stores 4, and a second call while the version is still 4 does nothing.
            if (globalVersion != _cachedGlobalTaskStateVersion)
            {
                _cachedGlobalTaskStateVersion = globalVersion;
                this.UpdateState();
            }
        }

        #region AddElement

        protected virtual void AddElement(UIElement element)
        {
            // Elements that raise change notifications are hooked up so their changes reach
            // OnSubObjectPropertyChanged.
            var incpcElement = element as ISupportPropertyChangeNotifications;

            if (incpcElement != null)
                incpcElement.AddListener(this, true);

            _generator.ToView().Children.Add(element);
        }
        #endregion // AddElement

        protected abstract Rect ArrangeOverride(Rect finalRect);

        protected abstract Size MeasureOverride(Size availableSize);
        protected abstract void RemoveElements();

        #region RemoveElement

        /// <summary>
        /// Null elements are skipped; otherwise the caller's field is set to null before the
        /// element is unhooked and removed from the view.
        /// </summary>
        protected virtual void RemoveElement<T>(ref T element) where T : UIElement
        {
            if (element != null)
            {
                UIElement toRemove = element;
                element = default(T);

                var incpcElement = toRemove as ISupportPropertyChangeNotifications;

                if (incpcElement != null)
                    incpcElement.RemoveListener(this);

                _generator.ToView().Children.Remove(toRemove);
            }
        }
        #endregion // RemoveElement

        /// <summary>
        /// Milestone and Normal are exclusive; progress is Finished when there is an actual finish,
        /// NotStarted when there is no actual start, and InProgress otherwise. DisplayAsCritical is
        /// added only for critical tasks while the gantt area highlights critical tasks. The
        /// generator is re-measured only when the flags actually change.
        /// </summary>
        private void UpdateState()
        {
            var state = ProjectTaskStates.None;

            var task = this._task;
            var project = task.Project;

            // The project's root task gets ProjectSummary in addition to its other flags.
            if (project != null && project.RootTask == task)
                state |= ProjectTaskStates.ProjectSummary;

            if (task.IsSummary)
                state |= ProjectTaskStates.Summary;

            if (task.IsMilestone)
                state |= ProjectTaskStates.Milestone;
            else
                state |= ProjectTaskStates.Normal;

            if (task.IsMarked)
                state |= ProjectTaskStates.Marked;

            if (task.ActualFinish != null)
                state |= ProjectTaskStates.Finished;
            else if (task.ActualStart == null)
                state |= ProjectTaskStates.NotStarted;
            else
                state |= ProjectTaskStates.InProgress;

            if (task.IsCritical)
            {
                state |= ProjectTaskStates.Critical;

                if (_generator.GanttArea.AreCriticalTasksHighlighted)
                    state |= ProjectTaskStates.DisplayAsCritical;
            }

            if (task.IsManual)
                state |= ProjectTaskStates.ManuallyScheduled;

            if (task.IsActive)
                state |= ProjectTaskStates.Active;

            // Merges whatever placeholder flags the utility reports for the task.
            state |= ProjectUtilities.GetPlaceholderState(task);

            if (_state != state)
            {
                _state = state;
                _generator.InvalidateMeasure();
            }
        }

        #region ITypedPropertyChangeListener<object,string> Members

        /// <summary>
        /// Routes listener callbacks to the virtual handler so derived bars can extend it.
        /// </summary>
        void ITypedPropertyChangeListener<object, string>.OnPropertyValueChanged(object dataItem, string property, object extraInfo)
        {
            this.OnSubObjectPropertyChanged(dataItem, property, extraInfo);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases resources associated with this bar.
        /// </summary>
        public void Dispose()
        {
            var notifier = _task as ISupportPropertyChangeNotifications;
            if (notifier != null)
                notifier.RemoveListener(this);

            // Derived classes release their own elements here, after the task listener has been
            // removed.
            this.RemoveElements();

            GanttTimescaleArea dp = _generator.ViewModel as GanttTimescaleArea;
            // Clears the bar position stored for this task in the visible rows manager, but only
            // when the view model is a timescale area.
            if (dp != null)
                dp.VisibleRowsManager.SetRelativePrimaryBarPosition(_task, null);
        }

        #endregion
    }
}
