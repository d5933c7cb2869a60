/*
 * Defines the state machine shared by spreadsheet mouse operations and, in the generic subclass,
 * view binding, auto-scroll and delayed tooltips. A caller drives OnMouseDown, OnMouseMove,
 * OnMouseUp and OnCaptureLost. OnMouseDown reaches Started only if the subclass accepts the press,
 * and mouse up or lost capture returns the state to NotStarted. Every state change goes through
 * OnCurrentStateChanged, which in the generic class stops the scroll timers once an operation ends
 * or is cancelled. While the mouse is captured outside the layer bounds, per-axis timers scroll
 * the region and replay the last move so the subclass keeps tracking.
 */
using System;
using System.Linq;
using Infragistics.Documents.Excel;
using System.Windows;
using Infragistics.Controls.Core;
using Infragistics.Controls.Editors;
using System.Windows.Input;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Collections;

namespace Infragistics.Controls.Grids.Core
{
	internal abstract class SpreadsheetMouseOperation : PropertyChangeNotifierExtended
	{
		#region Properties

		#region CurrentState

		private MouseOperationState _currentState;

		public MouseOperationState CurrentState
		{
			get { return _currentState; }
			private set
			{
				// Assigning the current state again does nothing, so neither the hook nor
				// PropertyChanged fires for repeated values.
				if (_currentState != value)
				{
					MouseOperationState oldState = _currentState;
					_currentState = value;
					// The hook runs before PropertyChanged, so listeners see its side effects,
					// such as stopped scroll timers, already applied.
					this.OnCurrentStateChanged(oldState, value);

					this.OnPropertyChanged("CurrentState");
				}
			}
		}

		protected abstract void OnCurrentStateChanged(MouseOperationState oldState, MouseOperationState newState);

		#endregion // CurrentState

		#region ExecuteInTransaction

		internal System.Action<SpreadsheetTransactionOperation, bool, System.Action> ExecuteInTransaction
		{
			get;
			set;
		}

		#endregion // ExecuteInTransaction

		#region ToolTip

		private SpreadsheetToolTipContext _tooltip;

		public SpreadsheetToolTipContext ToolTip
		{
			get { return _tooltip; }
			protected set
			{
				// Setting the same context instance again raises no notification.
				if (_tooltip != value)
				{
					_tooltip = value;
					this.OnPropertyChanged("ToolTip");
				}
			}
		}

		#endregion // ToolTip

		#endregion // Properties

		#region Methods

		#region Internal Methods

		internal void OnCaptureLost()
		{
			// Only an operation that is starting or started is cancelled. It passes through
			// Cancelling so OnCurrentStateChanged sees the cancellation before the reset to
			// NotStarted.
			if (this.CurrentState == MouseOperationState.Started ||
				this.CurrentState == MouseOperationState.Starting)
			{
				this.CurrentState = MouseOperationState.Cancelling;
				this.CurrentState = MouseOperationState.NotStarted;
			}
		}

		internal void OnMouseDown(InputProxy input)
		{
			// Releases capture left over from an earlier operation before a new one begins.
			if (input.HasCapture())
				input.EndCapture();

			this.CurrentState = MouseOperationState.Starting;

			// All three must hold: the subclass accepts the press, the contact is still pressed,
			// and the state is still Starting. If the override led to OnCaptureLost, the state is
			// already NotStarted and the operation is not started.
			if (this.OnMouseDownOverride(input) &&
				input.IsInputContactPressed() &&
				this.CurrentState == MouseOperationState.Starting)
			{
				this.CurrentState = MouseOperationState.Started;

				// Capture is taken only if the override has not already taken it.
				if (!input.HasCapture())
					input.StartCapture();
			}
			else if (this.CurrentState == MouseOperationState.Starting)
			{
				this.CurrentState = MouseOperationState.NotStarted;
			}
		}

		internal virtual void OnMouseEnter(InputProxy input)
		{
		}

		internal virtual void OnMouseLeave(InputProxy input)
		{
		}

		protected internal virtual void OnMouseMove(InputProxy input)
		{ }

		internal void OnMouseUp(InputProxy input)
		{
			// A press that never reached Started gets no OnMouseUpOverride call.
			if (this.CurrentState == MouseOperationState.Started)
			{
				// Ending is set before capture is released. Any capture-lost notification that
				// follows is then ignored by OnCaptureLost, and the generic class stops its scroll
				// timers before the override finishes the operation.
				this.CurrentState = MouseOperationState.Ending;

				if (input.HasCapture())
				{
					input.EndCapture();
				}

				this.OnMouseUpOverride(input);
				this.CurrentState = MouseOperationState.NotStarted;
			}
		}

		/// <summary>
		/// Return true to accept the press and let the operation start and take capture.
		/// </summary>
		protected abstract bool OnMouseDownOverride(InputProxy input);

		protected abstract void OnMouseUpOverride(InputProxy input);

		internal virtual MouseDownInProgressResult OnPreMouseDown(InputProxy proxy)
		{
			return MouseDownInProgressResult.CancelOperationAndContinue;
		}

		#endregion // Internal Methods

		#endregion // Methods
	}

	#region SpreadsheetMouseOperation<T>

	internal abstract class SpreadsheetMouseOperation<T> : SpreadsheetMouseOperation
		where T : class
	{
		#region ScrollTimer

		/// <summary>
		/// Repeats large scroll steps in one direction on one region and calls the constructor's
		/// callback after each step. The PlatformTimer is created on first start and reused.
		/// </summary>
		private class ScrollTimer
		{
			#region Member Variables

			private SpreadsheetScrollRegion _scrollRegion;
			private PlatformTimer _timer;
			private bool _increase;
			private Action _afterScrollAction;

			#endregion // Member Variables

			#region Constructor

			internal ScrollTimer(Action afterScrollAction)
			{
				_afterScrollAction = afterScrollAction;
			}

			#endregion // Constructor

			#region Internal Methods

			#region StartTimer

			/// <summary>
			/// Direction and region are replaced on every call. A running timer only gets its
			/// interval updated and is not started again.
			/// </summary>
			internal void StartTimer(SpreadsheetScrollRegion scrollRegion, bool increase, int intervalInMs)
			{
				_increase = increase;
				_scrollRegion = scrollRegion;

				if (_timer == null)
				{
					_timer = new PlatformTimer();
					_timer.Tick += OnTimerTick;
				}

				if (_timer.IsEnabled == false)
				{
					_timer.Interval = intervalInMs;
					_timer.Start();
				}
				else
					_timer.Interval = intervalInMs;
			}

			#endregion // StartTimer

			#region StopTimer

			internal void StopTimer()
			{
				// Keeps the timer instance so a later StartTimer can restart it.
				if (_timer != null)
					_timer.Stop();
			} 

			#endregion // StopTimer

			#endregion // Internal Methods

			#region Properties

			#region IsEnabled

			internal bool IsEnabled
			{
				get { return _timer != null && _timer.IsEnabled; }
			}

			#endregion // IsEnabled

			#endregion // Properties

			#region Private Methods

			#region OnTimerTick

			private void OnTimerTick(object sender, EventArgs e)
			{
				// Scrolls LargeForward toward the end when increasing, LargeBack otherwise.
				_scrollRegion.ScrollInfo.Scroll(_increase ? Infragistics.Controls.Primitives.ScrollInfoAmount.LargeForward : Infragistics.Controls.Primitives.ScrollInfoAmount.LargeBack);

				_afterScrollAction();
			}

			#endregion // OnTimerTick  

			#endregion // Private Methods
		}

		#endregion // ScrollTimer

		#region Constants

		private const int ToolTipDelayInMs = 250;
		/// <summary>
		/// Distances beyond this many units past an edge are clamped, so the scroll speed stops
		/// growing there.
		/// </summary>
		private const double TimerAgainAtContentLength = 116;
		private const double TimerConstant = 2;
		private const double TimerInterval = 500;

		#endregion // Constants

		#region Member Variables

		private T _view;
		private Rect _bounds;
		private Rect _controlBounds;
		/// <summary>
		/// The last captured move made while a scroll timer runs; OnScrollTimerTick replays it
		/// after each scroll.
		/// </summary>
		private InputProxy _lastMoveProxy;
		/// <summary>
		/// The latest input seen while a view is attached; cleared once the view is gone.
		/// </summary>
		private InputProxy _lastInputProxy;
		private ScrollTimer _rowScrollTimer;
		private ScrollTimer _colScrollTimer;

		/// <summary>
		/// The pending delayed tooltip; null when none is scheduled.
		/// </summary>
		private TimedOperation _toolTipDelay;

		#endregion // Member Variables

		#region Properties

		#region Public Properties

		#region View

		public T View
		{
			get { return _view; }
		}

		#endregion // View

		#endregion // Public Properties

		#region Internal Properties

		#region ControlBounds

		internal Rect ControlBounds
		{
			get { return _controlBounds; }
		} 

		#endregion // ControlBounds

		#region LastInputProxy

		protected InputProxy LastInputProxy
		{
			get { return _lastInputProxy; }
		} 

		#endregion // LastInputProxy

		#endregion // Internal Properties

		#region Protected Properties

		#region AllowScrollColumns

		protected abstract bool AllowScrollColumns { get; }

		#endregion // AllowScrollColumns

		#region AllowScrollRows

		protected abstract bool AllowScrollRows { get; }

		#endregion // AllowScrollRows

		#region ColumnScrollRegion

		public abstract SpreadsheetColumnScrollRegion ColumnScrollRegion { get; }

		#endregion // ColumnScrollRegion

		#region Cursor

		public abstract SpreadsheetCursor Cursor { get; }

		#endregion // Cursor

		#region RowScrollRegion

		public abstract SpreadsheetRowScrollRegion RowScrollRegion { get; }

		#endregion // RowScrollRegion

		#endregion // Protected Properties

		#endregion // Properties

		#region Methods

		#region Internal Methods

		#region Initialize

		/// <summary>
		/// A null view releases the previous one, hiding the tooltip and stopping the timers; any
		/// other view calls OnAttached, even if it is the same view again. The bounds are stored
		/// first so the hooks already see them.
		/// </summary>
		internal void Initialize(T view, Rect layerBounds, Rect controlBoundsRelativeToLayer)
		{
			T oldValue = _view;
			_view = view;

			_controlBounds = controlBoundsRelativeToLayer;
			_bounds = layerBounds;

			if (_view == null)
				this.OnReleased(oldValue);
			else
				this.OnAttached(view);
		}

		#endregion // Initialize

		#region OnMouseMove

		protected internal override void OnMouseMove(InputProxy input)
		{
			// The cache is updated on every move, captured or not.
			this.UpdateLastInputProxyCache(input);

			// Auto-scroll only runs while the mouse is captured; a plain hover clears the replay
			// proxy.
			if (input.HasCapture())
			{
				Point p = input.GetRelativePoint();
				// X is checked against the left and right edges for the column timer, Y against
				// the top and bottom edges for the row timer.
				this.UpdateScrollTimer(ref _colScrollTimer, this.ColumnScrollRegion, p.X, _bounds.Left, _bounds.Right, this.AllowScrollColumns);
				this.UpdateScrollTimer(ref _rowScrollTimer, this.RowScrollRegion, p.Y, _bounds.Top, _bounds.Bottom, this.AllowScrollRows);

				// The proxy is kept only while a timer runs, so ticks replay this move through the
				// virtual OnMouseMove, overrides included.
				if ((_rowScrollTimer != null && _rowScrollTimer.IsEnabled) ||
					(_colScrollTimer != null && _colScrollTimer.IsEnabled))
				{
					_lastMoveProxy = input;
				}
				else
				{
					_lastMoveProxy = null;
				}
			}
			else
				_lastMoveProxy = null;
		}

		#endregion // OnMouseMove

		#region OnPreMouseDown

		internal override MouseDownInProgressResult OnPreMouseDown(InputProxy proxy)
		{
			// Caches the proxy before the base class decides the result.
			this.UpdateLastInputProxyCache(proxy);
			return base.OnPreMouseDown(proxy);
		}

		#endregion // OnPreMouseDown

		#endregion // Internal Methods

		#region Protected Methods

		#region ActivatePane

		/// <summary>
		/// Finds the pane where the row and column regions cross. For a header only one region is
		/// known, so the other comes from its adjacent region. Returns false when neither region is
		/// known or no pane matches. Otherwise returns the activation result, or, when activation
		/// is not allowed, true only if some pane is active and either region is frozen.
		/// </summary>
		protected bool ActivatePane()
		{
			SpreadsheetRowScrollRegion rowScrollRegion = this.RowScrollRegion;
			SpreadsheetColumnScrollRegion columnScrollRegion = this.ColumnScrollRegion;

			// If the mouse was pressed on a column header
			if (rowScrollRegion == null)
			{
				// The column scroll region could be null if mouse was pressed on the little corner between the row header and the column header
				if (columnScrollRegion == null)
					return false;

				rowScrollRegion = columnScrollRegion.AdjacentRowColumn as SpreadsheetRowScrollRegion;
			}
			else if (columnScrollRegion == null)
				columnScrollRegion = rowScrollRegion.AdjacentRowColumn as SpreadsheetColumnScrollRegion;

			ISpreadsheetPaneOwner paneOwner = rowScrollRegion.SheetPaneOwner;

			SpreadsheetPane pane = paneOwner.GetPane(rowScrollRegion, columnScrollRegion);
			if (pane == null)
				return false;

			if (paneOwner.CanActivatePane(pane))
			{
				return paneOwner.ActivatePane(pane);
			}

			return paneOwner.ActivePane != null &&
				(rowScrollRegion.IsFrozen || columnScrollRegion.IsFrozen);
		}

		#endregion // ActivatePane

		#region GetDelayedToolTip

		protected virtual SpreadsheetToolTipContext GetDelayedToolTip()
		{
			return null;
		}

		#endregion // GetDelayedToolTip

		#region HideToolTip

		protected internal virtual void HideToolTip()
		{
			// Cancels a pending delayed tooltip first so it cannot reappear after being cleared.
			if (_toolTipDelay != null)
			{
				_toolTipDelay.Cancel();
				_toolTipDelay = null;
			}

			ToolTip = null;
		}

		#endregion // HideToolTip

		#region OnAttached

		protected virtual void OnAttached(T newView)
		{ }

		#endregion // OnAttached

		#region OnCurrentStateChanged

		protected override void OnCurrentStateChanged(MouseOperationState oldState, MouseOperationState newState)
		{
			// Starting and Started leave the timers alone; every other state stops auto-scroll.
			switch (newState)
			{
				case MouseOperationState.NotStarted:
				case MouseOperationState.Ending:
				case MouseOperationState.Cancelling:
					this.StopTimers();
					break;
			}
		}

		#endregion // OnCurrentStateChanged

		#region OnLastInputProxyCached

		protected virtual void OnLastInputProxyCached(InputProxy oldProxy, InputProxy newProxy)
		{ } 

		#endregion // OnLastInputProxyCached

		#region OnReleased

		protected virtual void OnReleased(T oldView)
		{
			this.HideToolTip();
			this.StopTimers();
		}

		#endregion // OnReleased

		#region StartToolTipTimer

		protected void StartToolTipTimer()
		{
			// Each call cancels the pending delay, so the tooltip appears 250 ms after the latest
			// call. A null result from GetDelayedToolTip hides the tooltip instead, which also
			// clears the delay field.
			if (_toolTipDelay != null)
				_toolTipDelay.Cancel();

			_toolTipDelay = new TimedOperation(
				() =>
				{
					SpreadsheetToolTipContext delayedToolTip = this.GetDelayedToolTip();

					if (delayedToolTip == null)
						this.HideToolTip();
					else
						this.ToolTip = delayedToolTip;
				},
				SpreadsheetMouseOperation<T>.ToolTipDelayInMs);
		}

		#endregion // StartToolTipTimer

		#region UpdateLastInputProxyCache

		protected void UpdateLastInputProxyCache(InputProxy proxy)
		{
			// With a view attached the hook fires on every call, even for the same proxy. Without
			// one it fires only when a cached proxy is cleared, so repeated calls fire nothing.
			if (this.View != null)
			{
				InputProxy oldValue = _lastInputProxy;
				_lastInputProxy = proxy;
				this.OnLastInputProxyCached(oldValue, _lastInputProxy);
			}
			else if (_lastInputProxy != null)
			{
				InputProxy oldValue = _lastInputProxy;
				_lastInputProxy = null;
				this.OnLastInputProxyCached(oldValue, _lastInputProxy);
			}
		}

		#endregion // UpdateLastInputProxyCache

		#endregion // Protected Methods

		#region Private Methods

		#region CalculateTimerInterval

		private double CalculateTimerInterval(double offset)
		{
			// Cube of the remaining distance ratio times 500 ms. An offset of 0 gives 500 ms, 20
			// gives about 286 ms, 58 gives about 65 ms, and 116 or more gives under 1 ms, which
			// becomes 0 after the int cast.
			offset = Math.Min(TimerAgainAtContentLength, Math.Abs(offset));

			return Math.Pow((TimerAgainAtContentLength + TimerConstant - offset) / (TimerAgainAtContentLength + TimerConstant), 3.0) * TimerInterval;
		}

		#endregion // CalculateTimerInterval

		#region OnScrollTimerTick

		private void OnScrollTimerTick()
		{
			// Uses the column region when there is one, else the row region, and has its pane
			// owner verify scroll positions after the scroll.
			SpreadsheetScrollRegion scrollRegion = this.ColumnScrollRegion ?? (SpreadsheetScrollRegion)this.RowScrollRegion;
			if (scrollRegion != null)
				scrollRegion.SheetPaneOwner.VerifyScrollPositions();

			// Replays the last move so the operation updates for the newly scrolled content and
			// the timers are re-evaluated.
			if (_lastMoveProxy != null)
				this.OnMouseMove(_lastMoveProxy);
		}

		#endregion // OnScrollTimerTick

		#region StopTimer

		/// <summary>
		/// Taken by ref so the field is nulled; the next UpdateScrollTimer creates a new instance.
		/// </summary>
		private void StopTimer(ref ScrollTimer timer)
		{
			if (timer != null)
				timer.StopTimer();

			timer = null;
		}

		#endregion // StopTimer

		#region StopTimers

		private void StopTimers()
		{
			// Clears the replay proxy first so no later tick replays a stale move.
			_lastMoveProxy = null;

			this.StopTimer(ref _rowScrollTimer);
			this.StopTimer(ref _colScrollTimer);
		}

		#endregion // StopTimers

		#region UpdateScrollTimer

		private void UpdateScrollTimer(ref ScrollTimer timer, SpreadsheetScrollRegion scrollRegion, double mousePos, double boundsStart, double boundsEnd, bool allowScroll)
		{
			// A missing region or disallowed scrolling stops the timer and discards it.
			if (scrollRegion == null || allowScroll == false)
			{
				this.StopTimer(ref timer);
				return;
			}

			if (timer == null)
				timer = new ScrollTimer(OnScrollTimerTick);

			// A position exactly on the end edge counts as past it, so it scrolls forward at
			// distance 0 with a 500 ms interval.
			bool increase = (mousePos >= boundsEnd);

			// Inside the bounds the timer is stopped but kept. Past the start it scrolls back; for
			// example, with bounds 0 to 400 and X at -20, the distance is 20 and the interval is
			// 286 ms.
			if (increase == false && mousePos >= boundsStart)
			{
				timer.StopTimer();
				return;
			}

			double distance = increase ? mousePos - boundsEnd : boundsStart - mousePos;

			double interval = this.CalculateTimerInterval(distance);

			timer.StartTimer(scrollRegion, increase, (int)Math.Abs(interval));
		}

		#endregion // UpdateScrollTimer

		#endregion // Private Methods

		#endregion // Methods

	}

	#endregion // SpreadsheetMouseOperation<T>
}
