/*
 * Runs mouse-driven and automation-driven drags on the gantt timescale area. There are two kinds:
 * dragging a task bar, deadline or progress element to change dates, duration or percent complete,
 * and dragging from a task end to draw a dependency link. BeginDrag picks the operation and builds
 * a per-drag info object, then InitiateDragHelper hooks mouse events and captures the mouse. Every
 * mouse move or auto-scroll tick goes through ProcessDrag, which clamps the point, drives the
 * scroll timers and computes a target date or target dependency; changing those targets refreshes
 * the info tip. EndDrag, reached on button up, lost capture, cancellation or the end of an
 * automation drag, tears the drag down and then applies the result to the task. At most one drag
 * is tracked at a time, in DragInfo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Schedules;

namespace Infragistics.Controls.Schedules.Primitives
{
	/// <summary>
	/// One instance serves one timescale area. It derives from a change notifier so that setting
	/// its target properties can trigger info tip refreshes through OnSubObjectPropertyChanged.
	/// </summary>
	internal class GanttTaskBarDragManager : PropertyChangeNotifierExtended
	{
		/// <summary>
		/// Per-drag state shared by bar drags and link drags: the source task and element, the
		/// mouse-down point and date, the info tip and cursor helpers, and two lazily created
		/// timers that keep replaying ProcessDrag while the pointer sits past an edge of the area.
		/// </summary>
		internal abstract class DragOperationInfoBase
		{
			#region Member Variables

			internal readonly XamGantt Gantt;
			internal readonly GanttTaskBarDragManager Owner;
			internal readonly IProjectTask SourceTask;
			internal readonly GanttTaskPresenterBase SourceElement;
			/// <summary>
			/// The mouse-down point in the source element's own coordinates; bar drags use its X to
			/// shift the pointer date to the bar's start or finish edge.
			/// </summary>
			internal readonly Point SourceElementPoint;
			/// <summary>
			/// The date under the pointer at mouse down, or null when the timescale returned none;
			/// when null, bar drags skip the small-movement threshold check.
			/// </summary>
			internal readonly DateTime? MouseDownDateTime;
			internal readonly InfoTipHelper InfoTip;

			/// <summary>
			/// The latest pointer position in timescale area coordinates, before clamping; it is
			/// seeded with the mouse-down point when the drag starts.
			/// </summary>
			internal Point CurrentPoint;
			private DispatcherTimer _timescaleScrollTimer;
			private bool _scrollTimescaleBack;
			/// <summary>
			/// The last mouse move args; the scroll timer ticks reuse them so the pointer position
			/// is re-read against the area after it has scrolled. They stay null for automation
			/// drags, which never start the timers.
			/// </summary>
			internal MouseEventArgs MouseMoveArgs;
			internal readonly TimeZoneToken LocalTimeZoneToken;
			internal readonly CustomCursorHelper CursorHelper;

			private DispatcherTimer _verticalScrollTimer;
			private bool _scrollUp;


			#endregion Member Variables

			#region Constructor

			/// <summary>
			/// Besides storing the arguments, computes the vertical extent of the content container
			/// in timescale area coordinates, which ProcessDrag uses to clamp the pointer and
			/// trigger vertical scrolling.
			/// </summary>
			internal DragOperationInfoBase(GanttTaskBarDragManager owner, XamGantt gantt, IProjectTask sourceTask, GanttTaskPresenterBase sourceElement, Point sourceElementPoint, DateTime? mouseDownDateTime, InfoTipHelper infoTip, TimeZoneToken localToken, CustomCursorHelper cursorHelper, bool isForAutomationPeer)
			{
				this.SourceTask = sourceTask;
				this.SourceElement = sourceElement;
				this.SourceElementPoint = sourceElementPoint;
				this.MouseDownDateTime = mouseDownDateTime;
				this.InfoTip = infoTip;
				this.Owner = owner;
				this.LocalTimeZoneToken = localToken;
				this.CursorHelper = cursorHelper;
				this.Gantt = gantt;
				this.IsForAutomationPeer = isForAutomationPeer;

				GanttTimescaleArea timescaleArea = this.Owner._timescaleArea;
				var container = timescaleArea.ContentLayerManager.Container;

				// Calculate the location of the root panel of the timescale area so that we can prevent the user from dragging the bar off the timescale area.
				double rootPanelTop = 0;
				// Fallback bounds: the whole height of the area, kept when there is no container
				// or the transform below throws.
				double rootPanelBottom = timescaleArea.ActualHeight;
				if (container != null)
				{
					try
					{
						var containerView = container.ToView();
						Rect rootPanelViewRect = containerView.TransformToVisual(timescaleArea).TransformBounds(new Rect(0, 0, containerView.ActualWidth, containerView.ActualHeight));
						rootPanelTop = rootPanelViewRect.Top;
						rootPanelBottom = rootPanelViewRect.Bottom;
					}
					catch
					{
						// Ignore it if this fails.
					}
				}

				this.TimescaleAreaRootPanelTop = rootPanelTop;
				this.TimescaleAreaRootPanelBottom = rootPanelBottom;
			}

			#endregion Constructor

			#region Internal/Friend methods

			/// <summary>
			/// Sets the direction on every call but only configures and starts the timer when it is
			/// not already running. Repeated calls while the pointer stays past an edge therefore
			/// keep one steady timer, and a later call can still flip its direction. Does nothing
			/// for automation drags.
			/// </summary>
			internal void StartTimescaleScrollTimer(bool forward)
			{
				if (this.IsForAutomationPeer)
					return;

				_scrollTimescaleBack = !forward;

				if (_timescaleScrollTimer == null)
				{
					this._timescaleScrollTimer = new DispatcherTimer() { };
					_timescaleScrollTimer.Tick += new EventHandler(OnTimescaleScrollTimerTick);
				}

				if (_timescaleScrollTimer.IsEnabled == false)
				{
					// Default interval of a tenth of a second, used when there is no visible range
					// or no smallest range at its start.
					double intervalInSecs = .1;
					var timescaleManager = this.Owner._timescaleArea.TimescaleManager;
					if (timescaleManager != null && timescaleManager.VisibleDateRange != null)
					{
						var range = timescaleManager.GetSmallestRange(timescaleManager.VisibleDateRange.Value.Start);
						if (range != null)
						{
							// Example: if the smallest range is one day (864,000,000,000 ticks)
							// and the preferred scale is 43,200,000,000 ticks per pixel, the range
							// spans 20 pixels, so the interval is 20 / 2 / 200 = 0.05 seconds.
							intervalInSecs = ProjectUtilities.GetDuration(range.Value).Ticks / this.Owner._timescaleArea.PreferredTicksPerPixel / 2 / 200; // Scroll per single tick we need to move across the smallest range (2-pixel min width) every 200 pixels of mouse motion.
						}
					}

					_timescaleScrollTimer.Interval = TimeSpan.FromSeconds(intervalInSecs);
					_timescaleScrollTimer.Start();
				}
			}

			/// <summary>
			/// Stops the timer but keeps it, so a later StartTimescaleScrollTimer call reuses the
			/// same instance and handler.
			/// </summary>
			internal void StopTimescaleScrollTimer()
			{
				if (_timescaleScrollTimer != null)
					_timescaleScrollTimer.Stop();
			}

			/// <summary>
			/// Same pattern as the horizontal timer, but with a fixed interval and one unit of
			/// vertical scroll per tick.
			/// </summary>
			internal void StartVerticalScrollTimer(bool scrollDown)
			{
				if (this.IsForAutomationPeer)
					return;

				_scrollUp = !scrollDown;

				if (_verticalScrollTimer == null)
				{
					this._verticalScrollTimer = new DispatcherTimer() { };
					_verticalScrollTimer.Tick += new EventHandler(OnVerticalScrollTimerTick);
				}

				if (_verticalScrollTimer.IsEnabled == false)
				{
					_verticalScrollTimer.Interval = TimeSpan.FromMilliseconds(80);
					_verticalScrollTimer.Start();
				}
			}

			internal void StopVerticalScrollTimer()
			{
				if (_verticalScrollTimer != null)
					_verticalScrollTimer.Stop();
			}


			/// <summary>
			/// Called from EndDrag so that no tick can replay ProcessDrag after the drag has been
			/// torn down.
			/// </summary>
			internal void StopTimers()
			{
				this.StopTimescaleScrollTimer();
				this.StopVerticalScrollTimer();
			}

			#endregion Internal/Friend methods

			#region Event handling methods

			/// <summary>
			/// Scrolls one step in the stored direction and then replays the drag with the last
			/// mouse args, so the target follows the newly visible dates while the mouse is held
			/// still. When a gantt exists the scroll goes through its command; if the command is
			/// not executed, the replay is skipped. Without a gantt, a large scroll is applied
			/// directly to the scroll info.
			/// </summary>
			private void OnTimescaleScrollTimerTick(object sender, EventArgs e)
			{
				var timescaleManager = this.Owner._timescaleArea.TimescaleManager;
				if (timescaleManager != null)
				{
					var gantt = this.Owner._timescaleArea.Gantt;
					if (gantt != null)
					{
						if (!gantt.ExecuteCommand(_scrollTimescaleBack ? GanttCommandId.ScrollTimelineBackward : GanttCommandId.ScrollTimelineForward, null, this.Owner._timescaleArea, true))
							return;
					}
					else
					{
						ScrollInfoAmount directiveToUse = _scrollTimescaleBack ? ScrollInfoAmount.LargeBackward : ScrollInfoAmount.LargeForward;
						timescaleManager.ScrollInfo.Scroll(directiveToUse);
					}

					// MouseMoveArgs is set by now, because the timers only start inside a
					// ProcessDrag call that was reached from a mouse move after that move stored
					// its args.
					this.Owner.ProcessDrag(this, this.MouseMoveArgs);
				}
			}

			/// <summary>
			/// Moves the vertical scroll position by one unit and forces a layout pass before the
			/// replay, so that the hit test in the link drag sees the rows at their new positions.
			/// </summary>
			private void OnVerticalScrollTimerTick(object sender, EventArgs e)
			{
				GanttTimescaleArea timescaleArea = this.Owner._timescaleArea;
				ScrollInfoTouchHelper timelineTouchHelper = timescaleArea.TimelineTouchHelper;
				if (timelineTouchHelper != null)
				{
					timelineTouchHelper.VerticalValue += _scrollUp ? -1 : 1;
					timescaleArea.UpdateLayout();
				}

				this.Owner.ProcessDrag(this, this.MouseMoveArgs);
			}

			#endregion Event handling methods

			/// <summary>
			/// Vertical limits of the content container in timescale area coordinates, computed
			/// once when the drag starts; ProcessDrag clamps Y to them and starts vertical
			/// scrolling at or beyond them.
			/// </summary>
			internal readonly double TimescaleAreaRootPanelTop;
			internal readonly double TimescaleAreaRootPanelBottom;

			/// <summary>
			/// Bar drags allow horizontal scrolling only, and link drags allow both directions.
			/// Leaving vertical scrolling off is what makes bar drags apply the vertical drag
			/// threshold.
			/// </summary>
			internal bool AllowScrollHorizontally;
			internal bool AllowScrollVertically;

			/// <summary>
			/// When true, the scroll timers, info tip display and custom cursor are all skipped.
			/// </summary>
			internal readonly bool IsForAutomationPeer;
		}

		/// <summary>
		/// State for moving, resizing, progress and deadline drags of a single task element.
		/// </summary>
		internal class TaskBarDragOperationInfo : DragOperationInfoBase
		{
			/// <summary>
			/// The source element's ActualWidth at the start; MoveFinishOnly uses it to find the
			/// distance from the grab point to the right edge.
			/// </summary>
			internal readonly double SourceElementExtent;
			/// <summary>
			/// DragType is the operation reported in the Starting, Dragging and Completed events.
			/// DragTypeInternal decides how dates are rounded, constrained and applied. For
			/// example, a plain bar move is reported as MoveTask but runs internally as
			/// MoveStartOnly or MoveFinishOnly.
			/// </summary>
			internal readonly GanttTaskBarDragOperation DragType;
			internal readonly GanttTaskBarDragOperation DragTypeInternal;
			/// <summary>
			/// Calculated finish minus calculated start for regular tasks, and zero for deadlines,
			/// progress elements, placeholders and milestones; the info tip shifts the opposite end
			/// by it only when it is non-zero.
			/// </summary>
			internal readonly TimeSpan OriginalCalendarDuration;
			/// <summary>
			/// Working duration from the start to the dragged date; only ResizeTask computes it,
			/// and it is cleared whenever the date is discarded.
			/// </summary>
			internal ProjectDuration? DragDuration;
			internal readonly GanttTaskDragToolTipPresenter InfoTipContent;
			/// <summary>
			/// The smallest band and the anchor date are used to find the band interval around the
			/// pointer when rounding to day-based bands.
			/// </summary>
			internal readonly TimescaleBandBase SmallestIntervalBand;
			internal readonly TimescaleInfo TimescaleInfo;
			internal readonly DateTime AnchorDate;
			/// <summary>
			/// The final local date after rounding, constraints and the Dragging event handler;
			/// EndDrag applies it, and null means the drop makes no change.
			/// </summary>
			internal DateTime? NewDateTime;
			internal readonly double OriginalTimescaleAreaMouseDownY;
			/// <summary>
			/// Distance in pixels between the current Y and the mouse-down Y at or beyond which the
			/// bar drag's date is discarded.
			/// </summary>
			internal const double VerticalDragThreshold = 50;

			internal TaskBarDragOperationInfo(GanttTaskBarDragManager owner, XamGantt gantt, IProjectTask sourceTask, GanttTaskPresenterBase sourceElement, Point sourceElementPoint, double sourceElementExtent,
				GanttTaskBarDragOperation dragType, GanttTaskBarDragOperation dragTypeInternal, DateTime? mouseDownDateTime, InfoTipHelper infoTip, GanttTaskDragToolTipPresenter infoTipContent, TimeSpan originalCalendarDuration, TimeZoneToken localToken, CustomCursorHelper cursorHelper, bool isForAutomationPeer,
				double originalTimescaleAreaMouseDownY)
				: base(owner, gantt, sourceTask, sourceElement, sourceElementPoint, mouseDownDateTime, infoTip, localToken, cursorHelper, isForAutomationPeer)
			{
				this.AllowScrollHorizontally = true;
				this.SourceElementExtent = sourceElementExtent;
				this.DragType = dragType;
				this.DragTypeInternal = dragTypeInternal;
				this.OriginalCalendarDuration = originalCalendarDuration;
				this.InfoTipContent = infoTipContent;
				this.OriginalTimescaleAreaMouseDownY = originalTimescaleAreaMouseDownY;

				var timescaleManager = this.Owner._timescaleArea.TimescaleManager;
				// Uses the current culture's timescale info when the area has no timescale
				// manager.
				this.TimescaleInfo = timescaleManager != null ? timescaleManager.TimescaleInfo : null;
				if (this.TimescaleInfo == null)
					this.TimescaleInfo = TimescaleInfo.CurrentCulture;

				var timescale = this.Owner._timescaleArea.Timescale;
				var smallestBand = timescale != null ? timescale.SmallestIntervalBand : null;
				this.SmallestIntervalBand = smallestBand;
				this.AnchorDate = TimescaleManager.GetAnchorDate(timescaleManager, smallestBand);
			}
		}

		/// <summary>
		/// State for dragging a new dependency from the start or finish of the source task onto
		/// another task's start or finish.
		/// </summary>
		internal class TaskLinkDragOperationInfo : DragOperationInfoBase
		{
			internal readonly GanttTaskDependencyDragAreaType DragType;

			internal readonly GanttTaskDependencyDragToolTipPresenter InfoTipContent;

			/// <summary>
			/// Per-target cache of the start and finish area visibilities. Computing them builds
			/// two candidate dependencies and asks the target's predecessors whether each may be
			/// added, so each target is only evaluated once per drag.
			/// </summary>
			Dictionary<IProjectTask, Tuple<Visibility, Visibility>> _cachedAllowStates;

			internal TaskLinkDragOperationInfo(GanttTaskDependencyDragAreaType dragType, GanttTaskBarDragManager owner, XamGantt gantt, IProjectTask sourceTask, GanttTaskPresenterBase sourceElement, Point sourceElementPoint, DateTime? mouseDownDateTime, InfoTipHelper infoTip, GanttTaskDependencyDragToolTipPresenter infoTipContent, TimeZoneToken localToken, CustomCursorHelper cursorHelper, bool isForAutomationPeer)
				: base(owner, gantt, sourceTask, sourceElement, sourceElementPoint, mouseDownDateTime, infoTip, localToken, cursorHelper, isForAutomationPeer)
			{
				this.AllowScrollHorizontally = this.AllowScrollVertically = true;
				this.DragType = dragType;
				this.InfoTipContent = infoTipContent;
				_cachedAllowStates = new Dictionary<IProjectTask, Tuple<Visibility, Visibility>>();
			}

			/// <summary>
			/// Returns null when the target is the source task. Otherwise the link type combines
			/// the dragged end with the target end: for example, dragging from the source's finish
			/// onto the target's start gives FinishToStart, and dragging from start to finish gives
			/// StartToFinish.
			/// </summary>
			internal ProjectTaskDependency CreateDependency(ProjectTask target, GanttTaskDependencyDragAreaType targetArea)
			{
				if (this.SourceTask == target)
					return null;

				bool isStart = this.DragType == GanttTaskDependencyDragAreaType.Start;
				ProjectTaskLinkType linkType = targetArea == GanttTaskDependencyDragAreaType.Start
					? (isStart ? ProjectTaskLinkType.StartToStart : ProjectTaskLinkType.FinishToStart)
					: (isStart ? ProjectTaskLinkType.StartToFinish : ProjectTaskLinkType.FinishToFinish);

				return new ProjectTaskDependency(this.SourceTask as ProjectTask, target, linkType);
			}

			/// <summary>
			/// Reads the cached pair for the target, computing and storing it on the first request.
			/// </summary>
			internal void GetLinkVisibility(IProjectTask targetTask, out Visibility startVisibility, out Visibility finishVisibility)
			{
				Tuple<Visibility, Visibility> visibilities;
				if (!_cachedAllowStates.TryGetValue(targetTask, out visibilities))
				{
					this.CalculateLinkVisibility(targetTask, out startVisibility, out finishVisibility);
					visibilities = Tuple.Create(startVisibility, finishVisibility);
					_cachedAllowStates[targetTask] = visibilities;
				}

				startVisibility = visibilities.Item1;
				finishVisibility = visibilities.Item2;
			}

			/// <summary>
			/// The inverse of the target half of CreateDependency's mapping: links ending in
			/// "ToStart" land on the target's start area, and all other links land on its finish
			/// area.
			/// </summary>
			internal GanttTaskDependencyDragAreaType GetTargetAreaType(ProjectTaskLinkType linkType)
			{
				switch (linkType)
				{
					case ProjectTaskLinkType.StartToStart:
					case ProjectTaskLinkType.FinishToStart:
						return GanttTaskDependencyDragAreaType.Start;
					default:
						return GanttTaskDependencyDragAreaType.Finish;
				}
			}

			/// <summary>
			/// A target that is not a ProjectTask gets both ends Hidden. The source task itself
			/// shows only the end being dragged from. Any other target shows each end only if its
			/// predecessor collection would accept the corresponding new dependency; rejected ends
			/// are Collapsed.
			/// </summary>
			private void CalculateLinkVisibility(IProjectTask task, out Visibility startVisibility, out Visibility finishVisibility)
			{
				var target = task as ProjectTask;
				if (target == null)
				{
					startVisibility = finishVisibility = Visibility.Hidden;
					return;
				}

				var isStart = this.DragType == GanttTaskDependencyDragAreaType.Start;

				if (target == this.SourceTask)
				{
					if (isStart)
					{
						startVisibility = Visibility.Visible;
						finishVisibility = Visibility.Collapsed;
					}
					else
					{
						finishVisibility = Visibility.Visible;
						startVisibility = Visibility.Collapsed;
					}

					return;
				}

				startVisibility = finishVisibility = Visibility.Visible;

				if (!target.Predecessors.CanItemBeAdded(CreateDependency(target, GanttTaskDependencyDragAreaType.Start)))
					startVisibility = Visibility.Collapsed;

				if (!target.Predecessors.CanItemBeAdded(CreateDependency(target, GanttTaskDependencyDragAreaType.Finish)))
					finishVisibility = Visibility.Collapsed;
			}
		}

		#region Member Variables

		/// <summary>
		/// The area whose mouse events, capture, coordinates and timescale drive every drag.
		/// </summary>
		private GanttTimescaleArea _timescaleArea;
		/// <summary>
		/// For bar drags, the constrained but unrounded display date. Changing it refreshes the
		/// info tip, which reads NewDateTime.
		/// </summary>
		private DateTime? _targetDateTime;
		private DragOperationInfoBase _dragInfo;
		private ProjectTaskDependency _targetDependency;
		private Point _targetPoint;

		#endregion Member Variables

		#region Constructor

		internal GanttTaskBarDragManager(GanttTimescaleArea timescaleArea)
		{
			_timescaleArea = timescaleArea;
		}

		#endregion Constructor

		#region Base class overrides

		internal override void OnSubObjectPropertyChanged(object sender, string property, object extraInfo)
		{
			if (sender == this)
			{
				if (property == "TargetDateTime" || property == "TargetDependency")
				{
					this.VerifyInfoTipContent();
				}
			}

			base.OnSubObjectPropertyChanged(sender, property, extraInfo);
		}

		#endregion Base class overrides

		#region Public Properties

		/// <summary>
		/// Non-null only while a drag is active. Callers compare it with a saved instance to detect
		/// that a drag was ended, for example cancelled, inside a callback.
		/// </summary>
		internal DragOperationInfoBase DragInfo
		{
			get { return _dragInfo; }
			private set { this.SetField(ref _dragInfo, value, "DragInfo"); }
		}

		internal DateTime? TargetDateTime
		{
			get { return _targetDateTime; }
			private set { this.SetField(ref _targetDateTime, value, "TargetDateTime"); }
		}

		/// <summary>
		/// The candidate dependency under the pointer during a link drag, or null. EndDrag adds it
		/// to the source task's successors on a successful drop.
		/// </summary>
		internal ProjectTaskDependency TargetDependency
		{
			get { return _targetDependency; }
			set { this.SetField(ref _targetDependency, value, "TargetDependency"); }
		}

		/// <summary>
		/// The unclamped pointer position after each ProcessDrag.
		/// </summary>
		internal Point TargetPoint
		{
			get { return _targetPoint; }
			set { this.SetField(ref _targetPoint, value, "TargetPoint"); }
		}

		#endregion Public Properties

		#region Private/Internal methods

		#region BeginDrag

		/// <summary>
		/// Entry point for both user and automation drags. Fails when the element has no task or
		/// the area has no timescale, and maps the allowed area flag to a bar drag or a link drag.
		/// None and any unrecognized flag return false.
		/// </summary>
		internal bool BeginDrag(GanttTaskPresenterBase sourceElement, AllowedGanttTaskDragAreaTypes areaType, Point sourceElementPoint, bool isForAutomationPeer = false)
		{
			if (sourceElement.Task == null || _timescaleArea.Timescale == null)
				return false;

			switch (areaType)
			{
				case AllowedGanttTaskDragAreaTypes.None:
					return false;

				case AllowedGanttTaskDragAreaTypes.MoveTaskBar:
					return this.BeginDrag(sourceElement, GanttTaskDragAreaType.MoveTaskBar, sourceElementPoint, isForAutomationPeer);

				case AllowedGanttTaskDragAreaTypes.ChangePercentComplete:
					return this.BeginDrag(sourceElement, GanttTaskDragAreaType.ChangePercentComplete, sourceElementPoint, isForAutomationPeer);

				case AllowedGanttTaskDragAreaTypes.ResizeTaskBarEnd:
					return this.BeginDrag(sourceElement, GanttTaskDragAreaType.ResizeTaskBarEnd, sourceElementPoint, isForAutomationPeer);

				case AllowedGanttTaskDragAreaTypes.StartLink:
					return this.BeginDrag(sourceElement, GanttTaskDependencyDragAreaType.Start, sourceElementPoint, isForAutomationPeer);

				case AllowedGanttTaskDragAreaTypes.FinishLink:
					return this.BeginDrag(sourceElement, GanttTaskDependencyDragAreaType.Finish, sourceElementPoint, isForAutomationPeer);

				default:
					return false;
			}
		}

		/// <summary>
		/// Starts a link drag. It needs a gantt that can take focus, and locates the mouse-down
		/// point and date in the area. It builds the dependency tooltip and a cursor helper, then
		/// hands the new info object to InitiateDragHelper.
		/// </summary>
		private bool BeginDrag(GanttTaskPresenterBase sourceElement, GanttTaskDependencyDragAreaType areaType, Point sourceElementPoint, bool isForAutomationPeer)
		{
			IProjectTask sourceTask = sourceElement.Task;

			XamGantt gantt = _timescaleArea.Gantt;
			if (gantt == null)
				return false;

			if (!PresentationUtilities.Focus(gantt))
				return false;

			Point timescaleAreaPoint = sourceElement.TransformToVisual(_timescaleArea).Transform(sourceElementPoint);
			DateTime? timescaleAreaPointDate = _timescaleArea.GetPosition(timescaleAreaPoint.X);
			ItemPosition? rowPosition = _timescaleArea.VisibleRowsManager.GetRowPosition(sourceTask);
			// Stays Rect.Empty when the source row is not visible; otherwise it becomes the row's
			// band across the full width, passed to the info tip helper with the placement.
			Rect allowedBounds = Rect.Empty;

			if (rowPosition != null)
			{
				// Row positions are in container coordinates, so the row start is transformed into
				// timescale area coordinates.
				var containerInTimescaleArea = _timescaleArea.ContentLayerManager.Container.ToView().TransformToVisual(_timescaleArea).Transform(new Point(0, rowPosition.Value.Start));
				double allowedTop = containerInTimescaleArea.Y;
				allowedBounds = new Rect(0, allowedTop, _timescaleArea.ActualWidth, rowPosition.Value.Extent);
			}

			string tooltip = (areaType == GanttTaskDependencyDragAreaType.Start ? "TaskBarDragDependencyToolTip_StartTitle" : "TaskBarDragDependencyToolTip_FinishTitle");

			var dependencyDragTooltip = new GanttTaskDependencyDragToolTipPresenter()
			{
				SourceTask = sourceTask,
				SourceLabel = Project.GetString(areaType == GanttTaskDependencyDragAreaType.Start ? "TaskBarDragDependencyToolTip_FromStartLabel" : "TaskBarDragDependencyToolTip_FromFinishLabel"),
				SourceAreaType = areaType,
				SourceTaskIdText = Project.GetString("TaskBarDragDependencyToolTip_TaskId", sourceTask.Id),
				TargetLabel = Project.GetString("TaskBarDragDependencyToolTip_ToUnknownLabel"),
				Title = Project.GetString(tooltip)
			};

			InfoTipHelper infoTipHelper = new InfoTipHelper(dependencyDragTooltip, _timescaleArea, _timescaleArea.RootPanel, allowedBounds, timescaleAreaPoint, InfoTipPlacement.LeftOfExclusionAndAboveMouse);
			var timescaleAreaCursorHelper = new CustomCursorHelper(_timescaleArea, true);

			if (!isForAutomationPeer)
				GanttCursors.InitializeCursorHelper(ProjectUtilities.GetAllowableTaskDragStates(areaType), timescaleAreaCursorHelper);

			TaskLinkDragOperationInfo dragInfo = new TaskLinkDragOperationInfo(areaType, this, gantt, sourceTask, sourceElement, sourceElementPoint, timescaleAreaPointDate, infoTipHelper, dependencyDragTooltip, _timescaleArea.LocalTimeZoneToken, timescaleAreaCursorHelper, isForAutomationPeer);

			return this.InitiateDragHelper(sourceElement, timescaleAreaPoint, dragInfo);
		}

		/// <summary>
		/// Starts a bar, progress or deadline drag. The element type and task state flags decide
		/// which area types are accepted, the reported and internal operations, and which info tip
		/// fields are shown. Any mismatch returns false before the Starting event is raised.
		/// </summary>
		private bool BeginDrag(GanttTaskPresenterBase sourceElement, GanttTaskDragAreaType areaType, Point sourceElementPoint, bool isForAutomationPeer)
		{
			IProjectTask sourceTask = sourceElement.Task;
			ProjectTaskStates sourceTaskStates = sourceElement.TaskStates;

			TimeSpan originalCalendarDuration = TimeSpan.Zero;

			GanttTaskBarDragOperation dragType, dragTypeInternal;
			// Progress and duration fields start Hidden; every branch below assigns the other
			// three before they are used.
			Visibility infoTipDeadlineVisibility, infoTipStartVisibility, infoTipFinishVisibility, infoTipProgressVisibility = Visibility.Hidden, infoTipDurationVisibility = Visibility.Hidden;

			if (sourceElement is GanttTaskDeadlinePresenter)
			{
				if (areaType != GanttTaskDragAreaType.MoveTaskBar)
					return false;

				dragType = dragTypeInternal = GanttTaskBarDragOperation.MoveDeadline;
				infoTipDeadlineVisibility = Visibility.Visible;
				infoTipDurationVisibility = infoTipStartVisibility = infoTipProgressVisibility = infoTipFinishVisibility = Visibility.Hidden;
			}
			else if (sourceElement is GanttTaskProgressPresenter)
			{
				if (areaType != GanttTaskDragAreaType.ChangePercentComplete)
					return false;

				dragType = dragTypeInternal = GanttTaskBarDragOperation.ChangePercentComplete;
				infoTipProgressVisibility = Visibility.Visible;
				infoTipDurationVisibility = infoTipDeadlineVisibility = infoTipStartVisibility = infoTipFinishVisibility = Visibility.Hidden;
			}
			else if (sourceElement is GanttTaskPresenter)
			{
				infoTipDeadlineVisibility = Visibility.Collapsed;
				infoTipStartVisibility = infoTipFinishVisibility = Visibility.Visible;

				// A task whose start is a placeholder can only be moved, and moving it changes
				// only its finish.
				if ((sourceTaskStates & ProjectTaskStates.PlaceholderStart) == ProjectTaskStates.PlaceholderStart)
				{
					if (areaType != GanttTaskDragAreaType.MoveTaskBar)
						return false;

					dragType = dragTypeInternal = GanttTaskBarDragOperation.MoveFinishOnly;
					infoTipFinishVisibility = Visibility.Collapsed;
				}
				else if ((sourceTaskStates & ProjectTaskStates.PlaceholderFinish) == ProjectTaskStates.PlaceholderFinish)
				{
					if (areaType != GanttTaskDragAreaType.MoveTaskBar)
						return false;

					dragType = dragTypeInternal = GanttTaskBarDragOperation.MoveStartOnly;
					infoTipStartVisibility = Visibility.Collapsed;
				}
				else if (sourceTask.IsMilestone)
				{
					if (areaType != GanttTaskDragAreaType.MoveTaskBar)
						return false;

					dragType = GanttTaskBarDragOperation.MoveTask;
					dragTypeInternal = GanttTaskBarDragOperation.MoveFinishOnly;
					infoTipStartVisibility = Visibility.Collapsed;
				}
				else
				{
					// Only certain element areas are allowed to be dragged, otherwise return false.
					if (areaType == GanttTaskDragAreaType.MoveTaskBar)
					{
						dragType = GanttTaskBarDragOperation.MoveTask;
						// Projects scheduled from finish move the task's finish; otherwise,
						// including when the task has no project, the start is moved.
						dragTypeInternal = (sourceTask.Project != null && sourceTask.Project.IsScheduledFromStart == false) ? GanttTaskBarDragOperation.MoveFinishOnly : GanttTaskBarDragOperation.MoveStartOnly;
					}
					else if (areaType == GanttTaskDragAreaType.ChangePercentComplete)
					{
						infoTipDurationVisibility = infoTipStartVisibility = infoTipFinishVisibility = Visibility.Hidden;
						infoTipProgressVisibility = Visibility.Visible;

						dragType = dragTypeInternal = GanttTaskBarDragOperation.ChangePercentComplete;
					}
					else if (areaType == GanttTaskDragAreaType.ResizeTaskBarEnd)
					{
						infoTipStartVisibility = Visibility.Collapsed;
						infoTipDurationVisibility = Visibility.Visible;

						dragType = dragTypeInternal = GanttTaskBarDragOperation.ResizeTask;
					}
					else
					{
						return false;
					}

					// Only regular tasks reach here, and both calculated dates must have values
					// for the calendar duration.
					DateTime originalFinish = sourceTask.CalculatedFinish.Value;

					originalCalendarDuration = originalFinish.Subtract(sourceTask.CalculatedStart.Value);
				}
			}
			else
			{
				return false;
			}

			XamGantt gantt = _timescaleArea.Gantt;
			if (gantt == null)
				return false;

			// The Starting event can veto the drag before focus is taken or anything is shown.
			GanttTaskBarDragStartingEventArgs args = new GanttTaskBarDragStartingEventArgs(sourceTask, dragType);
			gantt.OnTaskBarDragStarting(args);
			if (args.Cancel)
				return false;

			if (!PresentationUtilities.Focus(gantt))
				return false;

			Point timescaleAreaPoint = sourceElement.TransformToVisual(_timescaleArea).Transform(sourceElementPoint);
			DateTime? timescaleAreaPointDate = _timescaleArea.GetPosition(timescaleAreaPoint.X);
			ItemPosition? rowPosition = _timescaleArea.VisibleRowsManager.GetRowPosition(sourceTask);
			Rect allowedBounds = Rect.Empty;

			if (rowPosition != null)
			{
				var container = _timescaleArea.ContentLayerManager.Container;
				double allowedTop = container.ToView().TransformToVisual(_timescaleArea).Transform(new Point(0, rowPosition.Value.Start)).Y;
				allowedBounds = new Rect(0, allowedTop, _timescaleArea.ActualWidth, rowPosition.Value.Extent);
			}

			// The cloned preview is shown inside the info tip; it does not take hit tests or show
			// adornments, so it cannot interfere with the drag.
			var sourceElementPreview = sourceElement.CloneForDragOperation();
			sourceElementPreview.IsHitTestVisible = false;
			sourceElementPreview.TaskAdornmentVisibility = Visibility.Collapsed;

			// Binding the clone's progress extent to its own ActualWidth makes the progress fill
			// the whole preview.
			if (sourceElementPreview is GanttTaskProgressPresenter)
			{
				((GanttTaskProgressPresenter)sourceElementPreview).SetBinding(GanttTaskProgressPresenter.ProgressExtentProperty, new Binding { Path = new PropertyPath("ActualWidth"), RelativeSource = new RelativeSource(RelativeSourceMode.Self) });
			}

			var positionInfo = sourceElement.PositionInfo;

			if (positionInfo != null)
			{
				// When there is no middle bar and exactly one end shape, the preview is capped to
				// that shape's width and left aligned.
				if (positionInfo.MiddleBarPosition.IsEmpty && positionInfo.LeftShapePosition.IsEmpty != positionInfo.RightShapePosition.IsEmpty)
				{
					sourceElementPreview.MaxWidth = (positionInfo.LeftShapePosition.IsEmpty ? positionInfo.RightShapePosition : positionInfo.LeftShapePosition).Width;
					sourceElementPreview.HorizontalAlignment = HorizontalAlignment.Left;
				}
			}

			// The first matching case picks the title resource: deadline, then progress element,
			// milestone, project summary, summary, and finally a plain task.
			string tooltip;
			if (dragType == GanttTaskBarDragOperation.MoveDeadline)
				tooltip = "TaskBarDragToolTip_DeadlineTitle";
			else if (sourceElement is GanttTaskProgressPresenter)
				tooltip = "TaskBarDragToolTip_ProgressTitle";
			else if (sourceTask.IsMilestone)
				tooltip = "TaskBarDragToolTip_MilestoneTitle";
			else if ((sourceTaskStates & ProjectTaskStates.ProjectSummary) == ProjectTaskStates.ProjectSummary)
				tooltip = "TaskBarDragToolTip_ProjectSummaryTitle";
			else if ((sourceTaskStates & ProjectTaskStates.Summary) == ProjectTaskStates.Summary)
				tooltip = "TaskBarDragToolTip_SummaryTitle";
			else
				tooltip = "TaskBarDragToolTip_TaskTitle";

			// The tooltip starts from the task's manual start, finish and duration, which must all
			// have values here; VerifyInfoTipContent then updates them as the target moves.
			GanttTaskDragToolTipPresenter Task_dragToolTipPresenter = new GanttTaskDragToolTipPresenter()
			{
				Task = sourceTask,
				TaskStates = sourceTaskStates,
				TaskStart = sourceTask.ManualStart.Value,
				TaskFinish = sourceTask.ManualFinish.Value,
				TaskDeadline = sourceTask.Deadline,
				TaskPreviewElement = sourceElementPreview,
				DragOperation = dragType,
				Title = Project.GetString(tooltip),
				ComputedTaskDeadlineVisibility = infoTipDeadlineVisibility,
				ComputedTaskFinishVisibility = infoTipFinishVisibility,
				ComputedTaskStartVisibility = infoTipStartVisibility,
				ComputedTaskCompleteThroughVisibility = infoTipProgressVisibility,
				ComputedTaskDurationVisibility = infoTipDurationVisibility,
				TaskDuration = sourceTask.ManualDuration.Value,
				TaskCompleteThrough = sourceTask.CompleteThrough
			};
			InfoTipHelper infoTipHelper = new InfoTipHelper(Task_dragToolTipPresenter, _timescaleArea, _timescaleArea.RootPanel, allowedBounds, timescaleAreaPoint, InfoTipPlacement.AboveExclusionAndLeftOfMouse);
			var timescaleAreaCursorHelper = new CustomCursorHelper(_timescaleArea, true);

			if (!isForAutomationPeer)
				GanttCursors.InitializeCursorHelper(areaType, timescaleAreaCursorHelper);

			// Marks the element as the drag source; the bar overload of EndDrag clears it.
			sourceElement.IsDragSource = true;

			// The mouse-down Y in area coordinates is kept so ProcessDrag can measure vertical
			// drift against the threshold.
			TaskBarDragOperationInfo dragInfo = new TaskBarDragOperationInfo(this, gantt, sourceTask, sourceElement, sourceElementPoint, sourceElement.ActualWidth, dragType, dragTypeInternal, timescaleAreaPointDate, infoTipHelper, Task_dragToolTipPresenter, originalCalendarDuration, _timescaleArea.LocalTimeZoneToken, timescaleAreaCursorHelper, isForAutomationPeer, timescaleAreaPoint.Y);

			return this.InitiateDragHelper(sourceElement, timescaleAreaPoint, dragInfo);
		}

		#endregion BeginDrag

		#region CancelDrag

		/// <summary>
		/// Ends the active drag as cancelled and releases capture; it does nothing when no drag is
		/// active.
		/// </summary>
		internal void CancelDrag()
		{
			this.EndDrag(true, true);
		}

		#endregion CancelDrag

		#region PerformAutomationDrag

		/// <summary>
		/// Simulates a full drag in one call. It begins an automation drag at the mouse-down point
		/// and maps that point with the transform. It processes a single move offset by the deltas,
		/// for example (10, 5) with deltas (40, 0) becomes a point 40 pixels to the right, and then
		/// commits. It returns true once the drag has begun, even if the Dragging handler cancelled
		/// it.
		/// </summary>
		internal bool PerformAutomationDrag(GanttTaskPresenterBase sourceElement, AllowedGanttTaskDragAreaTypes areaType, Point mouseDownPoint, double deltaX, double deltaY)
		{
			GeneralTransform transform;
			if (!PresentationUtilities.TryTransformToRoot(sourceElement, _timescaleArea, out transform))
				return false;

			if (!this.BeginDrag(sourceElement, areaType, mouseDownPoint, true))
				return false;

			Point point = transform.Transform(mouseDownPoint);
			point.X += deltaX;
			point.Y += deltaY;

			var dragInfo = this.DragInfo;

			this.ProcessDrag(dragInfo, point);

			// Commits only when the drag is still the same one; a cancel raised from the Dragging
			// event has already ended it.
			if (this.DragInfo == dragInfo)
				this.EndDrag(false, true);

			return true;
		}

		#endregion PerformAutomationDrag

		#region AdjustBarDragDateBeforeRounding

		/// <summary>
		/// Turns the date under the pointer into the date of the bar edge being moved, using the
		/// grab offset. Example, at one hour per pixel on a 100-pixel bar grabbed at x = 30:
		/// MoveStartOnly and MoveDeadline subtract 30 hours, and MoveFinishOnly adds 70 hours.
		/// Other operations keep the pointer date. The caller guarantees a non-null date.
		/// </summary>
		private DateTime? AdjustBarDragDateBeforeRounding(TaskBarDragOperationInfo dragInfo, DateTime? currentPointDate)
		{
			var dragType = dragInfo.DragTypeInternal;

			switch (dragType)
			{
				case GanttTaskBarDragOperation.MoveFinishOnly:
					currentPointDate = currentPointDate.Value.Add(TimeSpan.FromTicks((long)((dragInfo.SourceElementExtent - dragInfo.SourceElementPoint.X) * this._timescaleArea.PreferredTicksPerPixel)));
					break;
				case GanttTaskBarDragOperation.MoveStartOnly:
				case GanttTaskBarDragOperation.MoveDeadline:
					currentPointDate = currentPointDate.Value.Add(TimeSpan.FromTicks(-(long)(dragInfo.SourceElementPoint.X * this._timescaleArea.PreferredTicksPerPixel)));
					break;
			}

			return currentPointDate;
		}

		#endregion AdjustBarDragDateBeforeRounding

		#region ConstrainDragBarDate

		/// <summary>
		/// Clamps a local date. For progress, the date stays within the task's calculated start and
		/// finish, converted from UTC. The display date clamps against those dates after
		/// RoundToDays. For resize, the date is kept no earlier than the earlier of the start and
		/// its rounded form. Other operations pass through unchanged.
		/// </summary>
		private DateTime? ConstrainDragBarDate(TaskBarDragOperationInfo dragInfo, DateTime? localDate, IProjectTask task, bool isDisplayDate)
		{
			switch (dragInfo.DragTypeInternal)
			{
				case GanttTaskBarDragOperation.ChangePercentComplete:
					DateTime? taskStart = task.CalculatedStart;
					DateTime? taskFinish = task.CalculatedFinish;

					if (isDisplayDate)
					{
						taskStart = _timescaleArea.RoundToDays(taskStart, false);
						taskFinish = _timescaleArea.RoundToDays(taskFinish, true);
					}

					if (taskStart != null)
						localDate = ScheduleUtilities.Max(localDate.Value, ScheduleUtilities.ConvertFromUtc(dragInfo.LocalTimeZoneToken, taskStart.Value));

					if (taskFinish != null)
						localDate = ScheduleUtilities.Min(localDate.Value, ScheduleUtilities.ConvertFromUtc(dragInfo.LocalTimeZoneToken, taskFinish.Value));
					break;
				case GanttTaskBarDragOperation.ResizeTask:
					var roundedTaskStart = this._timescaleArea.RoundToDays(task.CalculatedStart, false);
					if (roundedTaskStart != null)
						localDate = ScheduleUtilities.Max(localDate.Value, ScheduleUtilities.ConvertFromUtc(dragInfo.LocalTimeZoneToken, (ScheduleUtilities.Min(roundedTaskStart.Value, task.CalculatedStart.Value))));
					break;
			}

			return localDate;
		}

		#endregion ConstrainDragBarDate

		#region EndDrag

		/// <summary>
		/// Does nothing when no drag is active, which makes repeated calls harmless. The events are
		/// unhooked before capture is released, so the lost-capture handler cannot turn a completed
		/// drop into a cancel.
		/// </summary>
		private void EndDrag(bool cancel, bool releaseCapture)
		{
			DragOperationInfoBase dragInfo = this.DragInfo;

			if (dragInfo == null)
				return;

			this.HookEvents(false);

			if (releaseCapture)
				_timescaleArea.ReleaseMouseCapture();

			dragInfo.StopTimers();

			// The targets are snapshotted and all drag state cleared before the result is applied,
			// so DragInfo is already null while task changes and completion events run.
			DateTime? targetDate = this.TargetDateTime;
			ProjectTaskDependency targetDependency = this.TargetDependency;
			this.DragInfo = null;
			this.TargetDateTime = null;
			this.TargetDependency = null;

			dragInfo.InfoTip.Dispose();
			dragInfo.CursorHelper.Clear();

			if (dragInfo is TaskBarDragOperationInfo)
			{
				this.EndDrag(cancel, dragInfo as TaskBarDragOperationInfo, targetDate);
			}
			else if (dragInfo is TaskLinkDragOperationInfo)
			{
				this.EndDrag(cancel, dragInfo as TaskLinkDragOperationInfo, targetDependency);
			}
		}

		/// <summary>
		/// On a successful drop with a target, adds the dependency to the source task's successors
		/// and notifies the gantt. A cancelled drop or a drop without a target raises nothing.
		/// </summary>
		private void EndDrag(bool cancel, TaskLinkDragOperationInfo dragInfo, ProjectTaskDependency dependency)
		{
			if (cancel == false && dependency != null)
			{
				(dragInfo.SourceTask as ProjectTask).Successors.Add(dependency);

				var gantt = _timescaleArea.Gantt;
				if (gantt != null)
				{
					gantt.OnTaskDependencyDragCompletedInternal(new GanttTaskDependencyDragCompletedEventArgs(dependency));
				}
			}
		}

		/// <summary>
		/// Applies the bar drag's result using NewDateTime, the rounded and event-approved local
		/// date, rather than the passed display date. The Completed event is raised in every case.
		/// </summary>
		private void EndDrag(bool cancel, TaskBarDragOperationInfo dragInfo, DateTime? targetDate)
		{
			targetDate = dragInfo.NewDateTime;

			// targetDate can be null if the dragging event cleared it - in that case no change should occur
			bool changeComplete = !cancel && targetDate != null;

			var task = dragInfo.SourceTask;

			// The presenter was marked as the drag source for this drag, release it now.
			dragInfo.SourceElement.ClearValue(GanttTaskPresenterBase.IsDragSourcePropertyKey);

			if (changeComplete)
			{
				var project = task.Project;
				// NewDateTime is in the area's local zone; task dates are stored in UTC.
				DateTime targetDateUtc = ScheduleUtilities.ConvertToUtc(dragInfo.LocalTimeZoneToken, targetDate.Value);
				var dragOperation = dragInfo.DragTypeInternal;

				switch (dragOperation)
				{
					case GanttTaskBarDragOperation.MoveDeadline:
						{
							task.Deadline = targetDateUtc;
							break;
						}

					case GanttTaskBarDragOperation.MoveStartOnly:
						{
							task.ManualStart = targetDateUtc;
							break;
						}
					case GanttTaskBarDragOperation.MoveFinishOnly:
						{
							// A regular task in a start-scheduled project keeps its finish at the
							// target. It does this by moving the start back by actual plus
							// remaining duration through the project calendar in the calculation
							// zone. Placeholder tasks and finish-scheduled projects set the manual
							// finish directly.
							if (ProjectUtilities.GetPlaceholderState(task) == ProjectTaskStates.None && project.IsScheduledFromStart)
							{
								var opTimeZone = project.CalculationTimeZoneToken;
								var opTimeZoneDate = ScheduleUtilities.ConvertFromUtc(opTimeZone, targetDateUtc);
								var nonImpactedDurationToMove = task.ActualDuration.Duration + task.RemainingDuration.Duration;
								var targetStartToken = new ProjectDuration(nonImpactedDurationToMove, task.DurationFormat, task.IsEstimated);
								var newStart = project.DateCalculator.Subtract(opTimeZoneDate, targetStartToken, task, true, false);
								task.ManualStart = ScheduleUtilities.ConvertToUtc(opTimeZone, newStart.Value);
							}
							else
							{
								task.ManualFinish = targetDateUtc;
							}

							break;
						}
					// Converts the dropped date into a percentage of the scheduled duration,
					// measured in working time. Example: with 16 working hours scheduled and a
					// drop 4 working hours after the start, the result is 4 / 16 × 100 = 25. Drops
					// at or before the start give 0, and drops at or after the finish give 100.
					case GanttTaskBarDragOperation.ChangePercentComplete: //sizeable progress
						{
							var opTimeZone = project.CalculationTimeZoneToken;

							DateTime opTargetTimeZoneDate = ScheduleUtilities.ConvertFromUtc(opTimeZone, targetDateUtc);

							DateTime taskStart = ScheduleUtilities.ConvertFromUtc(opTimeZone, task.CalculatedStart.Value);
							DateTime taskFinish = ScheduleUtilities.ConvertFromUtc(opTimeZone, task.CalculatedFinish.Value);

							decimal percentComplete;
							if (opTargetTimeZoneDate <= taskStart)
								percentComplete = 0;
							else if (opTargetTimeZoneDate >= taskFinish)
								percentComplete = 100;
							else
							{
								TimeSpan span = project.DateCalculator.Subtract(opTargetTimeZoneDate, taskStart, task, true, false).Value.Duration;
								percentComplete = (decimal)span.Ticks * 100 / (decimal)task.ScheduledDuration.Duration.Ticks;
								percentComplete = System.Math.Max(System.Math.Min(percentComplete, 100), 0); // adjust to 0 to 100 range
							}

							task.PercentComplete = percentComplete;
							break;
						}
					case GanttTaskBarDragOperation.ResizeTask:
						{
							// Tasks with a placeholder duration are treated like automatic tasks
							// here and receive the computed DragDuration.
							bool isZeroLenghTask = (ProjectUtilities.GetPlaceholderState(task) & ProjectTaskStates.PlaceholderDuration) == ProjectTaskStates.PlaceholderDuration;

							// Resizing a manually scheduled task changes its finish date, otherwise its duration is changed.
							if (task.IsManual && !isZeroLenghTask)
							{
								// If target date is less than the start date, it is reset to the original start date.
								if (targetDateUtc < task.CalculatedStart)
									targetDateUtc = task.CalculatedStart.Value;

								task.ManualFinish = targetDateUtc;
							}
							else
							{
								task.ManualDuration = dragInfo.DragDuration;
							}

							break;
						}
				}
			}

			// Reports the public DragType, not the internal one, and flags the drag as cancelled
			// whenever no change was applied.
			dragInfo.Gantt.OnTaskBarDragCompleted(new GanttTaskBarDragCompletedEventArgs(task, dragInfo.DragType, !changeComplete));
		}

		#endregion EndDrag

		#region GetMiddleWorkingTime

		/// <summary>
		/// Returns the time of day at which half of the day's working time has passed. Example: for
		/// 9:00–12:00 and 13:00–18:00 the total is 8 hours and half is 4; the first range holds 3,
		/// so the remaining hour lands at 14:00. A null list uses the calendar defaults, and an
		/// empty list gives zero.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private static TimeSpan GetMiddleWorkingTime(IList<TimeRange> workingTimes)
		{
			if (workingTimes == null)
				workingTimes = ProjectCalendar.DefaultWorkingTimeRanges;

			long totalWorkingTicks = 0;
			foreach (TimeRange timeRange in workingTimes)
				totalWorkingTicks += timeRange.End.Subtract(timeRange.Start).Ticks;

			long ticksHalfway = totalWorkingTicks / 2;

			foreach (TimeRange timeRange in workingTimes)
			{
				TimeSpan timeRangeDuration = timeRange.End.Subtract(timeRange.Start);
				long timeRangeTicks = timeRangeDuration.Ticks;
				if (ticksHalfway <= timeRangeTicks)
				{
					return timeRange.Start.Add(TimeSpan.FromTicks(ticksHalfway));
				}

				ticksHalfway -= timeRangeTicks;
			}

			return TimeSpan.Zero;
		}

		#endregion GetMiddleWorkingTime

		#region HookEvents

		/// <summary>
		/// Removing with a new delegate works because delegates compare equal when they share the
		/// target and method.
		/// </summary>
		private void HookEvents(bool hook)
		{
			if (hook == false)
			{
				_timescaleArea.LostMouseCapture -= new MouseEventHandler(this.OnTimescaleLostMouseCapture);
				_timescaleArea.MouseMove -= new MouseEventHandler(this.OnTimescaleMouseMove);
				_timescaleArea.MouseLeftButtonUp -= new MouseButtonEventHandler(this.OnTimescaleLeftMouseButtonUp);
			}
			else
			{
				_timescaleArea.LostMouseCapture += new MouseEventHandler(this.OnTimescaleLostMouseCapture);
				_timescaleArea.MouseMove += new MouseEventHandler(this.OnTimescaleMouseMove);
				_timescaleArea.MouseLeftButtonUp += new MouseButtonEventHandler(this.OnTimescaleLeftMouseButtonUp);
			}
		}

		#endregion HookEvents

		#region InitiateDragHelper

		/// <summary>
		/// Stores the drag, hooks events and captures the mouse. The final result reports whether
		/// the drag is still active.
		/// </summary>
		private bool InitiateDragHelper(GanttTaskPresenterBase sourceElement, Point timescaleAreaPoint, DragOperationInfoBase dragInfo)
		{
			this.DragInfo = dragInfo;
			dragInfo.CurrentPoint = timescaleAreaPoint;

			this.HookEvents(true);

			bool capture = _timescaleArea.CaptureMouse();
			if (!capture)
				return false;

			// Capturing can raise events that end the drag, so the tip and cursor are shown only
			// if this drag is still current, and never for automation.
			if (this.DragInfo == dragInfo && dragInfo.IsForAutomationPeer == false)
			{
				dragInfo.InfoTip.Show();
				dragInfo.CursorHelper.ShowTemplate();
			}

			return this.DragInfo != null;
		}

		#endregion InitiateDragHelper

		#region Event handling methods

		/// <summary>
		/// Releasing the button commits the drag.
		/// </summary>
		private void OnTimescaleLeftMouseButtonUp(object sender, MouseButtonEventArgs e)
		{
			this.EndDrag(false, true);
		}

		private void OnTimescaleMouseMove(object sender, MouseEventArgs e)
		{
			var dragInfo = this.DragInfo;
			if (dragInfo == null)
				return;

			this.ProcessDrag(dragInfo, e);
		}

		/// <summary>
		/// Losing capture cancels the drag; capture is already gone, so it is not released again.
		/// </summary>
		private void OnTimescaleLostMouseCapture(object sender, MouseEventArgs e)
		{
			this.EndDrag(true, false);
		}

		/// <summary>
		/// Stores the args for timer replays and converts the pointer into timescale area
		/// coordinates.
		/// </summary>
		private void ProcessDrag(DragOperationInfoBase dragInfo, MouseEventArgs e)
		{
			if (dragInfo == null)
				return;

			dragInfo.MouseMoveArgs = e;

			Point timescaleAreaPoint = e.GetPosition(_timescaleArea);
			this.ProcessDrag(dragInfo, timescaleAreaPoint);
		}

		/// <summary>
		/// Clamps the point to the area horizontally and to the container vertically. In each axis,
		/// being at or past an edge starts that axis's scroll timer, and being inside, or having
		/// scrolling disallowed or automation on, stops it. For example, x = -15 becomes 0 and
		/// scrolls backward. The clamped point goes to the kind-specific handler, while
		/// CurrentPoint keeps the raw one.
		/// </summary>
		private void ProcessDrag(DragOperationInfoBase dragInfo, Point timescaleRelativePt)
		{
			if (dragInfo == null)
				return;

			double timescaleAreaX = timescaleRelativePt.X, timescaleAreaY = timescaleRelativePt.Y;

			// Here b means "stop the horizontal timer"; it becomes true when scrolling is off or
			// the pointer is inside the area.
			bool b = !dragInfo.AllowScrollHorizontally;
			if (!b && !dragInfo.IsForAutomationPeer)
			{
				if (timescaleAreaX <= 0)
				{
					timescaleAreaX = 0;
					dragInfo.StartTimescaleScrollTimer(false);
				}
				else if (timescaleAreaX >= _timescaleArea.ActualWidth)
				{
					timescaleAreaX = _timescaleArea.ActualWidth;
					dragInfo.StartTimescaleScrollTimer(true);
				}
				else
				{
					b = true;
				}
			}

			if (b)
				dragInfo.StopTimescaleScrollTimer();


			// Here b2 means "stop the vertical timer", following the same rules as b.
			bool b2 = !dragInfo.AllowScrollVertically;
			if (!b2 && !dragInfo.IsForAutomationPeer)
			{


				if (timescaleAreaY <= dragInfo.TimescaleAreaRootPanelTop)
				{
					timescaleAreaY = dragInfo.TimescaleAreaRootPanelTop;
					dragInfo.StartVerticalScrollTimer(false);
				}
				else if (timescaleAreaY >= dragInfo.TimescaleAreaRootPanelBottom)
				{
					timescaleAreaY = dragInfo.TimescaleAreaRootPanelBottom;
					dragInfo.StartVerticalScrollTimer(true);
				}
				else
				{
					b2 = true;
				}
			}

			if (b2)
				dragInfo.StopVerticalScrollTimer();

			dragInfo.CurrentPoint = timescaleRelativePt;

			Point constrainedTimescaleRelativePt = new Point(timescaleAreaX, timescaleAreaY);

			if (dragInfo is TaskBarDragOperationInfo)
				this.ProcessDrag(dragInfo as TaskBarDragOperationInfo, constrainedTimescaleRelativePt);
			else if (dragInfo is TaskLinkDragOperationInfo)
				this.ProcessDrag(dragInfo as TaskLinkDragOperationInfo, constrainedTimescaleRelativePt);

			this.TargetPoint = dragInfo.CurrentPoint;

            // The cursor follows only real mouse input, which automation drags do not have.
            if (null != dragInfo.MouseMoveArgs)
                dragInfo.CursorHelper.ProcessMouseMove(dragInfo.MouseMoveArgs);
		}

		/// <summary>
		/// Hit-tests the bars layer at the raw pointer for a task presenter whose task is a
		/// ProjectTask other than the source. An explicit dependency drag area under the pointer
		/// wins. Otherwise, if only one end is allowed, that end is used; if both are allowed, the
		/// pointer's half of the task's rectangle decides. The result sets or clears
		/// TargetDependency, which refreshes the tip.
		/// </summary>
		private void ProcessDrag(TaskLinkDragOperationInfo dragInfo, Point constrainedPoint)
		{
			Point timescaleRelativePt = dragInfo.CurrentPoint;

			var barsLayer = _timescaleArea.ContentLayerManager.GetLayer(PredefinedTimescaleLayers.Bars).ToView();

			Point timescaleRelativePtInLayer = _timescaleArea.TransformToVisual(barsLayer).Transform(timescaleRelativePt);
			GanttTaskPresenter taskPresenter = PresentationUtilities.GetVisualDescendantFromRelativePoint<GanttTaskPresenter>(barsLayer, timescaleRelativePtInLayer, null);

			// Get target node
			GanttTaskDependencyDragAreaType? areaType = null;
			var target = taskPresenter is GanttTaskPresenter
				? taskPresenter.Task as ProjectTask
				: null;

			if (taskPresenter != null && target != null && target != dragInfo.SourceTask)
			{
				Point taskLayerPoint = barsLayer.TransformToVisual(taskPresenter).Transform(timescaleRelativePtInLayer);
				GanttTaskDependencyDragArea dragArea = PresentationUtilities.GetVisualDescendantFromRelativePoint<GanttTaskDependencyDragArea>(taskPresenter, taskLayerPoint, null);

				if (dragArea != null)
				{
					areaType = dragArea.AreaType;
				}
				else
				{
					Visibility startVisibility;
					Visibility finishVisibility;
					dragInfo.GetLinkVisibility(target, out startVisibility, out finishVisibility);

					// The visibilities differ when one end is Visible and the other Collapsed, so
					// the Visible one is chosen. When both are Collapsed, no area is chosen.
					if (startVisibility != finishVisibility)
					{
						areaType = (startVisibility == Visibility.Visible)
							? GanttTaskDependencyDragAreaType.Start
							: GanttTaskDependencyDragAreaType.Finish;
					}
					else if (startVisibility == Visibility.Visible)
					{
						// Prefers the row manager's dependency link rectangle and falls back to
						// the presenter's bounds in container coordinates.
						var linkRect = _timescaleArea.VisibleRowsManager.GetDependencyLinkRect(target, true);
						var timescaleAreaLayers = _timescaleArea.ContentLayerManager.Container;
						if (timescaleAreaLayers != null)
						{
							if (linkRect == null)
							{
								try
								{
									// The target task element may already have been unloaded while dragging, in which case
									// the transform throws an InvalidOperationException because the element is not connected
									// to a PresentationSource.
									linkRect = taskPresenter.TransformToVisual(timescaleAreaLayers.ToView()).TransformBounds(new Rect(0, 0, taskPresenter.ActualWidth, taskPresenter.ActualHeight));
								}
								catch (System.InvalidOperationException)
								{ // Just catch it and prevent it from bubbling up
								}
							}

							if (linkRect != null)
							{
								var rect = (Rect)linkRect;
								var timescaleAreaLayersPt = _timescaleArea.TransformToVisual(timescaleAreaLayers.ToView()).Transform(dragInfo.CurrentPoint);
								// Example: a rectangle from 200 to 300 has its midpoint at 250, so
								// a pointer at 240 targets the start; right-to-left flow swaps the
								// halves.
								var isStartTarget = timescaleAreaLayersPt.X < rect.Left + rect.Width / 2;

								if (timescaleAreaLayers.ToView().FlowDirection == FlowDirection.RightToLeft)
									isStartTarget = !isStartTarget;

								if (isStartTarget)
								{
									areaType = GanttTaskDependencyDragAreaType.Start;
								}
								else // finish area
								{
									areaType = GanttTaskDependencyDragAreaType.Finish;
								}
							}
						}
					}
				}
			}

			if (target != null && areaType != null)
				this.TargetDependency = dragInfo.CreateDependency(target, areaType.Value);
			else
				this.TargetDependency = null;

		}

		/// <summary>
		/// The bar date pipeline: read the date under the clamped X; shift it to the moved edge;
		/// round it to the smallest band unless Ctrl is held; constrain it; discard it on vertical
		/// drift or tiny movement; let the Dragging handler replace it or cancel; for resize,
		/// compute the duration. NewDateTime is stored before TargetDateTime because the refresh
		/// raised by the latter reads the former.
		/// </summary>
		private void ProcessDrag(TaskBarDragOperationInfo dragInfo, Point constrainedPoint)
		{
			double timescaleAreaX = constrainedPoint.X;
			DateTime? currentPointDate = _timescaleArea.GetPosition(timescaleAreaX);
			// Keeps the raw pointer date for the threshold check and the Dragging event.
			var bottomDate = currentPointDate;
			// Three pixels' worth of time. Example: at one hour per pixel the threshold is 3 hours
			// on either side of the mouse-down date.
			TimeSpan dragThreshold = TimeSpan.FromTicks(3L * (long)_timescaleArea.PreferredTicksPerPixel);

			IProjectTask task = dragInfo.SourceTask;
			Project project = task.Project;

			// When the timescale gives no date, both values stay null, no Dragging event is
			// raised, and the drop would make no change.
			DateTime? dateTimeAboveDesiredDragThreshold = currentPointDate;

			if (currentPointDate != null)
			{
				// We need a rounded value around the current drag location for our info tip; holding the control key down
				// skips the rounding to the timescale's smallest band.
				currentPointDate = this.AdjustBarDragDateBeforeRounding(dragInfo, currentPointDate);
				// The unrounded, edge-shifted date becomes the display date once constrained.
				dateTimeAboveDesiredDragThreshold = currentPointDate;

				if (dragInfo.SmallestIntervalBand != null && !PresentationUtilities.IsModifierPressed(ModifierKeys.Control, ModifierKeys.None))
				{
					currentPointDate = RoundBarDateForBand(dragInfo, currentPointDate, project);
				}

				currentPointDate = this.ConstrainDragBarDate(dragInfo, currentPointDate, task, false);
				dateTimeAboveDesiredDragThreshold = this.ConstrainDragBarDate(dragInfo, dateTimeAboveDesiredDragThreshold, task, true);

				bool setToNull = currentPointDate == null;

				if (!setToNull)
				{
					// Ignore the new date when the mouse has moved too far vertically from where the drag started.
					if (dragInfo.AllowScrollVertically == false && Math.Abs(dragInfo.CurrentPoint.Y - dragInfo.OriginalTimescaleAreaMouseDownY) >= TaskBarDragOperationInfo.VerticalDragThreshold)
					{
						setToNull = true;
					}
					else
					{
						// Ignore the new date while the mouse is still within the drag threshold around the mouse down date.
						if (dragInfo.MouseDownDateTime != null && (new DateRange(dragInfo.MouseDownDateTime.Value.Add(dragThreshold.Negate()), dragInfo.MouseDownDateTime.Value.Add(dragThreshold)).ContainsExclusive(bottomDate.Value)))
						{
							setToNull = true;
						}
					}
				}

				if (setToNull)
				{
					currentPointDate = null;
				}

				GanttTaskBarDraggingEventArgs args = new GanttTaskBarDraggingEventArgs(dragInfo.SourceTask, dragInfo.DragType, bottomDate.Value, currentPointDate);
				dragInfo.Gantt.OnTaskBarDragging(args);

				// The handler's date replaces the computed one even when it does not cancel, and
				// it may set it to null.
				currentPointDate = args.NewDateTime;
				if (args.Cancel)
				{
					// Ends the drag immediately as cancelled; the return skips storing any new
					// date.
					this.CancelDrag();
					return;
				}

				if (currentPointDate == null)
				{
					dateTimeAboveDesiredDragThreshold = null;
					dragInfo.DragDuration = null;
				}
				else
				{
					switch (dragInfo.DragTypeInternal)
					{
						case GanttTaskBarDragOperation.ResizeTask:
							DateTime? dragDateTimeUtcActual = currentPointDate;

							// if the conversion boundaries are different, we should do the conversion from/to utc
							TimeZoneToken projectCalendarTimeZone = project.CalculationTimeZoneToken;
							// The drag date is local; when the project calculates in another zone,
							// it is converted through UTC into that zone before the calendar is
							// used.
							if (projectCalendarTimeZone != dragInfo.LocalTimeZoneToken)
							{
								dragDateTimeUtcActual = ScheduleUtilities.ConvertToUtc(dragInfo.LocalTimeZoneToken, dragDateTimeUtcActual.Value);
								dragDateTimeUtcActual = ScheduleUtilities.ConvertFromUtc(projectCalendarTimeZone, dragDateTimeUtcActual.Value);
							}

							DateTime calculatedStart = ScheduleUtilities.ConvertFromUtc(projectCalendarTimeZone, task.CalculatedStart.Value);

							// A drag to before the start measures from the drag date itself, so
							// the duration cannot go negative.
							if (calculatedStart >= dragDateTimeUtcActual.Value)
								calculatedStart = dragDateTimeUtcActual.Value;

							dragInfo.DragDuration = project.DateCalculator.Subtract(dragDateTimeUtcActual.Value, calculatedStart, task, true, false);
							break;
					}
				}
			}

			dragInfo.NewDateTime = currentPointDate;
			this.TargetDateTime = dateTimeAboveDesiredDragThreshold;
		}

		/// <summary>
		/// Snaps an edge date to the band unit. Seconds and minutes floor to the whole unit. A
		/// one-hour band floors to the minute. Larger hour bands round deadlines and resizes up and
		/// everything else down: for example, 10:20 with a 2-hour band gives 11:00 for a resize and
		/// 10:00 for a start move. Day bands and larger units use the project's default start and
		/// finish times.
		/// </summary>
		private static DateTime? RoundBarDateForBand(TaskBarDragOperationInfo dragInfo, DateTime? currentPointDate, Project project)
		{
			TimescaleBandBase smallestBand = dragInfo.SmallestIntervalBand;
			if (smallestBand == null)
				return currentPointDate;

			var pointDate = currentPointDate.Value;
			switch (smallestBand.UnitResolved)
			{
				case TimescaleUnit.Seconds:
					currentPointDate = pointDate.Date.AddSeconds(System.Math.Floor(pointDate.TimeOfDay.TotalSeconds));
					break;
				case TimescaleUnit.Minutes:
					currentPointDate = pointDate.Date.AddMinutes(System.Math.Floor(pointDate.TimeOfDay.TotalMinutes));
					break;
				case TimescaleUnit.Hours:
					if (smallestBand.UnitCountResolved == 1)
					{
						currentPointDate = pointDate.Date.AddMinutes(System.Math.Floor(pointDate.TimeOfDay.TotalMinutes));
					}
					else
					{
						GanttTaskBarDragOperation operation = dragInfo.DragTypeInternal;
						if (operation == GanttTaskBarDragOperation.MoveDeadline || operation == GanttTaskBarDragOperation.ResizeTask)
							currentPointDate = pointDate.Date.AddHours(System.Math.Ceiling(pointDate.TimeOfDay.TotalHours));
						else
							currentPointDate = pointDate.Date.AddHours(System.Math.Floor(pointDate.TimeOfDay.TotalHours));
					}
					break;
				case TimescaleUnit.Days:
					// The band interval that contains the date, found from the anchor date so
					// multi-day bands line up with the timescale.
					var range = smallestBand.GetStart(currentPointDate.Value, dragInfo.AnchorDate, dragInfo.TimescaleInfo);
					var settings = project.SettingsResolved;
					GanttTaskBarDragOperation operation2 = dragInfo.DragTypeInternal;
					switch (operation2)
					{
						case GanttTaskBarDragOperation.MoveFinishOnly:
						case GanttTaskBarDragOperation.ChangePercentComplete:
						case GanttTaskBarDragOperation.MoveDeadline:
							currentPointDate = range.Start.Date.Add(settings.DefaultFinishTime);
							break;
						case GanttTaskBarDragOperation.MoveStartOnly:
						case GanttTaskBarDragOperation.MoveTask:
							currentPointDate = range.Start.Date.Add(settings.DefaultStartTime);
							break;
						case GanttTaskBarDragOperation.ResizeTask:
							// The last day inside the interval; a resize in the second half of the
							// interval snaps to that day's default finish.
							DateTime nonInclusiveEnd = ScheduleUtilities.GetNonInclusiveEnd(range.End);
							DateTime day = nonInclusiveEnd.Date;
							if (currentPointDate >= range.Start.AddTicks(ProjectUtilities.GetDuration(range).Ticks / 2))
							{
								currentPointDate = day.Add(settings.DefaultFinishTime);
							}
							else if (dragInfo.LocalTimeZoneToken != project.CalculationTimeZoneToken)
							{
								// When the zones differ, the midpoint between the default start
								// and finish times is used instead of the working-time calendar.
								currentPointDate = day.Add(settings.DefaultStartTime).AddTicks(Math.Abs((settings.DefaultFinishTime - settings.DefaultStartTime).Ticks / 2));
							}
							else
							{
								// Uses the day's working times from the area's cache, so a short
								// resize lands in the middle of that day's working time.
								var workingTimes = DateCalculator.GetWorkingTimes(day, dragInfo.Owner._timescaleArea.ProjectWorkingTimeCache, true);
								currentPointDate = day.Add(GetMiddleWorkingTime(workingTimes));
							}
							break;
					}

					break;
				default:
					switch (dragInfo.DragTypeInternal)
					{
						case GanttTaskBarDragOperation.ChangePercentComplete:
							currentPointDate = currentPointDate.Value.Date;
							break;
						case GanttTaskBarDragOperation.MoveFinishOnly:
						case GanttTaskBarDragOperation.MoveDeadline:
							currentPointDate = currentPointDate.Value.Date.Add(project.SettingsResolved.DefaultFinishTime);
							break;
						case GanttTaskBarDragOperation.MoveStartOnly:
						case GanttTaskBarDragOperation.MoveTask:
							currentPointDate = currentPointDate.Value.Date.Add(project.SettingsResolved.DefaultStartTime);
							break;
						case GanttTaskBarDragOperation.ResizeTask:
							// For units larger than days, a resize snaps to the next midnight.
							currentPointDate = currentPointDate.Value.Date.AddDays(1);
							break;
					}

					break;
			}

			return currentPointDate;
		}

		/// <summary>
		/// Refreshes the tooltip after a target change. For bar drags it shows NewDateTime in UTC,
		/// falling back to the task's current values when the date is null; moves also shift the
		/// opposite end by the original calendar duration when it is non-zero. Example: a start
		/// moved to Tue 8:00 with a duration of 2 days 9 hours shows a finish of Thu 17:00. For
		/// link drags it shows either an unknown target or the target task with link-specific text.
		/// </summary>
		private void VerifyInfoTipContent()
		{
			var dragInfo = this.DragInfo as TaskBarDragOperationInfo;
			if (dragInfo != null)
			{
				// The info tip content works with UTC values
				DateTime? dateTime = dragInfo.NewDateTime;
				if (dateTime != null)
					dateTime = ScheduleUtilities.ConvertToUtc(dragInfo.LocalTimeZoneToken, dateTime.Value);

				switch (dragInfo.DragTypeInternal)
				{
					case GanttTaskBarDragOperation.MoveDeadline:
						dragInfo.InfoTipContent.TaskDeadline = dateTime ?? dragInfo.SourceTask.Deadline;
						break;
					case GanttTaskBarDragOperation.MoveStartOnly:
						dragInfo.InfoTipContent.TaskStart = dateTime ?? dragInfo.SourceTask.ManualStart.Value;

						if (dragInfo.OriginalCalendarDuration.Ticks != 0)
							dragInfo.InfoTipContent.TaskFinish = dateTime != null ? dateTime.Value.Add(dragInfo.OriginalCalendarDuration) : dragInfo.SourceTask.ManualFinish.Value;
						break;
					case GanttTaskBarDragOperation.MoveFinishOnly:
						dragInfo.InfoTipContent.TaskFinish = dateTime ?? dragInfo.SourceTask.ManualFinish.Value;

						if (dragInfo.OriginalCalendarDuration.Ticks != 0)
							dragInfo.InfoTipContent.TaskStart = dateTime != null ? dateTime.Value.Subtract(dragInfo.OriginalCalendarDuration) : dragInfo.SourceTask.ManualStart.Value;
						break;
					case GanttTaskBarDragOperation.ChangePercentComplete:
						dragInfo.InfoTipContent.TaskCompleteThrough = dateTime ?? dragInfo.SourceTask.CompleteThrough ?? dragInfo.SourceTask.CalculatedStart;
						break;
					case GanttTaskBarDragOperation.ResizeTask:
						dragInfo.InfoTipContent.TaskFinish = dateTime ?? dragInfo.SourceTask.CalculatedFinish;
						dragInfo.InfoTipContent.TaskDuration = dragInfo.DragDuration;
						break;
				}
			}
			else
			{
				var linkDragData = this.DragInfo as TaskLinkDragOperationInfo;
				if (linkDragData != null)
				{
					var dependency = this.TargetDependency;
					var infoTip = linkDragData.InfoTipContent;
					if (dependency == null)
					{
						infoTip.TargetTask = null;
						infoTip.TargetAreaType = null;
						infoTip.TargetLabel = Project.GetString("TaskBarDragDependencyToolTip_ToUnknownLabel");
						infoTip.TargetLinkType = null;
						infoTip.TargetTaskIdText = null;
						infoTip.Title = Project.GetString(linkDragData.DragType == GanttTaskDependencyDragAreaType.Start
							? "TaskBarDragDependencyToolTip_StartTitle"
							: "TaskBarDragDependencyToolTip_FinishTitle");
					}
					else
					{
						var targetTask = dependency.To;
						var targetAreaType = linkDragData.GetTargetAreaType(dependency.Link);
						infoTip.TargetTask = targetTask;
						infoTip.TargetAreaType = targetAreaType;
						infoTip.TargetLabel = Project.GetString(targetAreaType == GanttTaskDependencyDragAreaType.Start
							? "TaskBarDragDependencyToolTip_ToStartLabel"
							: "TaskBarDragDependencyToolTip_ToFinishLabel");
						infoTip.TargetLinkType = dependency.Link;
						infoTip.TargetTaskIdText = Project.GetString("TaskBarDragDependencyToolTip_TaskId", targetTask.Id);
						// The title resource key includes the link type's name, for example
						// "TaskBarDragDependencyToolTip_FinishToStartTitle" for FinishToStart.
						infoTip.Title = Project.GetString(string.Format("TaskBarDragDependencyToolTip_{0}Title", dependency.Link));
					}
				}
			}
		}

		#endregion Event handling methods

		#endregion Private/Internal methods
	}
}
