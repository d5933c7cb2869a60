/*
 * Builds and positions the drawing of one task dependency link in a Gantt timescale area: a
 * presenter holding one or more Path lines plus optional start and end caps. Measure checks that
 * the link can be shown, then looks up the two task rectangles through the area's visible rows
 * manager and pins them to the visible region. It then works out connection points and cap angles,
 * builds a routed path with rounded corners (or a straight provisional line while a link is
 * dragged to a point), and positions everything with Canvas offsets. Arrange must follow Measure,
 * because it unions the line and cap rectangles that Measure stored into the arranged rect. The
 * remembered line delta and line type decide whether the existing geometry can be reused, and
 * RemoveElements drops the presenter whenever the link cannot be shown or the container changes.
 */
namespace Infragistics.Controls.Schedules.Primitives
{
    #region Using directives

    using ProjectTaskDependency = Infragistics.Controls.Schedules.ProjectTaskDependency;
    using System.Windows;
    using Infragistics.Controls.Primitives;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Diagnostics.CodeAnalysis;
    using System;
    using System.Linq;
    using System.Windows.Shapes;
    using Infragistics.Controls.Schedules;
    using Infragistics.Collections;

    #endregion // Using directives

    #region TaskLinkGenerator

    /// <summary>
    /// Handles positioning of task dependency lines in a scheduling control.
    /// </summary>
    internal class TaskLinkGenerator
    {
        #region Member Variables

        // private views
        private ElementLayer<TimescaleAreaBase> _generator;
        /// <summary>
        /// Panel the presenter was added to; RemoveElement removes the presenter from this panel,
        /// so it has to stay set while a presenter exists and is cleared only after the presenter
        /// is removed.
        /// </summary>
        private Panel _panel;

        /// <summary>
        /// Created on demand by the creator passed to Measure and added to the panel; null whenever
        /// nothing is shown, which makes Arrange a no-op.
        /// </summary>
        private GanttTaskDependencyPresenter _presenter;
        /// <summary>
        /// Difference fromPt minus toPt from the last measured dependency; when a new delta is not
        /// close to it, or the line type changed, every line's geometry is cleared and rebuilt.
        /// </summary>
        private Point? _lastLineDelta;
        /// <summary>
        /// Origin is fromPt and size is the absolute difference to toPt; its Left/Top become every
        /// line's Canvas offset and Arrange shifts each line's geometry bounds by its X/Y.
        /// </summary>
        private Rect _lineRect;
        /// <summary>
        /// Start cap's placement and desired size from the last Measure, set as its Canvas offset
        /// and unioned into the result of Arrange.
        /// </summary>
        private Rect _startRect;
        /// <summary>
        /// End cap's placement and desired size from the last Measure, used the same way as the
        /// start cap's rect.
        /// </summary>
        private Rect _endRect;

        /// <summary>
        /// Line type used for the current geometry; a different type on the next Measure forces a
        /// rebuild, and RemoveElements resets it to None.
        /// </summary>
        private ProjectTaskDependencyLineType _lineType;

        #endregion // Member Variables

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskLinkGenerator"/>
        /// </summary>
        /// <param name="generator">The container to which the elements should be added.</param>
        public TaskLinkGenerator(ElementLayer<TimescaleAreaBase> generator)
        {
            CoreUtilities.ValidateNotNull(generator);

            // The layer is kept rather than its panel: each Measure asks it again for its current
            // view and view model, so a change of container is noticed.
            _generator = generator;

        
        }
        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Arranges the presenter to the given rect, then grows the rect to enclose every line's
        /// geometry (moved into container coordinates by the line rect's origin) and each cap rect,
        /// so the returned rect covers all that was drawn; without a presenter the input comes back
        /// unchanged.
        /// </summary>
        internal Rect Arrange(Rect finalRect)
        {
            if (_presenter != null)
            {
                _presenter.Arrange(finalRect);

                foreach (var line in _presenter.GetLines())
                {
                    // Geometry bounds are relative to the line's own position; adding the line
                    // rect's X/Y matches the Canvas.Left/Top that Measure gave each line.
                    var lineFinalRect = line.Data.Bounds;

                    lineFinalRect.X += _lineRect.X;
                    lineFinalRect.Y += _lineRect.Y;

                    finalRect.Union(lineFinalRect);
                }

                // Cap rects come from the last Measure and only count when the presenter actually
                // has that cap.
                var startCap = _presenter.StartCap;
                if (startCap != null)
                    finalRect.Union(_startRect);

                var endCap = _presenter.EndCap;
                if (endCap != null)
                    finalRect.Union(_endRect);
            }

            // return the final arranged rect.
            return finalRect;
        }

        /// <summary>
        /// Detaches the presenter from its panel and forgets the panel and line type, so the next
        /// Measure starts from scratch.
        /// </summary>
        internal void OnRemoved()
        {
            this.RemoveElements();
        }

        /// <summary>
        /// Measures a link for an existing dependency using a plain GanttTaskDependencyPresenter
        /// when one has to be created.
        /// </summary>
        internal Size Measure(Size availableSize, ProjectTaskDependencyLineType lineType, ProjectTaskDependency dependency)
        {
            return this.Measure(availableSize, lineType, dependency, () => new GanttTaskDependencyPresenter());
        }

        /// <summary>
        /// Derives the source task and which of its edges the link leaves from, then defers to the
        /// shared Measure with no target point, so the link is drawn only if both tasks are
        /// visible.
        /// </summary>
        internal Size Measure(Size availableSize, ProjectTaskDependencyLineType lineType, ProjectTaskDependency dependency, Func<GanttTaskDependencyPresenter> creator)
        {
            var fromTask = dependency != null ? dependency.From : null;
            // The link leaves the source's start edge for StartToFinish and StartToStart, its
            // finish edge otherwise; for example FinishToStart gives false, and a null dependency
            // also gives false.
            var fromStart = dependency != null ? dependency.Link == ProjectTaskLinkType.StartToFinish || dependency.Link == ProjectTaskLinkType.StartToStart : false;

            return this.Measure(availableSize, lineType, dependency, fromTask, fromStart, null, creator);
        }

        /// <summary>
        /// Measures a provisional link being dragged out of a task: there is no dependency, and the
        /// line runs from the task's start or finish edge to a free point.
        /// </summary>
        internal Size Measure(Size availableSize, ProjectTaskDependencyLineType lineType, ProjectTask fromTask, bool fromStart, Point toPoint, Func<GanttTaskDependencyPresenter> creator)
        {
            return this.Measure(availableSize, lineType, null, fromTask, fromStart, toPoint, creator);
        }

        /// <summary>
        /// Shared worker for all overloads: either removes the visuals or (re)creates the
        /// presenter, computes route and cap placement, and sets Canvas offsets; its work is done
        /// through side effects and the returned size is always empty.
        /// </summary>
        private Size Measure(Size availableSize, ProjectTaskDependencyLineType lineType, ProjectTaskDependency dependency, ProjectTask fromTask, bool fromStart, Point? toPoint, Func<GanttTaskDependencyPresenter> creator)
        {
            var container = _generator.ToView();

            // Drag tracking needs all three: no dependency, a source task and a target point;
            // without it, a dependency whose task bars are both visible is required.
            var trackingDrag = dependency == null && fromTask != null && toPoint != null;
            var toTask = dependency != null ? dependency.To : null;

            // Nothing is drawn without a container, with line type None, or (outside a drag) with
            // no dependency or with either task's bar hidden.
            if (container == null || lineType == ProjectTaskDependencyLineType.None || (!trackingDrag && (dependency == null || dependency.From.IsBarHidden || dependency.To.IsBarHidden)))
            {
                this.RemoveElements();
            }
            else
            {
                // The presenter belongs to the old panel's Children, so it must be removed from
                // there before the new container is remembered.
                if (container != _panel)
                    this.RemoveElements();
                _panel = container;

                // The view model supplies both the rows manager used for task rectangles and the
                // clamping of the link to the visible region.
                GanttTimescaleArea area = _generator.ViewModel as GanttTimescaleArea;

                var rowsManager = area.VisibleRowsManager;

                // A missing rectangle for either end means nothing is drawn (see below); for a
                // drag the target is a zero-size rect at the pointer position.
                Rect? fromRect = rowsManager.GetDependencyLinkRect(fromTask, true);
                Rect? toRect = toTask == null ? new Rect(toPoint.Value.X, toPoint.Value.Y, 0, 0) : rowsManager.GetDependencyLinkRect(toTask, true);

                // Only show if both tasks are visible in the top panel.
                if (!fromRect.HasValue || !toRect.HasValue)
                {
                    this.RemoveElements();
                }
                else
                {
                    // Presenter and lines are measured with unlimited space, since their placement
                    // comes from Canvas offsets rather than from the available size.
                    var infinity = new Size(double.PositiveInfinity, double.PositiveInfinity);

                    // First use creates and adds the presenter; later calls only refresh its
                    // dependency, which is null while dragging.
                    if (_presenter == null)
                    {
                        _presenter = creator();
                        _presenter.Dependency = dependency;
                        container.Children.Add(_presenter);
                    }
                    else
                    {
                        _presenter.Dependency = dependency;
                    }
                    _presenter.Measure(infinity);


                    var lines = _presenter.GetLines();
                    // A presenter without lines gives length 0 and no first path; cap placement is
                    // still computed, but no geometry is built.
                    var linesLength = lines != null ? lines.Length : 0;

                    var path = linesLength > 0 ? lines.First() : null;

                    var startCap = _presenter.StartCap;
                    var endCap = _presenter.EndCap;

                    bool isStraight = lineType == ProjectTaskDependencyLineType.Direct;

                    // Fixed 3 by 3 corner radius used for every rounded turn of the route.
                    Size arcSize = new Size(3, 3);

                    // Cap sizes decide how far the line's ends sit from the task edges and the
                    // length of the short stubs before the first corner.
                    var startCapSize = startCap.GetDesiredSize();
                    var endCapSize = endCap.GetDesiredSize();

                    // Second rectangle for the target task used only by straight FinishToStart
                    // routing to pick where the vertical drop lands; for a drag it is the target
                    // point itself.
                    var middle = toTask != null ? rowsManager.GetDependencyLinkRect(toTask, false) : toRect;

                    // When the area clamps the union of both ends to what it can show, each rect
                    // is pulled horizontally against that region, so an off-screen end is drawn
                    // just beyond the visible edge.
                    var screenRect = Rect.Union(fromRect.GetValueOrDefault(), toRect.GetValueOrDefault());
                    if (area.TryConstrainRect(ref screenRect))
                    {
                        TryShiftLinkRect(screenRect, ref fromRect);
                        TryShiftLinkRect(screenRect, ref toRect);
                        TryShiftLinkRect(screenRect, ref middle);
                    }

                    double startAngle,endAngle;
                    double extraHorizontalFrom, extraHorizontalTo;
                    
                    
                    Point fromPt, toPt;
                    Point startCapPoint, endCapPoint;
                    if (dependency != null)
                    {
                        // A real dependency routes by its own link type and honours the Direct
                        // line type.
                        GetConnectionPoints(dependency.Link, fromRect.Value, toRect.Value, middle, arcSize, isStraight, startCapSize, endCapSize, out fromPt, out toPt, out extraHorizontalFrom, out extraHorizontalTo, out startAngle, out endAngle, out startCapPoint, out endCapPoint);
                    }
                    else
                    {
                        // A drag always uses the curved routing: StartToStart when leaving the
                        // start edge, FinishToStart otherwise; the end cap is then turned to
                        // follow the direct line from source to pointer.
                        GetConnectionPoints(fromStart ? ProjectTaskLinkType.StartToStart : ProjectTaskLinkType.FinishToStart, fromRect.Value, toRect.Value, middle, arcSize, false, startCapSize, endCapSize, out fromPt, out toPt, out extraHorizontalFrom, out extraHorizontalTo, out startAngle, out endAngle, out startCapPoint, out endCapPoint);

                        // Skipped for a zero-size end cap, which has nothing to rotate or make
                        // room for.
                        if (endCapSize.Width != 0 || endCapSize.Height != 0)
                        {
                            Point rotateOffset;
                            // Angle of the straight from-to line in degrees, with Y growing
                            // downward; from (0,0) to (10,10) gives 45.
                            endAngle = Math.Atan2(toPt.Y - fromPt.Y, toPt.X - fromPt.X) * 180 / Math.PI;
                            // Rotating the cap's half-width vector and subtracting the result
                            // moves the cap's origin so its left-middle point keeps its place
                            // after the rotation around its center; with width 8 and angle 90,
                            // (4,0) turns into about (0,4) and the cap point shifts by about
                            // (4,-4).
                            rotateOffset = new Point(endCapSize.Width / 2, 0);

                            Point cornerOffset;
                            cornerOffset = RotatePoint(endAngle, rotateOffset);

                            var centerOffset = new Point(rotateOffset.X - cornerOffset.X, rotateOffset.Y - cornerOffset.Y);

                            endCapPoint.X += centerOffset.X;
                            endCapPoint.Y += centerOffset.Y;

                            // The line is shortened by one cap width along its own direction so it
                            // ends at the back of the cap; at angle 0 with width 8, toPt becomes
                            // the target X minus 8 at the target Y.
                            var offset = RotatePoint(endAngle, new Point(-endCapSize.Width, 0));
                            toPt = new Point(toRect.Value.X + offset.X, toRect.Value.Y + offset.Y);
                        }
                    }

                    // Each cap rect starts at its cap point and takes the cap's desired size.
                    _startRect = new Rect(startCapPoint.X, startCapPoint.Y, startCapSize.Width, startCapSize.Height);
                    _endRect = new Rect(endCapPoint.X, endCapPoint.Y, endCapSize.Width, endCapSize.Height);
                    // Example: fromPt (100,20) and toPt (60,50) give a rect at (100,20) sized 40
                    // by 30; only the origin matters for placement.
                    _lineRect = new Rect(fromPt.X, fromPt.Y, Math.Abs(fromPt.X - toPt.X), Math.Abs(fromPt.Y - toPt.Y));

                    // Caps rotate around their own centers: 0 points right, 180 points left, and
                    // 90 / -90 point down / up for the straight vertical drop.
                    InitializeRotation(startCap, startAngle, startCapSize);
                    InitializeRotation(endCap, endAngle, endCapSize);
                    
                    if (dependency != null)
                    {
                        // Lines are placed by the line rect's origin, so the geometry only has to
                        // change when this relative offset or the line type changes.
                        var delta = new Point(fromPt.X - toPt.X, fromPt.Y - toPt.Y);

                        // Only existing geometry, with a delta already remembered, is compared;
                        // clearing Data of all lines makes the build below run for this Measure.
                        if (path != null && path.Data != null && _lastLineDelta != null)
                        {
                            if (!CoreUtilities.AreClose(delta.X, _lastLineDelta.Value.X)
                                || !CoreUtilities.AreClose(delta.Y, _lastLineDelta.Value.Y)
                                || lineType != _lineType
                            )
                            {
                                foreach (var line in lines)
                                {
                                    line.Data = null;
                                }
                            }
                        }

                        _lastLineDelta = delta;
                        _lineType = lineType;

                        // An unchanged shape keeps its existing geometry and is only moved by the
                        // Canvas offsets set further down.
                        if (path != null && path.Data == null)
                        {
                            var shape = path;
                            // Row positions give the vertical extent of each task's row; when a
                            // row has none, one unit beyond the task rect's top and bottom is used
                            // instead.
                            var fromPosition = rowsManager.GetRowPosition(dependency.From);
                            var toPosition = rowsManager.GetRowPosition(dependency.To);

                            Path final;

                            // Rows that overlap vertically need a detour around both rows;
                            // otherwise the route can go straight between the rows.
                            if (IntersectsVertically(fromRect.Value, toRect.Value))
                            {
                                final = CreateIntersectingLine(dependency.Link, arcSize, fromPosition != null ? fromPosition.Value.Start : fromRect.Value.Top - 1, fromPosition != null ? fromPosition.Value.End : fromRect.Value.Bottom + 1, toPosition != null ? toPosition.Value.Start : toRect.Value.Top - 1, toPosition != null ? toPosition.Value.End : toRect.Value.Bottom + 1, fromRect.Value, toRect.Value, fromPt, toPt, extraHorizontalFrom, extraHorizontalTo);
                            }
                            else
                            {
                                final = CreateNonIntersectingLine(dependency.Link, isStraight, arcSize, fromPosition != null ? fromPosition.Value.Start : fromRect.Value.Top - 1, fromPosition != null ? fromPosition.Value.End : fromRect.Value.Bottom + 1, fromPt, toPt, extraHorizontalFrom, extraHorizontalTo);
                            }
                            // The builder's path only carries the new geometry; it is moved onto
                            // the presenter's first line.
                            TransferPathData(shape, final);

                            // A frozen geometry can be shared by the other lines and is no longer
                            // tracked for changes.
                            if (path.Data.CanFreeze)
                                path.Data.Freeze();

                            // The remaining lines share the first line's geometry and are measured
                            // again with it.
                            for (int i = 1; i < linesLength; i++)
                            {
                                lines[i].Data = path.Data;
                                lines[i].Measure(infinity);
                            }
                        }
                    }
                    else
                    {
                        // A drag leaves a far-off delta, so a later real dependency on this
                        // generator is compared with it rather than with a stale real delta.
                        _lastLineDelta = new Point(-10000, -10000);
                        _lineType = lineType;

                        if (linesLength > 0)
                        {
                            // provisional line
                            var shape = path;

                            // The provisional line is one straight segment from the source edge to
                            // the point before the rotated end cap.
                            LinePathBuilder builder = new LinePathBuilder(fromPt, true);
                            builder.AddLine(toPt);

                            var final = builder.CreatePath();

                            TransferPathData(shape, final);

                            if (path.Data.CanFreeze)
                                path.Data.Freeze();

                            for (int i = 1; i < linesLength; i++)
                            {
                                lines[i].Data = path.Data;
                                lines[i].Measure(infinity);
                            }
                        }
                    }

                    // Every line gets the same offset, matching the shift Arrange applies to their
                    // geometry bounds.
                    if (linesLength > 0)
                    {
                        foreach (var line in lines)
                        {
                            Canvas.SetLeft(line, _lineRect.Left);
                            Canvas.SetTop(line, _lineRect.Top);
                        }
                    }

                    if (startCap != null)
                    {
                        Canvas.SetLeft(startCap, _startRect.Left);
                        Canvas.SetTop(startCap, _startRect.Top);
                    }
                    if (endCap != null)
                    {
                        Canvas.SetLeft(endCap, _endRect.Left);
                        Canvas.SetTop(endCap, _endRect.Top);
                    }

                    // Measured again now that geometry, cap rotation and offsets have changed.
                    _presenter.Measure(infinity);
                }
            }
            return new Size();
        
        }

        /// <summary>
        /// Corner radius from a stroke thickness: half the stroke but never below 3, so a thickness
        /// of 10 gives 5 by 5 and 4 gives 3 by 3.
        /// </summary>
        private static Size CalculateArcSize(double strokeThickness)
        {
            var size = Math.Max(strokeThickness / 2, 3);

            return new Size(size, size);
        }

        /// <summary>
        /// Route for rows that overlap vertically: a stub out of the source edge, a corner, a
        /// vertical run past both rows, a horizontal run toward the target column, a vertical run
        /// back to the target's level, a last corner into the target's edge, then a horizontal line
        /// to toPt.
        /// </summary>
        private static Path CreateIntersectingLine(ProjectTaskLinkType linkType, Size arcSize, double baselineAboveFrom, double baselineBelowFrom, double baselineAboveTo, double baselineBelowTo, Rect from, Rect to, Point fromPt, Point toPt, double extraHorizontalFrom, double extraHorizontalTo)
        {
            var builder = new LinePathBuilder(fromPt, true);
            // When the source point is at or above the target, the detour goes below both rows;
            // otherwise it goes above them.
            var isAbove = IsAbove(fromPt, toPt);

            // The stub's sign is chosen by GetConnectionPoints, so start-edge links step left and
            // finish-edge links step right before the first corner.
            builder.AddLineHorizontal(fromPt.X + extraHorizontalFrom);
            switch (linkType)
            {
                case ProjectTaskLinkType.StartToFinish:
                case ProjectTaskLinkType.StartToStart:
                    if (isAbove)
                    {
                        builder.AddCurve(-arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                    }
                    else
                    {
                        builder.AddCurve(-arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                    }
                    break;
                case ProjectTaskLinkType.FinishToFinish:
                case ProjectTaskLinkType.FinishToStart:
                    if (isAbove)
                    {
                        builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                    }
                    else
                    {
                        builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                    }
                    break;
            }

            if (isAbove)
            {
                // Stops one arc above the level one unit below the lower of the two rows, so the
                // next corner lands exactly there; baselines 40 and 60 with arc 3 put the vertical
                // end at 58 and the horizontal run at 61; Max keeps the line from turning back up.
                builder.AddLineVertical(Math.Max(Math.Max(baselineBelowFrom, baselineBelowTo) + 1 - arcSize.Height, builder.CurrentPoint.Y));
            }
            else
            {
                builder.AddLineVertical(Math.Min(Math.Min(baselineAboveFrom, baselineAboveTo) - 1 + arcSize.Height, builder.CurrentPoint.Y));
            }

            // Picks whether the horizontal run heads right or left by comparing the source and
            // target columns, both including their stubs.
            if (fromPt.X + extraHorizontalFrom < toPt.X + extraHorizontalTo)
            {
                if (isAbove)
                {
                    builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                }
                else
                {
                    builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                }

                switch (linkType)
                {
                    case ProjectTaskLinkType.FinishToFinish:
                    case ProjectTaskLinkType.StartToFinish:
                        // Finish-edge targets: the run goes to the target column, and the next
                        // corner (right) plus the last corner (left) cancel out; Max keeps the run
                        // from reversing.
                        builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X + extraHorizontalTo));
                        break;
                    case ProjectTaskLinkType.FinishToStart:
                    case ProjectTaskLinkType.StartToStart:
                            // Start-edge targets stop two arc widths short, since both following
                            // corners turn right and together add those two widths, which brings
                            // the last corner out at the target column.
                            builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X + extraHorizontalTo - arcSize.Width * 2));
                        
                        break;
                }
                if (isAbove)
                {
                    builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                    // Climbs back toward the target's level, stopping one arc short so the last
                    // corner ends on toPt's Y; Min keeps the line from dropping further.
                    builder.AddLineVertical(Math.Min(builder.CurrentPoint.Y, toPt.Y + arcSize.Height));
                }
                else
                {
                    builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                    builder.AddLineVertical(Math.Max(builder.CurrentPoint.Y, toPt.Y - arcSize.Height));
                }
            }
            else
            {
                if (isAbove)
                {
                    builder.AddCurve(-arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                }
                else
                {
                    builder.AddCurve(-arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                }

                switch (linkType)
                {
                    case ProjectTaskLinkType.FinishToFinish:
                    case ProjectTaskLinkType.StartToFinish:
                        // Mirrors the rightward case: finish-edge targets stop two arc widths
                        // beyond the target column, since the next two corners both turn left.
                        builder.AddLineHorizontal(Math.Min(builder.CurrentPoint.X, toPt.X + extraHorizontalTo + arcSize.Width * 2));
                        break;
                    case ProjectTaskLinkType.FinishToStart:
                    case ProjectTaskLinkType.StartToStart:
                            builder.AddLineHorizontal(Math.Min(builder.CurrentPoint.X, toPt.X + extraHorizontalTo));
                         
                        break;
                }
                if (isAbove)
                {
                    builder.AddCurve(-arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                    builder.AddLineVertical(Math.Min(builder.CurrentPoint.Y, toPt.Y + arcSize.Height));
                }
                else
                {
                    builder.AddCurve(-arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                    builder.AddLineVertical(Math.Max(builder.CurrentPoint.Y, toPt.Y - arcSize.Height));
                }
            }

            // Last corner turns into the target: toward the left for a finish edge, toward the
            // right for a start edge.
            switch (linkType)
            {
                case ProjectTaskLinkType.FinishToFinish:
                case ProjectTaskLinkType.StartToFinish:
                    if (isAbove)
                    {
                        builder.AddCurve(-arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                    }
                    else
                    {
                        builder.AddCurve(-arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                    }
                    break;
                case ProjectTaskLinkType.FinishToStart:
                case ProjectTaskLinkType.StartToStart:
                    if (isAbove)
                    {
                        builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                    }
                    else
                    {
                        builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                    }
                    break;
            }

            // Closes the route on the cap's connection point.
            builder.AddLineHorizontal(toPt.X);

            return builder.CreatePath();
        }

        /// <summary>
        /// Route for rows that do not overlap vertically; each link type has its own path of runs
        /// and rounded corners, and baselines of the source row are used when the line has to step
        /// around it.
        /// </summary>
        private static Path CreateNonIntersectingLine(ProjectTaskLinkType linkType, bool isStraight, Size arcSize, double baselineAboveFrom, double baselineBelowFrom, Point fromPt, Point toPt, double extraHorizontalFrom, double extraHorizontalTo)
        {
            var builder = new LinePathBuilder(fromPt, true);
            var isAbove = IsAbove(fromPt, toPt);

            switch (linkType)
            {
                case ProjectTaskLinkType.FinishToFinish:
                    // FinishToFinish runs right to the farther of the two finish columns, drops or
                    // climbs to the target row, then turns back left into the target's finish
                    // edge.
                    if (fromPt.X + extraHorizontalFrom < toPt.X + extraHorizontalTo)
                    {
                        builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X + extraHorizontalTo));
                    }
                    else
                    {
                        builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, fromPt.X + extraHorizontalFrom));
                    }

                    if (isAbove)
                    {
                        builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                        builder.AddLineVertical(toPt.Y - arcSize.Height);
                        builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Clockwise);
                    }
                    else
                    {
                        builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                        builder.AddLineVertical(toPt.Y + arcSize.Height);
                        builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Counterclockwise);
                    }

                    builder.AddLineHorizontal(toPt.X);
                    break;

                case ProjectTaskLinkType.FinishToStart:
                    // A stub is drawn only when GetConnectionPoints asked for one, that is when
                    // the start cap is narrower than 3.
                    if (extraHorizontalFrom > 0)
                    {
                        builder.AddLineHorizontal(fromPt.X + extraHorizontalFrom);
                    }
                    
                    if (!isStraight)
                    {
                        if (isAbove)
                        {
                            builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                            // When the line is already at or past the target's approach column, it
                            // cannot drop straight in: it goes just past the source row's edge,
                            // turns back left to the target column and turns down again before the
                            // last descent.
                            if (builder.CurrentPoint.X >= toPt.X - arcSize.Width + extraHorizontalTo)
                            {
                                builder.AddLineVertical(Math.Max(baselineBelowFrom - arcSize.Height, builder.CurrentPoint.Y));
                                builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Clockwise);
                                builder.AddLineHorizontal(Math.Min(toPt.X + extraHorizontalTo, builder.CurrentPoint.X));
                                builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Counterclockwise);
                            }
                            // Example with arc 3 and extraHorizontalTo -3: fromPt.X 50 and toPt.X
                            // 100 leave the line at 56 after the stub and corner, less than 94, so
                            // it drops straight, turns right at the target's level and runs to
                            // 100.
                            builder.AddLineVertical(Math.Max(builder.CurrentPoint.Y, toPt.Y - arcSize.Height));
                            builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                            builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X));
                        }
                        else
                        {
                            builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                            if (builder.CurrentPoint.X >= toPt.X - arcSize.Width + extraHorizontalTo)
                            {
                                builder.AddLineVertical(Math.Min(baselineAboveFrom + arcSize.Height, builder.CurrentPoint.Y));
                                builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Counterclockwise);
                                builder.AddLineHorizontal(Math.Min(toPt.X + extraHorizontalTo, builder.CurrentPoint.X));
                                builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Clockwise);
                            }
                            builder.AddLineVertical(Math.Min(builder.CurrentPoint.Y, toPt.Y + arcSize.Height));
                            builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                            builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X));
                        }
                    }
                    else
                    {
                        // Straight FinishToStart: when the source column lies right of the target
                        // column, a detour like the curved one is taken, with no conditional
                        // check.
                        if (fromPt.X + extraHorizontalFrom > toPt.X + extraHorizontalTo)
                        {
                            if (isAbove)
                            {
                                builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                                builder.AddLineVertical(Math.Max(baselineBelowFrom - arcSize.Height, builder.CurrentPoint.Y));
                                builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Clockwise);
                                builder.AddLineHorizontal(toPt.X + extraHorizontalTo);
                                builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Counterclockwise);
                                builder.AddLineVertical(toPt.Y - arcSize.Height);
                                builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                            }
                            else
                            {
                                builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                                builder.AddLineVertical(Math.Min(baselineAboveFrom + arcSize.Height, builder.CurrentPoint.Y));
                                builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Counterclockwise);
                                builder.AddLineHorizontal(toPt.X + extraHorizontalTo);
                                builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Clockwise);
                                builder.AddLineVertical(toPt.Y + arcSize.Height);
                                builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                            }
                            builder.AddLineHorizontal(toPt.X);
                        }
                        else
                        {
                            // Otherwise the line runs to one arc short of toPt.X and turns
                            // straight down or up, ending exactly on toPt's Y; GetConnectionPoints
                            // moved toPt to the target's top or bottom edge for this case.
                            if (fromPt.X < toPt.X)
                            {
                                builder.AddLineHorizontal(Math.Max(toPt.X - arcSize.Width, builder.CurrentPoint.X));
                            }

                            if (isAbove)
                            {
                                builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                                builder.AddLineVertical(Math.Max(toPt.Y, builder.CurrentPoint.Y));
                            }
                            else
                            {
                                builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                                builder.AddLineVertical(Math.Min(toPt.Y, builder.CurrentPoint.Y));
                            }
                        }
                    }
                    break;
                case ProjectTaskLinkType.StartToStart:
                    // StartToStart leaves the source's start edge to the left, including the stub.
                    builder.AddLineHorizontal(fromPt.X + extraHorizontalFrom);

                    if (fromPt.X + extraHorizontalFrom > toPt.X + extraHorizontalTo)
                    {
                        // A step out of the source row before the leftward run is taken only with
                        // curved lines and only when there is room for two corners between the
                        // stubbed source column and the target column.
                        if (!isStraight && (fromPt.X - (arcSize.Width * 2) + extraHorizontalFrom) > toPt.X + extraHorizontalTo)
                        {
                            if (isAbove)
                            {
                                builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Counterclockwise);
                                builder.AddLineVertical(Math.Max(baselineBelowFrom - arcSize.Height, builder.CurrentPoint.Y));
                                builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Clockwise);
                            }
                            else
                            {
                                builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Clockwise);
                                builder.AddLineVertical(Math.Min(baselineAboveFrom + arcSize.Height, builder.CurrentPoint.Y));
                                builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Counterclockwise);
                            }
                        }
                        // Min keeps the leftward run from turning back right when the line is
                        // already left of the target column.
                        builder.AddLineHorizontal(Math.Min(toPt.X + extraHorizontalTo, builder.CurrentPoint.X));
                    }

                    // Descends or climbs to the target row and turns right into the target's start
                    // edge.
                    if (isAbove)
                    {
                        builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Counterclockwise);
                        builder.AddLineVertical(toPt.Y - arcSize.Height);
                        builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                    }
                    else
                    {
                        builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Clockwise);
                        builder.AddLineVertical(toPt.Y + arcSize.Height);
                        builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                    }
                    builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X));
                    break;
                case ProjectTaskLinkType.StartToFinish:
                    
                    // StartToFinish leaves the source's start edge leftward and first steps past
                    // the source row's edge.
                    builder.AddLineHorizontal(fromPt.X + extraHorizontalFrom);

                    {
                        if (isAbove)
                        {
                            builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Counterclockwise);
                            builder.AddLineVertical(Math.Max(baselineBelowFrom - arcSize.Height, builder.CurrentPoint.Y));
                        }
                        else
                        {
                            builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Clockwise);
                            builder.AddLineVertical(Math.Min(baselineAboveFrom + arcSize.Height, builder.CurrentPoint.Y));
                        }

                        // The line is then moved to a column just right of the target's finish
                        // edge: with arc 3 and that column at 100, a current X below 106 jogs
                        // right, 109 or more jogs left to 106, and anything between keeps its
                        // column.
                        if (builder.CurrentPoint.X < toPt.X + extraHorizontalTo + (arcSize.Width * 2.0d))
                        {
                            if (isAbove)
                            {
                                builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                            }
                            else
                            {
                                builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                            }
                            builder.AddLineHorizontal(Math.Max(builder.CurrentPoint.X, toPt.X + extraHorizontalTo));
                            if (isAbove)
                            {
                                builder.AddCurve(arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                            }
                            else
                            {
                                builder.AddCurve(arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                            }
                        }
                        else if (builder.CurrentPoint.X >= toPt.X + extraHorizontalTo + (arcSize.Width * 3.0d))
                        {
                            if (isAbove)
                            {
                                builder.AddCurve(-arcSize.Width, arcSize.Height, SweepDirection.Clockwise);
                            }
                            else
                            {
                                builder.AddCurve(-arcSize.Width, -arcSize.Height, SweepDirection.Counterclockwise);
                            }
                            builder.AddLineHorizontal(Math.Min(builder.CurrentPoint.X, toPt.X + extraHorizontalTo + (arcSize.Width * 2.0d)));
                            if (isAbove)
                            {
                                builder.AddCurve(-arcSize.Width, arcSize.Height, SweepDirection.Counterclockwise);
                            }
                            else
                            {
                                builder.AddCurve(-arcSize.Width, -arcSize.Height, SweepDirection.Clockwise);
                            }
                        }

                        // Final descent or climb to the target's level, then a corner to the left
                        // into the finish edge.
                        if (isAbove)
                        {
                            builder.AddLineVertical(Math.Max(builder.CurrentPoint.Y, toPt.Y - arcSize.Height));
                            builder.AddCurve(-(arcSize.Width), arcSize.Height, SweepDirection.Clockwise);
                        }
                        else
                        {
                            builder.AddLineVertical(Math.Min(builder.CurrentPoint.Y, toPt.Y + arcSize.Height));
                            builder.AddCurve(-(arcSize.Width), -arcSize.Height, SweepDirection.Counterclockwise);
                        }
                    }
                    builder.AddLineHorizontal(toPt.X);
                    break;
            }

            return builder.CreatePath();
        }

        /// <summary>
        /// Works out where the line leaves the source and enters the target, each cap's position
        /// and angle, and the stub lengths; start-edge links attach on the left of a rect,
        /// finish-edge links on the right, always at the vertical middle.
        /// </summary>
        private static void GetConnectionPoints(ProjectTaskLinkType linkType, Rect from, Rect to, Rect? middleOnly, Size arcSize, bool isStraight, Size startCapSize, Size endCapSize, out Point fromPt, out Point toPt, out double extraStart, out double extraEnd, out double startAngle, out double endAngle, out Point startCapPoint, out Point endCapPoint)
        {
            switch (linkType)
            {
                case ProjectTaskLinkType.FinishToFinish:
                case ProjectTaskLinkType.FinishToStart:
                default:
                    {
                        // The stub and cap together reach at least 3: cap width 0 gives 3, 2 gives
                        // 1, and 8 or more gives 0; the sign follows the direction the line leaves
                        // in.
                        extraStart = Math.Max(3 - startCapSize.Width, 0);

                        // The line begins beyond the cap, so the cap sits between the task edge
                        // and the line.
                        fromPt = new Point(from.Right + startCapSize.Width, from.Top + from.Height / 2);
                        startCapPoint = new Point(from.Right, fromPt.Y - startCapSize.Height / 2);
                        startAngle = 0;
                    }
                    break;
                case ProjectTaskLinkType.StartToFinish:
                case ProjectTaskLinkType.StartToStart:
                    {
                        extraStart = -Math.Max(3 - startCapSize.Width, 0);

                        fromPt = new Point(from.Left - startCapSize.Width, from.Top + from.Height / 2);
                        startCapPoint = new Point(fromPt.X, fromPt.Y - startCapSize.Height / 2);
                        startAngle = 180;
                    }
                    break;
            }

            switch (linkType)
            {
                case ProjectTaskLinkType.FinishToStart:
                case ProjectTaskLinkType.StartToStart:
                default:
                    {
                        // End stubs are negative for start-edge targets, since the line comes in
                        // from the left.
                        extraEnd = -Math.Max(3 - endCapSize.Width, 0);

                        toPt = new Point(to.Left - endCapSize.Width, to.Top + to.Height / 2);
                        endCapPoint = new Point(toPt.X, toPt.Y - endCapSize.Height / 2);
                        endAngle = 0;
                    }
                    break;
                case ProjectTaskLinkType.FinishToFinish:
                case ProjectTaskLinkType.StartToFinish:
                    {
                        extraEnd = Math.Max(3 - endCapSize.Width, 0);

                        toPt = new Point(to.Right + endCapSize.Width, to.Top + to.Height / 2);
                        endCapPoint = new Point(to.Right, toPt.Y - endCapSize.Height / 2);
                        endAngle = 180;
                    }
                    break;
            }

            // A straight FinishToStart link may drop vertically onto the target's top or bottom
            // instead of entering from the side.
            if (isStraight && (linkType == ProjectTaskLinkType.FinishToStart))
            {
                // An empty or missing extra rect falls back to the target rect itself.
                var middle = (middleOnly == null || middleOnly.Value.IsEmpty) ? to : middleOnly.Value;

                // The vertical drop is used only when the rows do not overlap and the source
                // point, plus its stub and one arc, is at or left of the drop column.
                if (!IntersectsVertically(from, to) && fromPt.X + arcSize.Width + extraStart <= middle.Left)
                {
                    extraEnd = 0;
                    if (fromPt.Y < toPt.Y)
                    {
                        // Cap rotated to 90 points down; e.g. an 8 wide, 6 high cap gets its
                        // origin at (toPt.X-4, toPt.Y+1), so after rotating around its center it
                        // spans toPt.X-3 to toPt.X+3 and ends exactly at the target's top.
                        toPt = new Point(middle.Left, to.Top - endCapSize.Width);
                        endCapPoint = new Point(toPt.X - endCapSize.Width / 2, toPt.Y - (endCapSize.Height - endCapSize.Width) / 2);
                        endAngle = 90;
                    }
                    else
                    {
                        // Mirrored for a source below the target: the line ends below the target's
                        // bottom and the cap points up.
                        toPt = new Point(middle.Left, to.Bottom + endCapSize.Width);
                        endCapPoint = new Point(toPt.X - endCapSize.Width / 2, to.Bottom - (endCapSize.Height - endCapSize.Width) / 2);
                        endAngle = -90;
                    }
                }
            }
        }

        #region InitializeRotation(FrameworkElement, angle, Size)
        /// <summary>
        /// Rotates an element around its own center.
        /// </summary>
        private void InitializeRotation(FrameworkElement element, double angle, Size elementSize)
        {
            this.InitializeRotation(element, angle, elementSize, new Point(elementSize.Width / 2, elementSize.Height / 2));
        }
        #endregion

        #region InitializeRotation(FrameworkElement, angle, Size, Point)
        /// <summary>
        /// Reuses an existing RotateTransform and replaces any other render transform with a new
        /// one, then sets center and angle; a null element is ignored, which covers a presenter
        /// without caps.
        /// </summary>
        private void InitializeRotation(FrameworkElement element, double angle, Size elementSize, Point centerPoint)
        {
            if (element != null)
            {
                RotateTransform transform = element.RenderTransform as RotateTransform;
                if (transform == null)
                    element.RenderTransform = transform = new RotateTransform();
                transform.CenterX = centerPoint.X;
                transform.CenterY = centerPoint.Y;
                transform.Angle = angle;
            }
        }
        #endregion

        /// <summary>
        /// True when the two rects' vertical ranges overlap by more than zero: from spanning Y 10
        /// to 30 and to spanning 20 to 40 overlap by 10, while to spanning 30 to 50 only touches
        /// and gives false; horizontal positions do not matter.
        /// </summary>
        private static bool IntersectsVertically(Rect from, Rect to)
        {
            Rect xRange = new Rect(to.X, from.Y, to.Width, from.Height);
            xRange.Intersect(to);
            return !xRange.IsEmpty && CoreUtilities.GreaterThan(xRange.Height, 0);
        }

        /// <summary>
        /// Equal Y values count as above, so same-level links route downward.
        /// </summary>
        private static bool IsAbove(Point fromPt, Point toPt)
        {
            return fromPt.Y <= toPt.Y;
        }

        /// <summary>
        /// Normalized rect spanned by two corners: (10,20) and (4,8) give X 4, Y 8, width 6, height
        /// 12.
        /// </summary>
        private static Rect RectFromPoints(Point point1, Point point2)
        {
            double left = Math.Min(point1.X, point2.X);
            double top = Math.Min(point1.Y, point2.Y);
            double width = Math.Abs(point2.X - point1.X);
            double height = Math.Abs(point2.Y - point1.Y);

            return new Rect(left, top, width, height);
        }

        /// <summary>
        /// The field is cleared before the child is removed from the panel.
        /// </summary>
        private void RemoveElement<T>(ref T member) where T : FrameworkElement
        {
            if (member != null)
            {
                var childToRemove = member;
                member = null;

                _panel.Children.Remove(childToRemove);
            }
        }

        /// <summary>
        /// Removes the presenter from its panel and forgets the panel and line type; the remembered
        /// line delta is left as is.
        /// </summary>
        private void RemoveElements()
        {
            this.RemoveElement(ref _presenter);

            _panel = null;
            _lineType = ProjectTaskDependencyLineType.None;
        }

        #region RotatePoint
        /// <summary>
        /// Rotates a vector by degrees around the origin; with Y growing downward, positive angles
        /// turn clockwise on screen, so (4,0) at 90 becomes about (0,4).
        /// </summary>
        private static Point RotatePoint(double angle, Point pt)
        {
            double rad = angle * Math.PI / 180;
            double cosAngle = Math.Cos(rad);
            double sinAngle = Math.Sin(rad);

            return new Point(pt.X * cosAngle - pt.Y * sinAngle, pt.X * sinAngle + pt.Y * cosAngle);
        }
        #endregion

        /// <summary>
        /// Moves the geometry from one path to another; the source ends up without data.
        /// </summary>
        internal static void TransferPathData(Path targetPath, Path sourcePath)
        {
            var data = sourcePath.Data;
            sourcePath.Data = null;

            targetPath.Data = data;
        }

        /// <summary>
        /// Pins an end rect horizontally against the visible region; Y and height are kept and a
        /// null rect is left alone.
        /// </summary>
        private static void TryShiftLinkRect(Rect screenRect, ref Rect? rect)
        {
            if (! rect.HasValue)
                return;
            
            Rect r = rect.Value;

            // A rect wholly left of the region becomes a 10 wide strip just outside its left edge:
            // with the region from 100 to 500, a rect from 20 to 80 becomes 90 to 100.
            if (r.Right <= screenRect.X)
            {
                r.X = screenRect.X - 10;
                r.Width = 10;
            }
            else if (r.Left >= screenRect.Right)
            {
                // A rect wholly right of the region becomes a 10 wide strip starting at its right
                // edge.
                r.X = screenRect.Right;
                r.Width = 10;
            }
            else
            {
                // A partly visible rect is clipped horizontally, e.g. 450 to 600 becomes 450 to
                // 500; if the two do not overlap at all, such as only vertically, the rect is
                // kept.
                Rect i = r;
                i.Intersect(screenRect);

                if (! i.IsEmpty)
                {
                    r.X = i.X;
                    r.Width = i.Width;
                }
            }

            rect = r;
        }

        #endregion // Methods
    }

    #endregion // TaskLinkGenerator
}
