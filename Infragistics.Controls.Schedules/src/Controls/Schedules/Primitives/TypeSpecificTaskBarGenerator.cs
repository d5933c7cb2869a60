/*
 * Builds and lays out the visual pieces of one project task's row in a Gantt timescale: a primary
 * bar (milestone, summary or normal), a progress overlay, a deadline marker and a free-slack
 * marker. MeasureOverride decides which presenters should exist for the task's current state,
 * creates or removes them, and measures each one against a pixel width taken from the control's
 * date-to-position mapping. It also stores the primary bar's shape rectangles and margins in the
 * visible rows manager. ArrangeOverride recomputes the same date ranges to place each presenter
 * horizontally at full row height. Position info objects are listened to, and any change to them
 * or to a presenter invalidates measure so that layout runs again.
 */
namespace Infragistics.Controls.Schedules.Primitives
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using Infragistics.Controls.Primitives;
    using Infragistics.Controls.Schedules;
    using Infragistics.Controls.Schedules.Primitives;

    /// <summary>
    /// A <see cref="GanttTaskBarGeneratorBase"/> implementation for building elements for tasks with explicitly typed properties exposed.
    /// </summary>
    internal class TypeSpecificTaskBarGenerator : GanttTaskBarGeneratorBase
    {
        #region Constants

        /// <summary>
        /// Passed as the minimum-extent argument of every GetPosition call in this class, including
        /// the progress calculation in InitializeProgressPresenter.
        /// </summary>
        internal const double MinTaskBarExtent = 3;

        #endregion // Constants

        #region Member Variables

        /// <summary>
        /// Each presenter field is null while its piece is not shown. MeasureOverride creates and
        /// removes all four. ArrangeOverride only places existing ones, and may drop the deadline
        /// or slack presenter if its data has gone since measure.
        /// </summary>
        private GanttTaskPresenterBase   _barPresenter;
        private GanttTaskDeadlinePresenter _deadlinePresenter;
        private GanttTaskProgressPresenter _progressPresenter;
        private GanttTaskSlackPresenter _slackPresenter;

        #endregion // Member Variables

        #region Constructor

        internal TypeSpecificTaskBarGenerator(GanttRowTaskGenerator generator, IProjectTask task)
            : base(generator, task)
        {
        }

        #endregion // Constructor

        #region Base Class Overrides

        #region AddElement

        /// <summary>
        /// Only normal task presenters have their position info hooked here. This must stay paired
        /// with the unhook in RemoveElement, or a removed presenter's position info would keep
        /// notifying this generator.
        /// </summary>
        protected override void AddElement(UIElement element)
        {
            // Listen to the position info of normal task presenters so we
            // get notified when it changes.
            // 
            GanttNormalTaskPresenter normalPresenter = element as GanttNormalTaskPresenter;
            if (normalPresenter != null)
            {
                this.HookPositionInfo(normalPresenter.PositionInfo);
            }

            base.AddElement(element);
        } 

        #endregion // AddElement

        #region ArrangeOverride

        /// <summary>
        /// Pieces are placed in a fixed order. The progress overlay reuses the bar's rectangle, so
        /// the bar must be arranged first. returnRect starts empty and grows by union as each piece
        /// is placed.
        /// </summary>
        protected override Rect ArrangeOverride(Rect finalRect)
        {
            GanttTimescaleArea control = this.Control;
            var token = control.LocalTimeZoneToken;

            IProjectTask task = this.Task;
            var project = task.Project;
            var returnRect = Rect.Empty;
           
            if (_barPresenter != null)
            {
                // The primary range is computed again rather than reused from measure, so arrange
                // reflects the task's current dates.
                var range = GanttTaskBarGeneratorBase.GetPrimaryBarRange(task, token, control);

                var pos = range != null
                    ? control.GetPosition(range.Value, MinTaskBarExtent, true)
                    : null;

                // When the bar has no position, returnRect stays empty, which also sends the
                // progress presenter out of view below.
                if (pos == null)
                    PanelHelper.ArrangeOutOfView(_barPresenter);
                else
                {
                    Rect elementRect = new Rect(pos.Value.Start, finalRect.Y, pos.Value.Extent, finalRect.Height);

                    _barPresenter.Arrange(elementRect);

                    returnRect = elementRect;
                }
            }

            if (_progressPresenter != null)
            {
                if (returnRect.IsEmpty)
                {
                    PanelHelper.ArrangeOutOfView(_progressPresenter);
                }
                else
                {
                    // The progress overlay gets the full bar rectangle. How much of it shows comes
                    // from the ProgressExtent set during measure.
                    _progressPresenter.Arrange(returnRect);
                }
            }

            if (_deadlinePresenter != null)
            {
                // The deadline may have been cleared since the last measure, so the stale
                // presenter is removed here instead of being placed.
                if (task.Deadline == null)
                {
                    this.RemoveElement(ref _deadlinePresenter);
                }
                else
                {
                    // The deadline is rounded to days in UTC, then converted into the display time
                    // zone. The result is a single-instant DateRange.
                    DateTime deadline = control.RoundToDays(task.Deadline, true).Value;

                    deadline = ScheduleUtilities.ConvertFromUtc(token, deadline);
                    DateRange range = new DateRange(deadline);
                    ItemPosition? pos = control.GetPosition(range, MinTaskBarExtent, true);

                    if (pos == null)
                        PanelHelper.ArrangeOutOfView(_deadlinePresenter);
                    else
                    {
                        Rect rect = new Rect(pos.Value.Start, finalRect.Y, pos.Value.Extent, finalRect.Height);
                        _deadlinePresenter.Arrange(rect);

                        // The union widens the returned area to cover a deadline marker that lies
                        // outside the bar.
                        returnRect = ProjectUtilities.Union(returnRect, rect);
                    }
                }
            }

            if (_slackPresenter != null)
            {
                // A calculated finish that has become null since measure removes the slack
                // presenter, mirroring the deadline case.
                DateTime? completetionDate = task.CalculatedFinish;

                if (completetionDate == null)
                {
                    this.RemoveElement(ref _slackPresenter);
                }
                else
                {
                    // The slack dates are computed in the project's calculation time zone, which
                    // can differ from the control's local token used for display.
                    TimeZoneToken calcTimeZoneToken = (project != null)
                        ? project.CalculationTimeZoneToken
                        : null;

                    DateTime slackEnd = ScheduleUtilities.ConvertFromUtc(calcTimeZoneToken, completetionDate.Value);

                    // The project's DateCalculator adds FreeSlack to the converted finish. The
                    // range then runs between that finish and the resulting date.
                    DateTime slackStart = project.DateCalculator.Add(slackEnd, task.FreeSlack, task, true).Value;
                    // round start and end to whole units if necessary
                    if (control.TaskBarRoundingBehavior != GanttTaskBarRoundingBehavior.Never ||
                        calcTimeZoneToken != token)
                    {
                        // Both ends go back to UTC, are rounded to days, then are converted into
                        // the display zone. This path is skipped only when rounding is Never and
                        // both tokens are the same object; then calculation-zone times are used
                        // directly as display times.
                        slackEnd = ScheduleUtilities.ConvertToUtc(calcTimeZoneToken, slackEnd);
                        slackStart = ScheduleUtilities.ConvertToUtc(calcTimeZoneToken, slackStart);

                        slackEnd = control.RoundToDays(slackEnd, true).Value;
                        slackStart = control.RoundToDays(slackStart, true).Value;

                        slackEnd = ScheduleUtilities.ConvertFromUtc(token, slackEnd);
                        slackStart = ScheduleUtilities.ConvertFromUtc(token, slackStart);
                    }

                    DateRange range = new DateRange(slackStart, slackEnd);

                    ItemPosition? pos = control.GetPosition(range, MinTaskBarExtent, true);

                    if (pos == null)
                        PanelHelper.ArrangeOutOfView(_slackPresenter);
                    else
                    {
                        Rect rect = new Rect(pos.Value.Start, finalRect.Y, pos.Value.Extent, finalRect.Height);
                        _slackPresenter.Arrange(rect);

                        returnRect = ProjectUtilities.Union(returnRect, rect);
                    }
                }
            }

            // If nothing was placed, the whole slot is reported as arranged.
            if (returnRect.IsEmpty)
                return finalRect;

            return returnRect;
        }

        #endregion // ArrangeOverride

        #region InitializeBarSelectedState
        /// <summary>
        /// Pushes the row's selection state to each presenter that currently exists.
        /// MeasureOverride also sets this from the row's IsSelected, so a later measure can
        /// overwrite it.
        /// </summary>
        internal override void InitializeBarSelectedState(bool isRowSelected)
        {
            if (_barPresenter != null)
                _barPresenter.IsRowSelected = isRowSelected;

            if (_deadlinePresenter != null)
                _deadlinePresenter.IsRowSelected = isRowSelected;

            if (_progressPresenter != null)
                _progressPresenter.IsRowSelected = isRowSelected;

            if (_slackPresenter != null)
                _slackPresenter.IsRowSelected = isRowSelected;
        }
        #endregion //InitializeBarSelectedState

        #region MeasureOverride

        protected override Size MeasureOverride(Size availableSize)
        {
            GanttTimescaleArea control = this.Control;
            IProjectTask task = this.Task;
            IGanttView view = this.View;

            // Task identity with the control's row under the mouse drives link-handle visibility
            // and IsMouseOverRow on every piece.
            bool isUnderMouse = task == control.TaskRowUnderMouse;

            var token = control.LocalTimeZoneToken;
            
            var project = task.Project;

            // Make sure the project's settings have been resolved
            //
            if (project != null)
            {
                var settingsResolved = project.SettingsResolved;
            }
            
            // isHidden suppresses every piece. hideBarPresenter only means the current primary bar
            // presenter must be removed, for example because it is the wrong kind.
            bool isHidden = task.IsBarHidden;
            bool hideBarPresenter = isHidden;
            DateRange? primaryBarRange = null;
            var taskStates = this.TaskStates;           

            object barHeightValue = control.GetValue(GanttTimescaleArea.TaskBarHeightProperty);

            // The mask keeps the four placeholder flags, and the test matches only when
            // Placeholder is set and none of the Start, Finish or Duration variants are. For
            // example, Placeholder alone hides everything, while Placeholder with PlaceholderStart
            // does not hide here.
            if ((taskStates & (ProjectTaskStates.PlaceholderStart |
                                 ProjectTaskStates.PlaceholderFinish |
                                 ProjectTaskStates.PlaceholderDuration |
                                 ProjectTaskStates.Placeholder
                                 )) == ProjectTaskStates.Placeholder)
            {
                isHidden = hideBarPresenter = true;
            }

            // determine the setting and validity of the barPresenter.
            if (!hideBarPresenter)
            {
                // isNoPrimaryBar lets an empty range through for tasks that have no real primary
                // bar. Otherwise an empty range hides the whole task.
                bool isNoPrimaryBar;
                primaryBarRange = GanttTaskBarGeneratorBase.GetPrimaryBarRange(task, token, control, out isNoPrimaryBar);

                // make sure the bar presenter is set if we have a valid range
                if (primaryBarRange == null)
                    hideBarPresenter = true;
                else if (task.IsMilestone)
                    hideBarPresenter = !(_barPresenter is GanttMilestoneTaskPresenter);
                else
                {
                    DateRange range = primaryBarRange.Value;
                    if (range.IsEmpty && !isNoPrimaryBar)
                    {
                        isHidden = hideBarPresenter = true;
                    }
                    else if (task.IsSummary)
                        hideBarPresenter = !(_barPresenter is GanttSummaryTaskPresenter);
                    else if (!task.IsSummary)
                        hideBarPresenter = !(_barPresenter is GanttNormalTaskPresenter);
                }
            }

            if (hideBarPresenter)
                this.RemoveElement(ref _barPresenter);

            // The kind is chosen in the same order as the checks above, milestone before summary,
            // so a freshly created presenter passes the type test on the next measure.
            if (_barPresenter == null && primaryBarRange != null && !isHidden)
            {
                if (task.IsMilestone)
                    _barPresenter = new GanttMilestoneTaskPresenter();
                else if (task.IsSummary)
                    _barPresenter = new GanttSummaryTaskPresenter();
                else
                    _barPresenter = new GanttNormalTaskPresenter();

                _barPresenter.Task = task;

                this.AddElement(_barPresenter);
            }
                
            Size desiredSize = new Size();
            Rect rightSideShapeRect = Rect.Empty;
            Rect middleRect = Rect.Empty;
            Rect leftSideShapeRect = Rect.Empty;

            if (_barPresenter != null)
            {
                // _barPresenter can be non-null here only if it survived the checks above, and
                // those checks require primaryBarRange to have a value.
                DateRange range = primaryBarRange.Value;
                ItemPosition? pos = control.GetPosition(range, MinTaskBarExtent, true);
                // availableSize is reused for the later presenters. Each later piece overwrites
                // its width only when that piece has a position; otherwise it inherits the last
                // width set.
                if (pos != null)
                    availableSize.Width = pos.Value.Extent;

                _barPresenter.TaskStates = taskStates;
                    
                _barPresenter.SetValue(GanttTaskPresenter.BarHeightProperty, barHeightValue);

                var dragTypes = ProjectUtilities.GetAllowableTaskDragStates(task, _barPresenter);

                // Without link editing, both link flags are removed from the allowed drag types.
                // Because of that, the flag-based visibilities below come out Collapsed.
                if (!this.CanEditLinks)
                {
                    // Clear the link flags
                    dragTypes &= ~(AllowedGanttTaskDragAreaTypes.StartLink
                        | AllowedGanttTaskDragAreaTypes.FinishLink);
                }

                // Initialize the visibility of the links based on the allowed drag area types.
                var iPresenter = _barPresenter as GanttTaskPresenter;
                var finishVisiblity = (dragTypes & AllowedGanttTaskDragAreaTypes.FinishLink) == AllowedGanttTaskDragAreaTypes.FinishLink
                    ? Visibility.Visible
                    : Visibility.Collapsed;
                var startVisiblity = (dragTypes & AllowedGanttTaskDragAreaTypes.StartLink) == AllowedGanttTaskDragAreaTypes.StartLink
                    ? Visibility.Visible
                    : Visibility.Collapsed;

                var projectTask = task as ProjectTask;
                var dragInfo = control.DragManager.DragInfo;
                var dragInfoSourceIsCurrentTask = dragInfo != null && dragInfo.SourceTask == task;
                // Link handles start from the flag-based visibility. They are forced Collapsed
                // unless the task is a ProjectTask that is under the mouse or is the drag source,
                // and dependency lines are enabled. In that case only an active link drag
                // operation overrides them.
                if (projectTask == null ||
                    (!isUnderMouse && !dragInfoSourceIsCurrentTask) ||
                    control.TaskDependencyLineType == GanttTaskDependencyLineType.None)
                {
                    // The current task isn't under the mouse, so we know that
                    // we don't need to show either link. Just set it to collapsed
                    // without consulting the dragInfo.
                    startVisiblity = finishVisiblity = Visibility.Collapsed;
                }
                else
                {
                    var dragInfoBase = dragInfo as GanttTaskBarDragManager.TaskLinkDragOperationInfo;
                    if (dragInfoBase != null)
                    {
                        dragInfoBase.GetLinkVisibility(task, out startVisiblity, out finishVisiblity);
                    }
                }
           

                iPresenter.ComputedFinishLinkVisibility = finishVisiblity;
                iPresenter.ComputedStartLinkVisibility = startVisiblity;

                _barPresenter.AllowedDragAreaTypes = dragTypes;

                _barPresenter.IsMouseOverRow = isUnderMouse;

                // The bar is measured at its own pixel extent, and its desired size becomes the
                // starting desired size for the whole row.
                _barPresenter.Measure(availableSize);

                // get the presenter's initial desired size
                desiredSize = _barPresenter.DesiredSize;

                GanttTaskContentPositionInfo positionInfo = _barPresenter.PositionInfo;

                middleRect = positionInfo == null ? Rect.Empty : positionInfo.MiddleBarPosition;
                rightSideShapeRect = positionInfo == null ? Rect.Empty : positionInfo.RightShapePosition;
                // The right shape's X is shifted by the bar's measured width. For example, X 4 on
                // a 120-pixel bar becomes 124.
                if(rightSideShapeRect.IsEmpty == false)
                    rightSideShapeRect.X += availableSize.Width;
                leftSideShapeRect = positionInfo == null ? Rect.Empty : positionInfo.LeftShapePosition;               
            }

            var actualStart = task.ActualStart;
            var completeThrough = task.CompleteThrough;

            // Progress shows only for visible, non-milestone, non-placeholder tasks that have a
            // bar and an actual start different from complete-through.
            if (!isHidden && 
                actualStart != null && 
                actualStart != completeThrough &&
                !task.IsMilestone && _barPresenter != null && task.IsPlaceholder == false)
            {
                if (_progressPresenter == null)
                {
                    _progressPresenter = new GanttTaskProgressPresenter();

                    _progressPresenter.Task = task;

                    this.AddElement(_progressPresenter);
                }

                // Sets ProgressExtent from the actual-start to complete-through range before
                // measuring. ArrangeOverride later relies on that value.
                InitializeProgressPresenter(_progressPresenter, control, token, actualStart, completeThrough);

                _progressPresenter.TaskStates = taskStates;

                _progressPresenter.SetValue(GanttTaskPresenter.BarHeightProperty, barHeightValue);
                _progressPresenter.AllowedDragAreaTypes = ProjectUtilities.GetAllowableTaskDragStates(task, _progressPresenter);
                _progressPresenter.IsMouseOverRow = isUnderMouse;
                _progressPresenter.Measure(availableSize);

                Size progressSize = _progressPresenter.DesiredSize;

                // Only height is merged from the extra pieces. The returned width stays the bar's
                // desired width, or 0 when there is no bar.
                desiredSize.Height = Math.Max(progressSize.Height, desiredSize.Height);
            }
            else
                this.RemoveElement(ref _progressPresenter);

            // Measure the deadline.
            if (!isHidden && task.Deadline != null)
            {
                if (_deadlinePresenter == null)
                {
                    _deadlinePresenter = new GanttTaskDeadlinePresenter();

                    _deadlinePresenter.Task = task;

                    this.AddElement(_deadlinePresenter);
                }

                DateTime deadline = control.RoundToDays(task.Deadline, true).Value;

                deadline = ScheduleUtilities.ConvertFromUtc(token, deadline);
                DateRange range = new DateRange(deadline);
                ItemPosition? pos = control.GetPosition(range, MinTaskBarExtent, true);
                if (pos != null)
                    availableSize.Width = pos.Value.Extent;

                _deadlinePresenter.TaskStates = taskStates;

                _deadlinePresenter.SetValue(GanttTaskPresenter.BarHeightProperty, barHeightValue);

                _deadlinePresenter.AllowedDragAreaTypes = ProjectUtilities.GetAllowableTaskDragStates(task, _deadlinePresenter);
                _deadlinePresenter.IsMouseOverRow = isUnderMouse;
                _deadlinePresenter.Measure(availableSize);

                Size deadlineSize = _deadlinePresenter.DesiredSize;

                desiredSize.Height = Math.Max(deadlineSize.Height, desiredSize.Height);
            }
            else
                this.RemoveElement(ref _deadlinePresenter);

            // Slack is shown only for a positive FreeSlack duration, a known calculated finish,
            // and a control with slack visible. The date math here matches ArrangeOverride, so
            // measure and arrange use the same range.
            if (!isHidden && task.FreeSlack.Duration.Ticks > 0 && task.CalculatedFinish != null &&
                control.IsSlackVisible)
            {
                if (_slackPresenter == null)
                {
                    _slackPresenter = new GanttTaskSlackPresenter();

                    _slackPresenter.Task = task;

                    this.AddElement(_slackPresenter);
                }

                TimeZoneToken calcTimeZoneToken = (project != null)
                    ? project.CalculationTimeZoneToken
                    : null;

                DateTime slackEnd = ScheduleUtilities.ConvertFromUtc(calcTimeZoneToken, task.CalculatedFinish.Value);

                DateTime slackStart = project.DateCalculator.Add(slackEnd, task.FreeSlack, task, true).Value;
                // round start and end to whole units if necessary
                if (control.TaskBarRoundingBehavior != GanttTaskBarRoundingBehavior.Never ||
                    calcTimeZoneToken != token)
                {
                    slackEnd = ScheduleUtilities.ConvertToUtc(calcTimeZoneToken, slackEnd);
                    slackStart = ScheduleUtilities.ConvertToUtc(calcTimeZoneToken, slackStart);

                    slackEnd = control.RoundToDays(slackEnd, true).Value;
                    slackStart = control.RoundToDays(slackStart, true).Value;

                    slackEnd = ScheduleUtilities.ConvertFromUtc(token, slackEnd);
                    slackStart = ScheduleUtilities.ConvertFromUtc(token, slackStart);
                }

                DateRange range = new DateRange(slackStart, slackEnd);

                ItemPosition? pos = control.GetPosition(range, MinTaskBarExtent, true);

                if (pos != null)
                    availableSize.Width = pos.Value.Extent;

                _slackPresenter.TaskStates = taskStates;

                _slackPresenter.SetValue(GanttTaskPresenter.BarHeightProperty, barHeightValue);

                _slackPresenter.AllowedDragAreaTypes = ProjectUtilities.GetAllowableTaskDragStates(task, _slackPresenter);
                _slackPresenter.IsMouseOverRow = isUnderMouse;
                _slackPresenter.Measure(availableSize);

                Size slackSize = _slackPresenter.DesiredSize;

                desiredSize.Height = Math.Max(slackSize.Height, desiredSize.Height);
            }
            else
                this.RemoveElement(ref _slackPresenter);
                                    
            // The list may hold nulls for absent pieces, and both loops skip them.
            List<GanttTaskPresenterBase> presenters = new List<GanttTaskPresenterBase>
                    {_barPresenter, _progressPresenter, _slackPresenter, _deadlinePresenter};

            // When the task has no visible row, every presenter gets IsRowSelected false.
            GanttRow row = control.VisibleRowsManager.FromTask(task);

            double maxTopElementHeight = 0;
            double maxMiddleElementHeight = 0;
            double maxBottomElementHeight = 0;

            // calculate the "visual attachment point" of each Y position category

            foreach ( GanttTaskPresenterBase presenter in presenters)
            {
                // get the position object for this presenter and record the 
                // maximum visual attachment point for each Y position category
                GanttTaskContentPositionInfo position = presenter != null ? presenter.PositionInfo : null;

                if (position != null)
                {
                    // Despite the variable names, maxBottomElementHeight collects the largest
                    // DesiredHeightTop and maxTopElementHeight the largest DesiredHeightBottom.
                    // The second loop writes them back to MinHeightTop and MinHeightBottom, so top
                    // still maps to top.
                    maxBottomElementHeight = Math.Max(position.DesiredHeightTop, maxBottomElementHeight);
                    maxTopElementHeight = Math.Max(position.DesiredHeightBottom, maxTopElementHeight);
                    maxMiddleElementHeight = Math.Max(position.DesiredHeightMiddle, maxMiddleElementHeight);
                }

                if (presenter != null)
                {
                    presenter.IsRowSelected = row != null && row.IsSelected;
                }
            }

            // use the visual attachment point of each Y position category as a pseudo-minimum
            // for the top and bottom margins when positioning elements
            // (we don't want middle shapes to be positioned off into the margin e.g.)

            foreach (GanttTaskPresenterBase presenter in presenters )
            {
                GanttTaskContentPositionInfo position = presenter != null ? presenter.PositionInfo : null;

                if (position != null)
                {
                    // Every presenter gets the same minimum bands, so all pieces of the row line
                    // up on shared top, middle and bottom heights.
                    position.MinHeightTop = maxBottomElementHeight;
                    position.MinHeightBottom = maxTopElementHeight;
                    position.MinHeightMiddle = maxMiddleElementHeight;                 
                }
            }

            if (_barPresenter != null)
            {
                if (_barPresenter.PositionInfo == null)
                {
                    control.VisibleRowsManager.SetRelativePrimaryBarPosition(task, null);
                }
                else
                {
                    // The bar margin is extended by the shared top and bottom bands. The height
                    // left over beyond the shapes is then split between top and bottom.
                    Thickness margin = _barPresenter.Margin;

                    // add the top and bottom heights of the other elements
                    margin.Top += maxBottomElementHeight;
                    // The additions a few lines below add only the spare height left by the
                    // shapes.
                    margin.Bottom += maxTopElementHeight;

                    // add extra top and bottom margins if our row height is taller than
                    // the persenter height plus the margins
                    double extraSpaceAvailableInHeight = Math.Max(MinHeight - (margin.Top + margin.Bottom), 0);

                    Rect shapeUnion = ProjectUtilities.Union( leftSideShapeRect,  ProjectUtilities.Union(middleRect, rightSideShapeRect));
                    // Example: top and bottom margins become 8 and 6, MinHeight is 30 so extra
                    // space is 16, the middle band is 10, and the shapes are 12 high. That gives
                    // max(16, 10) − 12 = 4, so top and bottom each gain 2.
                    double heightConsumedByShapes = Math.Max(Math.Max(maxMiddleElementHeight, extraSpaceAvailableInHeight) - shapeUnion.Height, 0);
                    margin.Top += (heightConsumedByShapes / 2d);
                    // Bottom takes the remainder, so the two margins together grow by exactly the
                    // consumed height.
                    margin.Bottom += (heightConsumedByShapes - (heightConsumedByShapes / 2d));

                    // save this relative margin in the row
                    control.VisibleRowsManager.SetRelativePrimaryBarPosition(task, 
                        new BarPositionInfo(leftSideShapeRect, middleRect, rightSideShapeRect, margin));

                }
            }
            else
            {
                // Clearing the stored position keeps the rows manager from holding a bar position
                // for a task that has no bar.
                control.VisibleRowsManager.SetRelativePrimaryBarPosition(task, null);
            }


            // Width comes only from the primary bar; the deadline and slack pieces contribute
            // height only.
            return desiredSize;
        }        
        #endregion // MeasureOverride

        #region OnSubObjectPropertyChanged

        /// <summary>
        /// For a PositionInfo change, extraInfo carries the old position info. It is unhooked and
        /// the new one hooked whatever the presenter's kind. Any presenter or position info change
        /// then triggers a new measure.
        /// </summary>
        internal override void OnSubObjectPropertyChanged(object dataItem, string property, object extraInfo)
        {
            base.OnSubObjectPropertyChanged(dataItem, property, extraInfo);

            if (dataItem is GanttTaskPresenterBase)
            {
                if (property == "PositionInfo")
                {
                    GanttTaskPresenterBase presenter = dataItem as GanttTaskPresenterBase;

                    this.UnhookPositionInfo(extraInfo as GanttTaskContentPositionInfo);
                    this.HookPositionInfo(presenter.PositionInfo);
                }

                InvalidateMeasure();
            }
            else if (dataItem is GanttTaskContentPositionInfo)
            {
                InvalidateMeasure();
            }
        } 
        #endregion // OnSubObjectPropertyChanged

        #region RemoveElement

        /// <summary>
        /// Unhooking happens before the base call, while element still refers to the presenter, so
        /// a normal presenter's listener is dropped with it.
        /// </summary>
        protected override void RemoveElement<T>(ref T element)
        {
            GanttNormalTaskPresenter normalPresenter = element as GanttNormalTaskPresenter;

            if (normalPresenter != null)
            {
                this.UnhookPositionInfo(normalPresenter.PositionInfo);
            }

            base.RemoveElement(ref element);
        } 
        #endregion // RemoveElement
 
        #region RemoveElements

        /// <summary>
        /// Used to tear down every piece; each call goes through the override above, so normal
        /// presenters are unhooked as well.
        /// </summary>
        protected override void RemoveElements()
        {
            RemoveElement(ref _barPresenter);
            RemoveElement(ref _deadlinePresenter);
            RemoveElement(ref _progressPresenter);
            RemoveElement(ref _slackPresenter);
        }
        #endregion // RemoveElements

        #endregion // Base Class Overridess

        #region Methods

        #region InitializeProgressPresenter

        /// <summary>
        /// The start is rounded to days, and the end too unless canRoundEndDate is false. A null
        /// end yields a zero-length range at the start. The range is converted from UTC into the
        /// given token before positioning, and the extent stays 0 when there is no position.
        /// </summary>
        internal static void InitializeProgressPresenter(
            GanttTaskProgressPresenter presenter, GanttTimescaleArea ctrl, TimeZoneToken token, 
            DateTime? actualStart, DateTime? completeThrough, bool canRoundEndDate = true)
        {
            double extent = 0;
            DateTime start = ctrl.RoundToDays(actualStart, false).Value;
            DateTime? end = completeThrough;
            
            if (canRoundEndDate)
                end = ctrl.RoundToDays(end, true);

            DateRange range = new DateRange(start, end ?? start );

            range = ScheduleUtilities.ConvertFromUtc(token, range);

            ItemPosition? pos = ctrl.GetPosition(range, MinTaskBarExtent, true);

            if (pos != null)
                extent = pos.Value.Extent;

            presenter.ProgressExtent = extent;
        } 
        #endregion // InitializeProgressPresenter

        #region HookPositionInfo
        /// <summary>
        /// Null position info is ignored, since presenters may not have one yet.
        /// </summary>
        private void HookPositionInfo(GanttTaskContentPositionInfo position)
        {
            if (position != null)
            {
                position.AddListener(this, true);
            }
        } 
        #endregion // HookPositionInfo

        #region UnhookPositionInfo
        /// <summary>
        /// Mirrors HookPositionInfo: null is ignored, so callers can pass a presenter's
        /// PositionInfo without checking it.
        /// </summary>
        private void UnhookPositionInfo(GanttTaskContentPositionInfo position)
        {
            if (position != null)
            {
                position.RemoveListener(this);
            }
        } 
        #endregion // UnhookPositionInfo

        #endregion // Methods
    }
}
