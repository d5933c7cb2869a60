/*
 * Tracks the Gantt rows currently visible and maps each row's task to its GanttRow, keeping that
 * map in step through the add and remove overrides of the inner collection. It also caches each
 * task's primary bar geometry, keyed weakly by task, and raises notices that the dependency line
 * layer reacts to by re-measuring. GetDependencyLinkRect combines these: the horizontal extent
 * comes from the task dates or the cached bar, and the vertical extent comes from the task's row,
 * or from a fixed band above or below the view for tasks without a row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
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

    internal class VisibleRowsManager : PropertyChangeNotifierExtended
    {
        #region Member Variables

        private GanttTimescaleArea _owner;
        private ObservableCollectionExtended<GanttRow> _visibleRowsSource;
        /// <summary>
        /// Filled and emptied only by VisibleRowsCollection; FromTask, GetRowPosition and the
        /// vertical part of GetDependencyLinkRect read it.
        /// </summary>
        private Dictionary<IProjectTask,GanttRow> _taskToRows;
        private ReadOnlyNotifyCollection<GanttRow> _visibleRows;
        /// <summary>
        /// Written and cleared only by SetRelativePrimaryBarPosition; a missing entry means no
        /// cached bar, and GetDependencyLinkRect then uses the task dates alone.
        /// </summary>
        private WeakDictionary<IProjectTask, BarPositionInfo> _relativePrimaryBarPositions;
        private int _taskBarVersion;
        #endregion // Member Variables

        #region Constructor

        internal VisibleRowsManager(GanttTimescaleArea owner)
        {
            CoreUtilities.ValidateNotNull(owner);
            _owner = owner;
            _visibleRowsSource = new VisibleRowsCollection(this);
            _visibleRowsSource.PropChangeListeners.Add(this);
            _taskToRows = new Dictionary<IProjectTask, GanttRow>();
            // Public callers see a read-only wrapper over the same source list.
            _visibleRows = new ReadOnlyNotifyCollection<GanttRow>((IList<GanttRow>)_visibleRowsSource);
            _relativePrimaryBarPositions = new WeakDictionary<IProjectTask, BarPositionInfo>(true);
        }
        #endregion // Constructor

        #region Properties

        #region Internal

        internal ObservableCollectionExtended<GanttRow> VisibleRowsSource
        {
            get { return _visibleRowsSource; }
        }

        internal int TaskBarVersion
        {
            get { return _taskBarVersion; }
        } 
        #endregion // Internal

        /// <summary>
        /// Gets a read-only collection of all the visible rows currently displayed. (Read-Only)
        /// </summary>
        public ReadOnlyNotifyCollection<GanttRow> VisibleRows
        {
            get { return _visibleRows; }
        }
        #endregion // Properties

        #region Methods

        #region Public

        /// <summary>
        /// Gets the visible row instance for the specified task
        /// </summary>
        /// <param name="task"></param>
        /// <returns></returns>
        public GanttRow FromTask(IProjectTask task)
        {
            GanttRow row;

            // Returns null when the task has no visible row.
            _taskToRows.TryGetValue(task, out row);

            return row;
        }

        /// <summary>
        /// Determines the relative location of a task's link point.
        /// </summary>
        public Rect? GetDependencyLinkRect(IProjectTask task, bool usePrimaryBarHorizontalPosition = true)
        {
            DateTime? start = task.CalculatedStart;
            DateTime? finish = task.CalculatedFinish;

            // A task with neither start nor finish gets no link point.
            if (start == null && finish == null)
                return null;

            BarPositionInfo? primaryBarPosition = GetRelativePrimaryBarPosition(task);

            // Calculate X ordinate
            if (!primaryBarPosition.HasValue || !usePrimaryBarHorizontalPosition)
            {
                // The CustomTaskBar flag is cleared so the comparisons below match the placeholder
                // state alone.
                ProjectTaskStates state = task.GetPlaceholderState();
                state &= ~ProjectTaskStates.CustomTaskBar;

                // Only one end is kept for these tasks: a start placeholder keeps its start, and a
                // finish placeholder or a milestone keeps its finish.
                if (state == ProjectTaskStates.PlaceholderStart)
                {
                    finish = null;
                }
                else if (state == ProjectTaskStates.PlaceholderFinish)
                {
                    start = null;
                }
                else if (task.IsMilestone)
                {
                    start = null;
                }
            }

            start = _owner.RoundToDays(start, false);
            finish = _owner.RoundToDays(finish, true);

            // A null end falls back to the other one, so a milestone gets a range from its finish
            // to its finish.
            DateRange range = new DateRange((DateTime)(start ?? finish), (DateTime)(finish ?? start));
            // The range is converted from UTC to the area's local time zone before being mapped to
            // x positions; a null result means no link point.
            var xPositionRange = _owner.GetPosition(ScheduleUtilities.ConvertFromUtc(_owner.LocalTimeZoneToken, range));

            if (xPositionRange == null)
                return null;

            // Y and Height start at 0 and are filled in below.
            Rect result = new Rect(xPositionRange.Value.Start, 0, xPositionRange.Value.Extent, 0);

            if (primaryBarPosition != null && usePrimaryBarHorizontalPosition)
            {
                BarPositionInfo position = primaryBarPosition.Value;
                var unionRect = position.UnionRect;

                if (!unionRect.IsEmpty)
                {
                    // The union is used when the middle bar exists or both end shapes exist;
                    // otherwise only one end shape is present, and its rect alone is used.
                    if (!(position.MiddleBarRect.IsEmpty &&
                        (position.LeftShapeRect.IsEmpty || position.RightShapeRect.IsEmpty)))
                    {
                        result.X += unionRect.X;
                        result.Width = unionRect.Width;
                    }
                    else if (!position.LeftShapeRect.IsEmpty)
                    {
                        result.X += position.LeftShapeRect.X;
                        result.Width = position.LeftShapeRect.Width;
                    }
                    else
                    {
                        // The right shape is re-based on the range's right edge. With range start
                        // 100 and extent 40 (right edge 140) and a right shape at X 30, X becomes
                        // 140 + (30 - 40) = 130.
                        result.X = result.Right + (position.RightShapeRect.X - xPositionRange.Value.Extent);
                        result.Width = position.RightShapeRect.Width;
                    }
                }
            }
            else
            {
                // Without a bar position in use, three kinds of tasks get no link point: tasks for
                // which GetUncollapsedTask returns another task, placeholders with no manual
                // value, and summaries while summary tasks are hidden.
                var grid = _owner.Gantt;
                ProjectView view = grid != null ? grid.View : null;

                if (ProjectUtilities.GetUncollapsedTask(task, view) != task)
                    return null;

                // a placeholder without a manual start, finish or duration has no bar to link to
                if (task.IsPlaceholder && 
                    task.ManualDuration.Type != ManualValueType.Value &&
                    task.ManualStart.Type != ManualValueType.Value &&
                    task.ManualFinish.Type != ManualValueType.Value)
                {
                    return null;
                }

                if (task.IsSummary && !_owner.AreSummaryTasksVisible)
                    return null;
            }

            // Calculate Y ordinate
            GanttRow row;

            // A row that has no Position yet is handled like a task with no row.
            if (_taskToRows.TryGetValue(task, out row) && row.Position != null)
            {
                result.Y = row.Position.Value.Start;
                result.Height = row.Position.Value.Extent;

                if (primaryBarPosition != null)
                {
                    // take the margin of the primary bar into account
                    var primaryBarMargin = primaryBarPosition.Value.Margin;
                    result.Y += primaryBarMargin.Top;
                    // The bar margin shrinks the row band, clamped at 0: a row at 200 with extent
                    // 20 and margins of 4 and 4 gives Y 204 and height 12.
                    result.Height = Math.Max(result.Height - (primaryBarMargin.Top + primaryBarMargin.Bottom), 0);
                }
            }
            else if (!double.IsInfinity(_owner.AvailableSize.Height))
            {
                // tasks that are not in view are placed above or below the visible area
                int index = _owner.Items.IndexOf(task);

                // Tasks not in Items get null. Other tasks without a row are placed 50 above the
                // top if their index is before the vertical scroll offset, otherwise 50 below the
                // bottom, with a height of 20.
                if (index < 0)
                    return null;

                if (index < _owner.VerticalScrollOffset)
                {
                    result.Y = -50;
                }
                else
                {
                    result.Y = _owner.AvailableSize.Height + 50;
                }

                result.Height = 20;
            }

            // With infinite available height and no row, Y and Height stay 0.
            return result;
        }

        #endregion // Public

        #region Private/Internal

        /// <summary>
        /// The dependency line layer reacts to the TaskBarVersion notice with a full re-measure.
        /// </summary>
        internal void BumpTaskBarVersion()
        {
            _taskBarVersion++;
            this.OnPropertyChanged("TaskBarVersion");
        }

        internal BarPositionInfo? GetRelativePrimaryBarPosition(IProjectTask task)
        {
            BarPositionInfo result;

            if (!_relativePrimaryBarPositions.TryGetValue(task, out result))
                return null;

            return result;
        }

        internal GanttRow GetRowFromPosition(double relativeYOffset)
        {
            foreach (var row in this.VisibleRows)
            {
                // Rows match on the half-open range Start <= offset < End, so an offset on a
                // shared boundary belongs to the row that starts there; returns null when no row
                // covers it.
                if (row.Position != null && row.Position.Value.Start <= relativeYOffset && relativeYOffset < row.Position.Value.End)
                {
                    return row;
                }
            }

            return null;
        }

        internal ItemPosition? GetRowPosition(IProjectTask task)
        {
            GanttRow row;

            if (!_taskToRows.TryGetValue(task, out row))
                return null;

            return row.Position;
        }

        // Cache the primary bar rects.
        internal void SetRelativePrimaryBarPosition(IProjectTask task, BarPositionInfo? position)
        {
            var oldPosition = GetRelativePrimaryBarPosition(task);

            // The nullable comparison uses the struct's equality, so storing identical geometry,
            // or null over null, raises no notice.
            if (oldPosition == position)
                return;

            if (position == null)
            {
                _relativePrimaryBarPositions.Remove(task);
            }
            else
            {
                _relativePrimaryBarPositions[task] = position.Value;
            }

            // The task goes along as extra info so listeners can limit their work to that task.
            this.NotifyListeners(this, "RelativePrimaryBarPositions", task);
        }
        #endregion // Private/Internal

        #endregion // Methods

        #region VisibleRowsCollection class

        /// <summary>
        /// Keeps the owner's task-to-row map and its task listeners in step with rows as they are
        /// added and removed.
        /// </summary>
        class VisibleRowsCollection : ObservableCollectionExtended<GanttRow>
        {
            #region Constructor
            internal VisibleRowsCollection(VisibleRowsManager owner)
                : base(false, true)
            {
                CoreUtilities.ValidateNotNull(owner);
                _owner = owner;
            }

            VisibleRowsManager _owner;


            #endregion // Constructor

            #region Properties

            protected override bool NotifyItemsChanged
            {
                get { return true; }
            }

            #endregion // Properties

            #region Methods
            protected override void OnItemAdded(GanttRow itemAdded)
            {
                base.OnItemAdded(itemAdded);
                // The manager listens to each visible row's task while that row is in the
                // collection.
                var listener = itemAdded.Task as ISupportPropertyChangeNotifications;
                if (listener != null)
                    ScheduleUtilities.AddListener(listener, _owner);
                // If two rows share a task, the later row takes the map entry, and removing either
                // row removes the entry.
                _owner._taskToRows[itemAdded.Task] = itemAdded;
            }

            protected override void OnItemRemoved(GanttRow itemRemoved)
            {
                _owner._taskToRows.Remove(itemRemoved.Task);
                var listener = itemRemoved.Task as ISupportPropertyChangeNotifications;
                if (listener != null)
                    ScheduleUtilities.RemoveListener(listener, _owner);
                base.OnItemRemoved(itemRemoved);
            }
            #endregion // Methods
        }

        #endregion // VisibleRowsCollection class
    }

    /// <summary>
    /// Geometry of a task's primary bar, split into left shape, middle bar and right shape, plus
    /// the bar's margin.
    /// </summary>
    internal struct BarPositionInfo : IEquatable<BarPositionInfo>
    {
        public readonly Rect LeftShapeRect;
        public readonly Rect RightShapeRect;
        public readonly Rect MiddleBarRect;
        public readonly Rect UnionRect;

        public readonly Thickness Margin;

        internal BarPositionInfo(Rect leftShapeRect, Rect middleBarRect, Rect rightShapeRect, Thickness margin)
        {
            this.LeftShapeRect = leftShapeRect;
            this.MiddleBarRect = middleBarRect;
            this.RightShapeRect = rightShapeRect;
            this.Margin = margin;
            // UnionRect is derived from the three rects, so it is left out of GetHashCode and
            // Equals.
            this.UnionRect = ProjectUtilities.Union(leftShapeRect, ProjectUtilities.Union(middleBarRect, rightShapeRect));
        }

        public override int GetHashCode()
        {
            // XOR of the four member hashes; equal values give equal hashes because Equals
            // compares the same four members.
            return LeftShapeRect.GetHashCode() ^
                RightShapeRect.GetHashCode() ^
                MiddleBarRect.GetHashCode() ^
                Margin.GetHashCode();
        }

        #region Equality Members
        public override bool Equals(object obj)
        {
            return obj is BarPositionInfo && Equals((BarPositionInfo)obj);
        }

        public static bool operator ==(BarPositionInfo d1, BarPositionInfo d2)
        {
            return d1.Equals(d2);
        }

        public static bool operator !=(BarPositionInfo d1, BarPositionInfo d2)
        {
            return !(d1 == d2);
        }

        public bool Equals(BarPositionInfo other)
        {
            return other.LeftShapeRect == LeftShapeRect &&
                other.MiddleBarRect == MiddleBarRect &&
                other.RightShapeRect == RightShapeRect &&
                other.Margin == Margin;
        }
        #endregion //Equality Members
    }
}
