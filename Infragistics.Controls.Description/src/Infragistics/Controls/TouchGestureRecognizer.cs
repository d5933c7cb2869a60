/*
 * Turns successive touch-point snapshots into gesture events: a single finger starts as a pending
 * pan that becomes a pan once it moves past the slop distance, or raises HoldStarting if it stays
 * put long enough; two or more fingers become a zoom; and a pan released fast enough carries on as
 * a decelerating fling. ProcessTouches is the entry point, called with every point currently down.
 * It picks flags from the state and point count, updates the centroid and scale, then runs end,
 * start and change steps in a fixed order. Hold checks and fling frames are scheduled through the
 * execution context, whose relative clock also stamps the samples given to the velocity tracker.
 * The centroid, previous-position and scale fields are shared across calls and re-anchored
 * whenever a pan or zoom starts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls
{
    internal class TouchGestureRecognizer
    {
        #region Constants
        /// <summary>
        /// Wait before a still single touch raises HoldStarting; it is both the delay passed to
        /// ExecuteDelayed and the threshold CheckHold compares the elapsed time against.
        /// </summary>
        private const long CheckHoldTime = 1000;

        #endregion // Constants

        #region Fields
        /// <summary>
        /// Average position of the current touch points, set on each ProcessTouches call and,
        /// during a fling, advanced by the fling velocity each frame.
        /// </summary>
        private double _centroidX;
        private double _centroidY;
        /// <summary>
        /// Receives the centroid on every ProcessTouches call and is cleared when a pan or zoom
        /// starts or a zoom ends, so EndPan's fling velocity reflects only the latest gesture.
        /// </summary>
        private TouchVelocityTracker _tracker = new TouchVelocityTracker();
        /// <summary>
        /// Separations of the first two points when the zoom began, clamped to at least 1 so the
        /// scale divisions never divide by zero; NaN outside a zoom.
        /// </summary>
        private double _startDistanceX = double.NaN;
        private double _startDistanceY = double.NaN;
        private double _startDistanceLine = double.NaN;
        /// <summary>
        /// Cumulative scale since the zoom began: current separation divided by starting
        /// separation.
        /// </summary>
        private double _scaleX = 1;
        private double _scaleY = 1;
        private double _isoScale = 1;
        /// <summary>
        /// Velocity driving the current fling, reduced in place each frame; null when no fling
        /// runs, which makes GetGestureArgs read the tracker instead.
        /// </summary>
        private TouchVelocityReading _flingVel;
        private IExecutionContext _executionContext;
        private double _holdSlopDistance = 10;
        /// <summary>
        /// True from StartHoldTimer until StopHoldTimer; CheckHold stops rescheduling itself once
        /// this is false.
        /// </summary>
        private bool _holding;
        /// <summary>
        /// Where the single touch went down; moving beyond the slop distance from here turns a
        /// pending pan into a pan and drops the hold.
        /// </summary>
        private double _pendingX;
        private double _pendingY;
        /// <summary>
        /// Last first-point position checked against the pending point, read by
        /// GetPendingPanDisplacement.
        /// </summary>
        private double _checkPanDisplacementX;
        private double _checkPanDisplacementY;
        /// <summary>
        /// Time and place of the last tap that did not complete a double tap, compared against the
        /// next release by CheckDoubleTap.
        /// </summary>
        private long _tapTime = -1;
        private double _tapLocationX;
        private double _tapLocationY;

        /// <summary>
        /// Change since the previous call, reported in event args; scale deltas are ratios where 1
        /// means no change, translation deltas are centroid differences.
        /// </summary>
        private double _scaleDeltaX;
        private double _scaleDeltaY;
        private double _isoScaleDelta;
        private double _transDeltaX;
        private double _transDeltaY;

        /// <summary>
        /// Reference values the next deltas are measured against; StartZoom resets the scales to 1,
        /// and StartPan and StartZoom move the position to the current centroid.
        /// </summary>
        private double _previousScaleX = 1;
        private double _previousScaleY = 1;
        private double _previousIsoScale = 1;
        private double _previousPosX = double.NaN;
        private double _previousPosY = double.NaN;

        /// <summary>
        /// Fling slowdown in position units per second per second, applied to each axis separately.
        /// </summary>
        private double decelFactor = 800;
        /// <summary>
        /// Clock reading of the last processed fling frame and of the moment the hold wait began.
        /// </summary>
        private long _flingTime = -1;
        private long _startHoldTime = -1;
        #endregion // Fields

        #region Constructor
        public TouchGestureRecognizer(IExecutionContext executionContext)
        {
            _executionContext = executionContext;
        }
        #endregion // Constructor

        #region Events
        public event TouchGestureEventHandler HoldStarting;
        public event TouchGestureEventHandler HoldEnding;
        public event TouchGestureEventHandler PanStarting;
        public event TouchGestureEventHandler ManipulationStarting;
        public event TouchGestureEventHandler ManipulationChanging;
        public event TouchGestureEventHandler ManipulationEnding;
        public event TouchGestureEventHandler PanEnding;
        public event TouchGestureEventHandler ZoomStarting;
        public event TouchGestureEventHandler ZoomEnding;
        public event CancelableTouchGestureEventHandler FlingStarting;
        public event TouchGestureEventHandler DoubleTapped;

        #endregion //Events

        #region Properties

        /// <summary>
        /// ProcessTouches branches on this value, so setting it from outside changes how the next
        /// call is read.
        /// </summary>
        public TouchGestureState CurrentState { get; set; }

        public double HoldSlopDistance { get { return _holdSlopDistance; } set { _holdSlopDistance = value; } }
        #endregion // Properties

        #region Methods

        public double CentroidX { get { return _centroidX; } }
        public double CentroidY { get { return _centroidY; } }

        // This is used by the implementer of the consumer of this recognizer
        public Point GetPendingPanDisplacement()
        {
            // Example: pending point (100,100) and last checked point (104,97) give (4,3).
            return new Point(Math.Abs(_checkPanDisplacementX - _pendingX), Math.Abs(_checkPanDisplacementY - _pendingY));
        }

        /// <summary>
        /// Cancels the hold wait once the first point moves past the slop distance on either axis,
        /// without changing CurrentState; the first point is read, so the list must not be empty.
        /// </summary>
        public void UpdateDisplacement(List<TouchPointInfo> touchPoints)
        {
            bool stopHold = false;
            if (!double.IsNaN(_pendingX) && !double.IsNaN(_pendingY))
            {
                _checkPanDisplacementX = touchPoints[0].X;
                _checkPanDisplacementY = touchPoints[0].Y;
                if (Math.Abs(touchPoints[0].X - _pendingX) > _holdSlopDistance ||
                    Math.Abs(touchPoints[0].Y - _pendingY) > _holdSlopDistance)
                {
                    stopHold = true;
                }
            }

            if (stopHold)
            {
                StopHoldTimer();
            }
          
        }

        /// <summary>
        /// Takes the full set of points currently down, decides the next state from their count and
        /// CurrentState, and raises the matching start, change and end events; zero points means
        /// every finger was lifted.
        /// </summary>
        public void ProcessTouches(List<TouchPointInfo> touchPoints)
        {
            int numPointsDown = touchPoints.Count;
            TouchGestureState newState = this.CurrentState;
            bool endHold = false;
            bool endPan = false;
            bool endZoom = false;
            bool stopHold = false;
            bool startPan = false;
            bool startHold = false;
            bool startZoom = false;
            bool cancelFling = false;

            double distanceX = 0;
            double distanceY = 0;
            double distanceLine = 0;
            TouchGestureState oldState = this.CurrentState;
            // One finger: a fresh touch or one that interrupts a fling becomes a pending pan and
            // starts the hold wait; lifting one finger out of a zoom continues as a pan.
            // PendingPan and Pan are left unchanged here.
            if (numPointsDown > 0 && numPointsDown < 2)
            {
                switch (CurrentState)
                {
                    case TouchGestureState.None:
                        newState = TouchGestureState.PendingPan;
                        startHold = true;
                        break;
                    case TouchGestureState.Flinging:
                        newState = TouchGestureState.PendingPan;
                        startHold = true;
                        startPan = true;
                        break;
                    case TouchGestureState.Zoom:
                        newState = TouchGestureState.Pan;
                        startPan = true;
                        endZoom = true;
                        break;
                }


            }

            // From None, PendingPan, Pan or Flinging, a second finger starts a zoom; other states
            // stay as they are.
            if (numPointsDown > 1)
            {
                switch (CurrentState)
                {
                    case TouchGestureState.None:
                        newState = TouchGestureState.Zoom;
                        startZoom = true;
                        break;
                    case TouchGestureState.PendingPan:
                        stopHold = true;
                        newState = TouchGestureState.Zoom;
                        startZoom = true;
                        break;
                    case TouchGestureState.Pan:
                        newState = TouchGestureState.Zoom;
                        endPan = true;
                        startZoom = true;
                        break;
                    case TouchGestureState.Flinging:
                        newState = TouchGestureState.Zoom;
                        cancelFling = true;
                        startZoom = true;
                        cancelFling = true;
                        break;
                }

            }
            // Every finger lifted: each active gesture is ended, and a pending pan that never
            // moved counts as a tap that may complete a double tap.
            if (numPointsDown == 0)
            {
                switch (CurrentState)
                {
                    case TouchGestureState.Pan:
                        newState = TouchGestureState.None;
                        endPan = true;
                        break;
                    case TouchGestureState.PendingPan:
                        // _centroidX still holds the previous call's position here, which is where
                        // the finger was lifted.
                        if (this.CheckDoubleTap(new TouchPointInfo(this._centroidX, this._centroidY)))
                        {
                            newState = TouchGestureState.None;
                            stopHold = true;
                            if (this.DoubleTapped != null)
                            {
                                this.DoubleTapped(this, this.GetGestureArgs());
                            }
                        }
                        else
                        {
                            stopHold = true;
                            newState = TouchGestureState.None;
                        }
                        break;
                    case TouchGestureState.Zoom:
                        newState = TouchGestureState.None;
                        endZoom = true;
                        break;
                    case TouchGestureState.Hold:
                        newState = TouchGestureState.None;
                        endHold = true;
                        break;
                }
            }

            // Stops a running fling before the zoom begins, so UpdateFling returns on its next
            // frame.
            if (cancelFling)
            {
                if (startPan)
                {
                    if (this.PanEnding != null)
                    {
                        this.PanEnding(this, this.GetGestureArgs());
                    }
                    if (this.ManipulationEnding != null)
                    {
                        this.ManipulationEnding(this, this.GetGestureArgs());
                    }
                }
                CancelFling();
            }

            // Remembers where the touch went down so later calls can measure how far it moved.
            if (startHold)
            {
                _pendingX = touchPoints[0].X;
                _pendingY = touchPoints[0].Y;
            }

            // Example: pending point (100,100) with slop 10 and the finger now at (112,100); 12
            // exceeds 10, so the hold is dropped and a pan starts in this call.
            if (newState == TouchGestureState.PendingPan && !double.IsNaN(_pendingX) && !double.IsNaN(_pendingY))
            {
                _checkPanDisplacementX = touchPoints[0].X;
                _checkPanDisplacementY = touchPoints[0].Y;
                if (Math.Abs(touchPoints[0].X - _pendingX) > _holdSlopDistance ||
                    Math.Abs(touchPoints[0].Y - _pendingY) > _holdSlopDistance)
                {
                    stopHold = true;
                    startPan = true;
                    newState = TouchGestureState.Pan;
                }
            }

            double x = 0;
            double y = 0;
            for (int i = 0; i < numPointsDown; i++)
            {
                x += touchPoints[i].X;
                y += touchPoints[i].Y;
            }
            // With no points this divides zero by zero, giving NaN, which the next lines replace
            // with the last centroid so a release keeps the final position.
            x /= numPointsDown;
            y /= numPointsDown;
            if (numPointsDown == 0)
            {
                x = this._previousPosX;
                y = this._previousPosY;
            }
            _centroidX = x;
            _centroidY = y;

            // The tracker ignores NaN centroids, such as when the first call has no points and no
            // previous position exists.
            _tracker.TrackPoint(_centroidX, _centroidY, GetCurrentTime());
            // Separations use only the first two points; any further points affect the centroid
            // but not the scale.
            if (startZoom)
            {
                double dx = touchPoints[0].X - touchPoints[1].X;
                double dy = touchPoints[0].Y - touchPoints[1].Y;

                _startDistanceX = Math.Abs(dx);
                _startDistanceY = Math.Abs(dy);
                _startDistanceLine = Math.Sqrt(dx * dx + dy * dy);

                if (_startDistanceX < 1) _startDistanceX = 1;
                if (_startDistanceY < 1) _startDistanceY = 1;
                if (_startDistanceLine < 1) _startDistanceLine = 1;
            }

            // This won't get hit if Zoom has ended
            if (newState == TouchGestureState.Zoom)
            {
                // At this point we can assume we have a distance
                double dx = touchPoints[0].X - touchPoints[1].X;
                double dy = touchPoints[0].Y - touchPoints[1].Y;

                distanceX = Math.Abs(dx);
                distanceY = Math.Abs(dy);
                distanceLine = Math.Sqrt(dx * dx + dy * dy);

                if (distanceX < 1) distanceX = 1;
                if (distanceY < 1) distanceY = 1;
                if (distanceLine < 1) distanceLine = 1;

                _scaleX = distanceX / _startDistanceX;
                _scaleY = distanceY / _startDistanceY;
                _isoScale = distanceLine / _startDistanceLine;
            }
            else
            {
                // Outside a zoom the scale is reset and scale deltas report 1, so pan and hold
                // events carry no scaling.
                _startDistanceX = double.NaN;
                _startDistanceY = double.NaN;
                _scaleX = 1;
                _scaleY = 1;
                _scaleDeltaX = 1;
                _scaleDeltaY = 1;
                _isoScaleDelta = 1;
            }
            // The state is committed before the end and start handlers run, so EndPan sees the new
            // state when deciding whether to fling.
            CurrentState = newState;
            // Raised on a direct move from None to Pan, and on every call while in Zoom, not only
            // the first.
            if ((oldState == TouchGestureState.None && CurrentState == TouchGestureState.Pan) ||
                CurrentState == TouchGestureState.Zoom)
            {
                if (this.ManipulationStarting != null)
                {
                    this.ManipulationStarting(this, this.GetGestureArgs());
                }
            }

            // Ends run before starts, so a switch such as zoom to pan raises ZoomEnding before
            // PanStarting.
            if (endZoom)
            {
                EndZoom();
            }
            if (endPan)
            {
                EndPan();
            }
            if (endHold)
            {
                EndHold();
            }

            if (stopHold)
            {
                StopHoldTimer();
            }

            if (startPan)
            {
                StartPan();
            }
            if (startHold)
            {
                StartHoldTimer();
            }
            if (startZoom)
            {
                StartZoom();
            }


            // Deltas are ratios to the previous call. Continuing the example, a first frame at the
            // start distance gives delta 1, a frame at 150 gives 1.5 and stores 1.5, and a next
            // frame at 200 gives 2 / 1.5 ≈ 1.33.
            if (CurrentState == TouchGestureState.Zoom)
            {
                this._scaleDeltaX = _scaleX / this._previousScaleX;
                this._scaleDeltaY = _scaleY / this._previousScaleY;
                this._isoScaleDelta = _isoScale / this._previousIsoScale;
                this._transDeltaX = _centroidX - this._previousPosX;
                this._transDeltaY = _centroidY - this._previousPosY;

                // Update this values for future delta's
                _previousScaleX = _previousScaleX * _scaleDeltaX;
                _previousScaleY = _previousScaleY * _scaleDeltaY;
                _previousIsoScale = _previousIsoScale * _isoScaleDelta;
                _previousPosX = _centroidX;
                _previousPosY = _centroidY;

                if (this.ManipulationChanging != null)
                {
                    this.ManipulationChanging(this, this.GetGestureArgs());
                }
            }

            // A pan reports only translation: the centroid's move since the previous call.
            if (CurrentState == TouchGestureState.Pan)
            {
                this._transDeltaX = _centroidX - this._previousPosX;
                this._transDeltaY = _centroidY - this._previousPosY;

                _previousPosX = _centroidX;
                _previousPosY = _centroidY;

                if (this.ManipulationChanging != null)
                {
                    this.ManipulationChanging(this, this.GetGestureArgs());
                }
            }

            // Stored in every state so the next pan or zoom delta starts from the latest centroid.
            _previousPosX = _centroidX;
            _previousPosY = _centroidY;

            // A zoom that ends with one finger still down carries on as a pan, so the manipulation
            // closes here only when every finger is lifted.
            if (endZoom && (CurrentState == TouchGestureState.None))
            {
                if (this.ManipulationEnding != null)
                {
                    this.ManipulationEnding(this, this.GetGestureArgs());
                }
            }
        }

        /// <summary>
        /// A release counts as a double tap when it falls within 500 ms and 50 units on each axis
        /// of the last recorded tap; otherwise it becomes the new recorded tap.
        /// </summary>
        private bool CheckDoubleTap(TouchPointInfo touchPointInfo)
        {
            long now = GetCurrentTime();
            if (now - _tapTime < 500 &&
                Math.Abs(touchPointInfo.X - _tapLocationX) < 50 &&
                Math.Abs(touchPointInfo.Y - _tapLocationY) < 50)
            {
                return true;
            }
            else
            {
                _tapLocationX = touchPointInfo.X;
                _tapLocationY = touchPointInfo.Y;
                _tapTime = now;
                return false;
            }
        }

        /// <summary>
        /// Each call restarts the wait by moving the start time, but schedules CheckHold only when
        /// no check is already pending.
        /// </summary>
        private void StartHoldTimer()
        {
            _startHoldTime = GetCurrentTime();
            if (!_holding)
            {
                _holding = true;
                _executionContext.ExecuteDelayed(CheckHold, (int)CheckHoldTime);
            }
        }

        [Weak]
        private void CheckHold()
        {
            if (!_holding)
            {
                return;
            }

            long now = GetCurrentTime();
            // Example: a touch at 0 schedules a check for 1000; a new touch at 600 moves the
            // start; the check at 1000 sees 400 elapsed and reschedules 600 later.
            if (now - _startHoldTime >= CheckHoldTime)
            {
                StartHold();
            }
            else
            {
                _executionContext.ExecuteDelayed(CheckHold, (int)(CheckHoldTime - (now - _startHoldTime)));
            }
        }

        /// <summary>
        /// Only clears the flag; a scheduled CheckHold still runs but returns at once.
        /// </summary>
        public void StopHoldTimer()
        {
            _holding = false;
        }

        /// <summary>
        /// Clearing the tracker keeps zoom movement out of the velocity that a following pan may
        /// fling with.
        /// </summary>
        private void EndZoom()
        {
            _tracker.Clear();
            if (this.ZoomEnding != null)
            {
                this.ZoomEnding(this, this.GetGestureArgs());
            }
        }

        private void StartHold()
        {
            if (this.HoldStarting != null)
            {
                this.HoldStarting(this, this.GetGestureArgs());
            }
        }

        /// <summary>
        /// Anchors the reference scales at 1 and the position at the current centroid, so this
        /// call's ManipulationChanging reports deltas relative to this moment.
        /// </summary>
        private void StartZoom()
        {
            _tracker.Clear();
            CancelFling();
            _previousScaleX = 1;
            _previousScaleY = 1;
            _previousIsoScale = 1;
            _previousPosX = _centroidX;
            _previousPosY = _centroidY;
            if (this.ZoomStarting != null)
            {
                this.ZoomStarting(this, this.GetGestureArgs());
            }
        }

        private void EndHold()
        {
            if (this.HoldEnding != null)
            {
                this.HoldEnding(this, this.GetGestureArgs());
            }
        }

        /// <summary>
        /// Like StartZoom, clears velocity history and any fling, and anchors translation deltas at
        /// the current centroid.
        /// </summary>
        private void StartPan()
        {
            _tracker.Clear();
            CancelFling();
            _previousPosX = _centroidX;
            _previousPosY = _centroidY;
            if (this.PanStarting != null)
            {
                this.PanStarting(this, this.GetGestureArgs());
            }
        }

        /// <summary>
        /// Changes the state only if a fling is running; otherwise it just drops the velocity.
        /// </summary>
        private void CancelFling()
        {
            if (CurrentState == TouchGestureState.Flinging)
            {
                this.CurrentState = TouchGestureState.None;
            }
            _flingVel = null;
        }

        /// <summary>
        /// One fling frame: slows each velocity axis, moves the centroid by the remaining velocity
        /// times elapsed seconds, raises ManipulationChanging, then queues itself again until both
        /// axes reach zero.
        /// </summary>
        [Weak]
        private void UpdateFling()
        {
            // This would be the result of an intervening action, such as starting a zoom.
            if (this.CurrentState != TouchGestureState.Flinging)
            {
                return;
            }

            // This should never happen but just in case
            if (this._flingVel == null || _flingTime == -1)
            {
                CancelFling();
                return;
            }

            long now = GetCurrentTime();
            long time = now - _flingTime;

            // CAP FPS - Performance
            if (time < 16)
            {
                // We'll check here on a 60FPS rate for smoother animation.
                QueueFrame(UpdateFling);
                return;
            }

            _flingTime = now;
            // Example: 20 ms since the last frame gives 0.02 s and a deceleration of 16, so a
            // velocity X of 400 drops to 384 and the centroid moves 7.68.
            double timeElapsed = time / 1000.0;

            // determine deceleration for this much time elapse.
            double deceleration = decelFactor * timeElapsed;
                        
            // Deceleration on velocity vector.
            TouchVelocityReading flingVel = this._flingVel;
            // Each axis moves toward zero by the deceleration and is clamped at zero instead of
            // changing sign.
            if (flingVel.X > 0)
            {
                flingVel.X -= deceleration;
                if (flingVel.X < 0) flingVel.X = 0;
            }

            if (flingVel.X < 0)
            {
                flingVel.X += deceleration;
                if (flingVel.X > 0) flingVel.X = 0;
            }

            if (flingVel.Y > 0)
            {
                flingVel.Y -= deceleration;
                if (flingVel.Y < 0) flingVel.Y = 0;
            }

            if (flingVel.Y < 0)
            {
                flingVel.Y += deceleration;
                if (flingVel.Y > 0) flingVel.Y = 0;
            }

            // Both axes have stopped, so the fling ends the way a pan does, with PanEnding and
            // ManipulationEnding.
            if (flingVel.X == 0 && flingVel.Y == 0)
            {
                this.CurrentState = TouchGestureState.None;
                if (this.PanEnding != null)
                {
                    this.PanEnding(this, this.GetGestureArgs());
                }
                if (this.ManipulationEnding != null)
                {
                    this.ManipulationEnding(this, this.GetGestureArgs());
                }
                CancelFling();
                return;
            }

            _centroidX += flingVel.X * timeElapsed;
            _centroidY += flingVel.Y * timeElapsed;

            _transDeltaX = _centroidX - _previousPosX;
            _transDeltaY = _centroidY - _previousPosY;

            _previousPosX = _centroidX;
            _previousPosY = _centroidY;

            if (this.ManipulationChanging != null)
            {
                this.ManipulationChanging(this, this.GetGestureArgs());
            }

            QueueFrame(UpdateFling);            
        }

        /// <summary>
        /// Enters Flinging and queues the first frame before asking FlingStarting; a handler
        /// returning false cancels it, and the queued frame then returns without effect.
        /// </summary>
        private bool StartFling(TouchVelocityReading vel)
        {
            if (CurrentState == TouchGestureState.Flinging)
            {
                CancelFling();
            }
            _flingTime = GetCurrentTime();
            _flingVel = vel;
            CurrentState = TouchGestureState.Flinging;
            QueueFrame(UpdateFling);
            if (this.FlingStarting != null && !this.FlingStarting(this, this.GetGestureArgs()))
            {
                CancelFling();
                return false;
            }
            return true;
        }

        private void QueueFrame(ExecutionContextExecuteCallback action)
        {
            _executionContext.EnqueueAnimationAction(action);
        }

        /// <summary>
        /// A pan that ends with velocity above the tracker minimum on either axis, with no other
        /// gesture taking over, becomes a fling instead of ending.
        /// </summary>
        private void EndPan()
        {
            TouchVelocityReading vel = _tracker.GetVelocity(GetCurrentTime());

            // NaN readings, returned when the tracker has fewer than two recent samples at
            // distinct times, fail both comparisons and so never start a fling.
            if (Math.Abs(vel.X) > TouchVelocityTracker.MinimumMovement ||
                Math.Abs(vel.Y) > TouchVelocityTracker.MinimumMovement)
            {
                // CurrentState is None only when every finger was lifted; a pan ended by a second
                // finger is already Zoom here.
                if (CurrentState == TouchGestureState.None)
                {
                    CurrentState = TouchGestureState.Pan;

                    if (StartFling(vel))
                    {
                        return;
                    }

                    // After a refused fling CancelFling has set None, so the pan ends normally
                    // below; a handler that changed the state stops it here.
                    if (CurrentState != TouchGestureState.None)
                    {
                        return;
                    }
                }
            }


            if (this.PanEnding != null)
            {
                this.PanEnding(this, this.GetGestureArgs());
            }
            if (CurrentState == TouchGestureState.None && this.ManipulationEnding != null)
            {
                this.ManipulationEnding(this, this.GetGestureArgs());
            }
        }

        /// <summary>
        /// Snapshots the shared fields; velocity comes from the running fling when there is one,
        /// otherwise from the tracker at the current time.
        /// </summary>
        private TouchGestureEventArgs GetGestureArgs()
        {
            return new TouchGestureEventArgs
            {
                CentroidX = _centroidX,
                CentroidY = _centroidY,
                ScaleDeltaX = _scaleDeltaX,
                ScaleDeltaY = _scaleDeltaY,
                IsoScaleDelta = _isoScaleDelta,
                TranslationDeltaX = _transDeltaX,
                TranslationDeltaY = _transDeltaY,
                VelocityX = _flingVel != null ? _flingVel.X : _tracker.GetVelocity(GetCurrentTime()).X,
                VelocityY = _flingVel != null ? _flingVel.Y : _tracker.GetVelocity(GetCurrentTime()).Y
            };
        }

        /// <summary>
        /// All timing (hold, double tap, fling frames and velocity samples) uses the execution
        /// context's relative clock.
        /// </summary>
        private long GetCurrentTime()
        {
            return _executionContext.GetCurrentRelativeTime();
        }

        #endregion // Methods
    }

}
