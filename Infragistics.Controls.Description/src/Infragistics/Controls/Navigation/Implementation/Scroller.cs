/*
 * Keeps the scroll state of one scrollable region (content and viewport sizes, scroll offsets,
 * step sizes and thumb geometry) and drives an IScrollerView that shows it. Keys, wheel, pointer
 * drags and thumb drags all become deltas that ScrollBy adds to a pending pair. QueueUpdate then
 * asks the view to run Update once, which rounds and clamps the new offsets, writes them,
 * recomputes both thumbs and raises the scroll start, scrolling and stop events. Every property
 * setter goes through OnPropertyUpdated, whose override re-clamps offsets and redraws thumbs when
 * sizes change. For the Fading and Thin styles, each moving update shows the bars, and a delay
 * timer later fades them through two DoubleAnimator instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.Windows.Media.Animation;

using System.Windows;
using System.Windows.Media;
using Infragistics;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Navigation.Implementation
{
    /// <summary>
    /// Scroll model paired with a view: the view reports viewport changes and receives offsets and
    /// thumb positions. ExecutionContext must be set before the first Update that moves content,
    /// because the scroll-stop and fade timers call it without a null check.
    /// </summary>
    [DontObfuscate]
    internal class Scroller : INotifyPropertyChanged
    {
        internal const string SmallVerticalChangePropertyName = "SmallVerticalChange";
        /// <summary>
        /// Vertical step setting; the arrow handlers read ActualSmallVerticalChange, not this
        /// field.
        /// </summary>
        private double _smallVerticalChange = 49;

        internal const string LargeVerticalChangePropertyName = "LargeVerticalChange";
        /// <summary>
        /// NaN means the page step follows the viewport: a notified viewport height change then
        /// copies ViewportHeight into ActualLargeVerticalChange.
        /// </summary>
        private double _largeVerticalChange = double.NaN;

        internal const string ActualSmallVerticalChangePropertyName = "ActualSmallVerticalChange";
        /// <summary>
        /// Step used by the Up and Down arrow handlers, in the same units as ScrollTop.
        /// </summary>
        private double _actualSmallVerticalChange = 49;

        internal const string ActualLargeVerticalChangePropertyName = "ActualLargeVerticalChange";
        /// <summary>
        /// Step used by PageUp and PageDown; stays NaN until a notified viewport height change
        /// fills it while LargeVerticalChange is NaN.
        /// </summary>
        private double _actualLargeVerticalChange = double.NaN;



        internal const string SmallHorizontalChangePropertyName = "SmallHorizontalChange";
        private double _smallHorizontalChange = 48;

        internal const string LargeHorizontalChangePropertyName = "LargeHorizontalChange";
        /// <summary>
        /// NaN makes ActualLargeHorizontalChange follow ViewportWidth on each notified width
        /// change.
        /// </summary>
        private double _largeHorizontalChange = double.NaN;

        internal const string ActualSmallHorizontalChangePropertyName = "ActualSmallHorizontalChange";
        /// <summary>
        /// Step used by the Left and Right arrow handlers.
        /// </summary>
        private double _actualSmallHorizontalChange = 48;

        internal const string ActualLargeHorizontalChangePropertyName = "ActualLargeHorizontalChange";
        /// <summary>
        /// No key handler in this class reads the horizontal page step; it is only kept in line
        /// with the viewport width.
        /// </summary>
        private double _actualLargeHorizontalChange = double.NaN;



        /// <summary>
        /// Changing it clamps ScrollLeft when the content shrinks under the viewport's right edge,
        /// and redraws the horizontal thumb.
        /// </summary>
        internal const string ContentWidthPropertyName = "ContentWidth";
        private double _contentWidth;

        internal const string MinScrollbarSizePropertyName = "MinScrollbarSize";
        /// <summary>
        /// Lower bound on thumb length in UpdateScrollbar, and on the thumb size that OnVBarDelta
        /// and OnHBarDelta use.
        /// </summary>
        private double _minScrollbarSize = 20;

        internal const string ScrollbarSpanPropertyName = "ScrollbarSpan";
        private double _scrollbarSpan = 8;

        internal const string VerticalTrackStartInsetPropertyName = "VerticalTrackStartInset";
        /// <summary>
        /// Track space reserved at the top of the vertical track. It is subtracted from the
        /// vertical thumb length and added to the thumb's topmost centre position.
        /// </summary>
        private double _verticalTrackStartInset;

        internal const string ScrollbarBrushPropertyName = "ScrollbarBrush";
        private Brush _scrollbarBrush;



        /// <summary>
        /// While true, ScrollTop and ScrollLeft changes are not pushed to the view one at a time;
        /// turning it off pushes both.
        /// </summary>
        private bool _suspendScrollUpdates;
        internal const string ContentHeightPropertyName = "ContentHeight";
        private double _contentHeight;
        internal const string ViewportWidthPropertyName = "ViewportWidth";
        private double _viewportWidth;
        internal const string ViewportHeightPropertyName = "ViewportHeight";
        private double _viewportHeight;
        internal const string ScrollTopPropertyName = "ScrollTop";
        private double _scrollTop;
        internal const string ScrollLeftPropertyName = "ScrollLeft";
        private double _scrollLeft;
        /// <summary>
        /// Created lazily by the View getter when nothing was assigned.
        /// </summary>
        private IScrollerView _view;
        private const String ActualVerticalScrollbarHeightPropertyName = "ActualVerticalScrollbarHeight";
        private double _actualVerticalScrollbarHeight;
        private const String ActualHorizontalScrollbarWidthPropertyName = "ActualHorizontalScrollbarWidth";
        private double _actualHorizontalScrollbarWidth;
        /// <summary>
        /// When true, a drag commits to one axis based on its first delta; see OnDragDelta.
        /// </summary>
        private bool _lockScrollDirection = true;

        private const String ScrollbarStylePropertyName = "ScrollbarStyle";
        private ScrollbarStyle _scrollbarStyle;

        /// <summary>
        /// Fade level of each bar: activation sets it to 1, and the fade animation moves it toward
        /// 0.
        /// </summary>
        private double _horizontalScrollbarStatus;
        private const String HorizontalScrollbarStatusPropertyName = "HorizontalScrollbarStatus";
        private double _verticalScrollbarStatus;
        private const String VerticalScrollbarStatusPropertyName = "VerticalOpacity";
        private DoubleAnimator _horizontalAnimation;
        private DoubleAnimator _verticalAnimation;

        /// <summary>
        /// One flag per scroll-stop callback still waiting. Only the newest flag is true, so only
        /// the last callback of a burst reports the stop.
        /// </summary>
        private List<bool> _timerStates = new List<bool>();
        /// <summary>
        /// Axis a locked drag is limited to; when both are false, nothing is filtered even while
        /// the lock is set.
        /// </summary>
        private bool _isVerticalExclusive;
        private bool _isHorizontalExclusive;

        /// <summary>
        /// Set once per drag, on the first delta, when LockScrollDirection is on. Wheel, drag start
        /// and drag end clear it.
        /// </summary>
        private bool _isScrollDirectionLocked;

        /// <summary>
        /// Pointer position of the last drag event; OnDragDelta scrolls by the difference from it.
        /// </summary>
        private Point _previousDragPosition;
        private bool _isDragging;
        /// <summary>
        /// Scroll distance collected since the last Update; ScrollBy adds to it and ScrollTo
        /// replaces it.
        /// </summary>
        private double _pendingScrollX;
        private double _pendingScrollY;
        /// <summary>
        /// True while an Update request is waiting with the view, so repeated ScrollBy calls share
        /// one request.
        /// </summary>
        private bool _pendingUpdate;
        /// <summary>
        /// Idle time before a bar fades. It is passed to ExecuteDelayed and also compared with
        /// GetCurrentRelativeTime differences, so both must use the same units.
        /// </summary>
        private int _deactivateDuration = 500;
        /// <summary>
        /// Time of the last deactivation on each axis; calling StartHTimer or StartVTimer again
        /// moves it forward, which pushes the fade back.
        /// </summary>
        private long _hStartTime;
        private long _vStartTime;
        /// <summary>
        /// True while a fade check is scheduled; clearing it makes the pending check return early.
        /// </summary>
        private bool _hRunning;
        private bool _vRunning;
        /// <summary>
        /// False only inside Update, so activating a bar there keeps a scheduled fade check alive
        /// instead of dropping it.
        /// </summary>
        private bool _killHTimer = true;
        private bool _killVTimer = true;
        /// <summary>
        /// Whether each bar is in its shown state; activation and deactivation do nothing when the
        /// state already matches.
        /// </summary>
        private bool _hActive;
        private bool _vActive;

        /// <summary>
        /// Reading View here already creates the default ScrollerView, which supplies the starting
        /// brush; a view assigned later does not change this brush. Both animators share the same
        /// settings and easing and feed the status handlers below.
        /// </summary>
        public Scroller()
        {
            _scrollbarBrush = View.GetDefaultScrollbarBrush();

            _horizontalAnimation = new DoubleAnimator(0, 1, 400);
            _verticalAnimation = new DoubleAnimator(0, 1, 400);
            _horizontalAnimation.EasingFunction = new CubicEase() { EasingMode = EasingMode.EaseInOut };
            _verticalAnimation.EasingFunction = new CubicEase() { EasingMode = EasingMode.EaseInOut };
            _horizontalAnimation.PropertyChanged += _horizontalAnimation_PropertyChanged;
            _verticalAnimation.PropertyChanged += _verticalAnimation_PropertyChanged;
        }

        public double SmallVerticalChange
        {
            get { return _smallVerticalChange; }
            set
            {
                // Setters in this class assign first and notify only when the value differs.
                // Because NaN never equals itself, assigning NaN over NaN still raises a
                // notification.
                double oldValue = _smallVerticalChange;
                _smallVerticalChange = value;

                if (oldValue != _smallVerticalChange)
                {
                    OnPropertyUpdated(SmallVerticalChangePropertyName, oldValue, _smallVerticalChange);
                }
            }
        }
        /// <summary>
        /// Gets the first chance at every key OnKeyDown handles. When it is null, only the
        /// scrolling fallbacks of the arrow and page keys do anything.
        /// </summary>
        public IScrollerKeyboardListener KeyboardListener { get; set; }
        public double LargeVerticalChange
        {
            get { return _largeVerticalChange; }
            set
            {
                double oldValue = _largeVerticalChange;
                _largeVerticalChange = value;

                if (oldValue != _largeVerticalChange)
                {
                    OnPropertyUpdated(LargeVerticalChangePropertyName, oldValue, _largeVerticalChange);
                }
            }
        }

        /// <summary>
        /// Vertical step read by the Up and Down arrow handlers.
        /// </summary>
        protected internal double ActualSmallVerticalChange
        {
            get { return _actualSmallVerticalChange; }
            set
            {
                double oldValue = _actualSmallVerticalChange;
                _actualSmallVerticalChange = value;

                if (oldValue != _actualSmallVerticalChange)
                {
                    OnPropertyUpdated(ActualSmallVerticalChangePropertyName, oldValue, _actualSmallVerticalChange);
                }
            }
        }

        /// <summary>
        /// Page step read by PageUp and PageDown; it is filled from ViewportHeight while
        /// LargeVerticalChange is NaN.
        /// </summary>
        protected internal double ActualLargeVerticalChange
        {
            get { return _actualLargeVerticalChange; }
            set
            {
                double oldValue = _actualLargeVerticalChange;
                _actualLargeVerticalChange = value;

                if (oldValue != _actualLargeVerticalChange)
                {
                    OnPropertyUpdated(ActualLargeVerticalChangePropertyName, oldValue, _actualLargeVerticalChange);
                }
            }
        }


        public double SmallHorizontalChange
        {
            get { return _smallHorizontalChange; }
            set
            {
                double oldValue = _smallHorizontalChange;
                _smallHorizontalChange = value;

                if (oldValue != _smallHorizontalChange)
                {
                    OnPropertyUpdated(SmallHorizontalChangePropertyName, oldValue, _smallHorizontalChange);
                }
            }
        }

        public double LargeHorizontalChange
        {
            get { return _largeHorizontalChange; }
            set
            {
                double oldValue = _largeHorizontalChange;
                _largeHorizontalChange = value;

                if (oldValue != _largeHorizontalChange)
                {
                    OnPropertyUpdated(LargeHorizontalChangePropertyName, oldValue, _largeHorizontalChange);
                }
            }
        }

        protected internal double ActualSmallHorizontalChange
        {
            get { return _actualSmallHorizontalChange; }
            set
            {
                double oldValue = _actualSmallHorizontalChange;
                _actualSmallHorizontalChange = value;

                if (oldValue != _actualSmallHorizontalChange)
                {
                    OnPropertyUpdated(ActualSmallHorizontalChangePropertyName, oldValue, _actualSmallHorizontalChange);
                }
            }
        }

        protected internal double ActualLargeHorizontalChange
        {
            get { return _actualLargeHorizontalChange; }
            set
            {
                double oldValue = _actualLargeHorizontalChange;
                _actualLargeHorizontalChange = value;

                if (oldValue != _actualLargeHorizontalChange)
                {
                    OnPropertyUpdated(ActualLargeHorizontalChangePropertyName, oldValue, _actualLargeHorizontalChange);
                }
            }
        }





        public double ContentWidth
        {
            get { return _contentWidth; }
            set
            {
                double oldValue = _contentWidth;
                _contentWidth = value;

                if (oldValue != _contentWidth)
                {
                    OnPropertyUpdated(ContentWidthPropertyName, oldValue, _contentWidth);
                }
            }
        }

        /// <summary>
        /// Changing it redraws both thumbs.
        /// </summary>
        public double MinScrollbarSize
        {
            get { return _minScrollbarSize; }
            set
            {
                double oldValue = _minScrollbarSize;
                _minScrollbarSize = value;

                if (oldValue != _minScrollbarSize)
                {
                    OnPropertyUpdated(MinScrollbarSizePropertyName, oldValue, _minScrollbarSize);
                }
            }
        }

        /// <summary>
        /// Changing it redraws both thumbs.
        /// </summary>
        public double ScrollbarSpan
        {
            get { return _scrollbarSpan; }
            set
            {
                double oldValue = _scrollbarSpan;
                _scrollbarSpan = value;

                if (oldValue != _scrollbarSpan)
                {
                    OnPropertyUpdated(ScrollbarSpanPropertyName, oldValue, _scrollbarSpan);
                }
            }
        }

        /// <summary>
        /// Routes a key to its handler and returns true when the key was used; keys not listed
        /// return false. Home, End, Tab, Enter, Escape and F2 depend only on the listener, while
        /// the arrow and page keys scroll by themselves when the listener declines.
        /// </summary>
        internal bool OnKeyDown(Key key, bool isShiftPressed, bool isCtrlPressed)
        {
            switch (key)
            {
                case Key.PageDown:
                    {
                        return OnPageDown(isShiftPressed, isCtrlPressed);
                    }
                case Key.PageUp:
                    {
                        return OnPageUp(isShiftPressed, isCtrlPressed);
                    }
                case Key.Down:
                    {
                        return OnDownArrow(isShiftPressed, isCtrlPressed);
                    }
                case Key.Up:
                    {
                        return OnUpArrow(isShiftPressed, isCtrlPressed);
                    }
                case Key.Left:
                    {
                        return OnLeftArrow(isShiftPressed, isCtrlPressed);
                    }
                case Key.Right:
                    {
                        return OnRightArrow(isShiftPressed, isCtrlPressed);
                    }
                case Key.Home:
                    {
                        return OnHome(isShiftPressed, isCtrlPressed);
                    }
                case Key.End:
                    {
                        return OnEnd(isShiftPressed, isCtrlPressed);
                    }
                case Key.Tab:
                    {
                        return OnTab(isShiftPressed, isCtrlPressed);
                    }
                case Key.Enter:
                    {
                        return OnEnter(isShiftPressed, isCtrlPressed);
                    }
                case Key.Escape:
                    {
                        return OnEscape();
                    }
                case Key.F2:
                    {
                        return OnF2();
                    }
            }
            return false;
        }

        /// <summary>
        /// Returns the listener's answer, or false when no listener is set; the Escape, Tab, Home,
        /// End and Enter handlers below follow the same pattern.
        /// </summary>
        private bool OnF2()
        {
            if (KeyboardListener != null && KeyboardListener.OnF2())
            {
                return true;
            }

            return false;
        }

        private bool OnEscape()
        {
            if (KeyboardListener != null && KeyboardListener.OnEscape())
            {
                return true;
            }

            return false;
        }

        private bool OnTab(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnTab(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            return false;
        }

        private bool OnEnd(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnEnd(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            return false;
        }

        private bool OnHome(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnHome(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Declines when the viewport's right edge already reaches the content end, e.g. ScrollLeft
        /// 600 + ViewportWidth 400 &gt;= ContentWidth 1000. Otherwise it queues one small step
        /// right, which Update clamps.
        /// </summary>
        private bool OnRightArrow(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnRightArrow(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            if (ScrollLeft + ViewportWidth >= ContentWidth)
            {
                return false;
            }

            ScrollBy(ActualSmallHorizontalChange, 0);
            return true;
        }

        /// <summary>
        /// At ScrollLeft 0 or less there is nothing to the left, so the key is reported as unused.
        /// </summary>
        private bool OnLeftArrow(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnLeftArrow(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            if (ScrollLeft <= 0)
            {
                return false;
            }

            ScrollBy(ActualSmallHorizontalChange * -1, 0);
            return true;
        }

        /// <summary>
        /// Declines at the top; otherwise queues one small step up, which Update clamps at 0.
        /// </summary>
        private bool OnUpArrow(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnUpArrow(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            if (ScrollTop <= 0)
            {
                return false;
            }

            ScrollBy(0, ActualSmallVerticalChange * -1);
            return true;
        }

        /// <summary>
        /// Declines once the viewport's bottom edge reaches the content end; otherwise queues one
        /// small step down.
        /// </summary>
        private bool OnDownArrow(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnDownArrow(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            if (ScrollTop + ViewportHeight >= ContentHeight)
            {
                return false;
            }

            ScrollBy(0, ActualSmallVerticalChange);
            return true;
        }

        /// <summary>
        /// Moves up by ActualLargeVerticalChange. With a 400 high viewport at ScrollTop 250, the
        /// target of -150 is clamped to 0 by Update.
        /// </summary>
        private bool OnPageUp(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnPageUp(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            if (ScrollTop <= 0)
            {
                return false;
            }

            ScrollBy(0, ActualLargeVerticalChange * -1);
            return true;
        }

        /// <summary>
        /// Moves down one page, unless the bottom edge already reaches ContentHeight; Update clamps
        /// an overshoot to ContentHeight - ViewportHeight.
        /// </summary>
        private bool OnPageDown(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnPageDown(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            if (ScrollTop + ViewportHeight >= ContentHeight)
            {
                return false;
            }

            ScrollBy(0, ActualLargeVerticalChange);

            return true;
        }

        /// <summary>
        /// Returns true only when a listener handles Enter.
        /// </summary>
        private bool OnEnter(bool isShiftPressed, bool isCtrlPressed)
        {
            if (KeyboardListener != null && KeyboardListener.OnEnter(isShiftPressed, isCtrlPressed))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Changing it redraws both thumbs, since it shortens the vertical thumb and shifts its
        /// travel.
        /// </summary>
        public double VerticalTrackStartInset
        {
            get { return _verticalTrackStartInset; }
            set
            {
                double oldValue = _verticalTrackStartInset;
                _verticalTrackStartInset = value;

                if (oldValue != _verticalTrackStartInset)
                {
                    OnPropertyUpdated(VerticalTrackStartInsetPropertyName, oldValue, _verticalTrackStartInset);
                }
            }
        }

        /// <summary>
        /// Compared with !=, so assigning a different brush instance counts as a change and redraws
        /// both thumbs.
        /// </summary>
        public Brush ScrollbarBrush
        {
            get { return _scrollbarBrush; }
            set
            {
                Brush oldValue = _scrollbarBrush;
                _scrollbarBrush = value;

                if (oldValue != _scrollbarBrush)
                {
                    OnPropertyUpdated(ScrollbarBrushPropertyName, oldValue, _scrollbarBrush);
                }
            }
        }




        /// <summary>
        /// Raises PropertyChanged first, so listeners see the stored value before
        /// PropertyUpdatedOverride reacts. The override can set further properties, and those come
        /// back through here.
        /// </summary>
        private void OnPropertyUpdated(String propertyName, Object oldValue, Object newValue)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            PropertyUpdatedOverride(propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Setting false always pushes both current offsets to the view, even if it was already
        /// false. Update relies on this in its finally block to publish ScrollTop and ScrollLeft
        /// together.
        /// </summary>
        private bool SuspendScrollUpdates
        {
            get { return _suspendScrollUpdates; }
            set
            {
                _suspendScrollUpdates = value;
                if (_suspendScrollUpdates == false)
                {
                    View.UpdateScrollTop(this.ScrollTop);
                    View.UpdateScrollLeft(this.ScrollLeft);
                }
            }
        }

        /// <summary>
        /// Reacts to a changed property by name. Names not matched here, such as the step sizes and
        /// the actual thumb sizes, only raise PropertyChanged.
        /// </summary>
        protected virtual void PropertyUpdatedOverride(String propertyName, Object oldValue, Object newValue)
        {
            if (propertyName == ContentWidthPropertyName)
            {
                View.OnContentWidthChanged(this.ContentWidth);

                double newSize = (double)newValue;
                double oldSize = (double)oldValue;

                // Shrinking content under the right edge pulls ScrollLeft back by the overshoot.
                // With ScrollLeft 600, ViewportWidth 400 and a width change from 1200 to 900, the
                // delta is -100 and ScrollLeft becomes 500, applied at once rather than queued.
                if(newSize < oldSize && this.ScrollLeft + this.ViewportWidth >= newSize)
                {
                    this.ScrollByImmediate(newSize - (this.ScrollLeft + this.ViewportWidth), 0);
                }

                UpdateHScrollbar();
            }
            else if (propertyName == ContentHeightPropertyName)
            {
                View.OnContentHeightChanged(this.ContentHeight);

                double newSize = (double)newValue;
                double oldSize = (double)oldValue;

                // Same pull-back on the vertical axis, but only when the content is already
                // scrolled below the top.
                if(newSize < oldSize && this.ScrollTop > 0 && this.ScrollTop + this.ViewportHeight >= newSize)
                {
                    this.ScrollByImmediate(0, newSize - (this.ScrollTop + this.ViewportHeight));
                }

                UpdateVScrollbar();
            }
            else if (propertyName == ScrollTopPropertyName)
            {
                // Inside Update this push is held back and happens when SuspendScrollUpdates is
                // cleared.
                if(!this.SuspendScrollUpdates)
                { 
                    View.UpdateScrollTop(this.ScrollTop);
                }
            }
            else if (propertyName == ScrollLeftPropertyName)
            {
                if (!this.SuspendScrollUpdates)
                {
                    View.UpdateScrollLeft(this.ScrollLeft);
                }
            }
            else if(propertyName == ViewportWidthPropertyName)
            {
                View.OnViewportWidthChanged(this.ViewportWidth);

                // A NaN page step means one page equals the viewport, so the actual step follows
                // each new width.
                if(Double.IsNaN(this.LargeHorizontalChange))
                {
                    this.ActualLargeHorizontalChange = this.ViewportWidth;
                }

                // Skipped while the content has no width. Otherwise the overshoot is removed: with
                // ScrollLeft 700 and a new width of 400 against content 1000, the delta is -100.
                if(this.ContentWidth > 0)
                {
                    if(this.ScrollLeft + this.ViewportWidth > this.ContentWidth)
                    {
                        this.ScrollByImmediate(this.ContentWidth - this.ViewportWidth - this.ScrollLeft, 0);
                    }
                }

                UpdateHScrollbar();

                // Pushes the offset when the view's own reading differs from the model, so a
                // resize cannot leave the two apart.
                if (View.GetInitialScrollLeft() != this.ScrollLeft)
                {
                    View.UpdateScrollLeft(this.ScrollLeft);
                }
            }
            else if (propertyName == ViewportHeightPropertyName)
            {
                View.OnViewportHeightChanged(this.ViewportHeight);
                if (Double.IsNaN(this.LargeVerticalChange))
                {
                    // Page step follows the new height while LargeVerticalChange is NaN.
                    this.ActualLargeVerticalChange = this.ViewportHeight;
                }
                
                // Removes any overshoot past the content bottom once content has a height, e.g.
                // ScrollTop 700 with a new height of 400 against content 1000 moves by -100.
                if(this.ContentHeight > 0)
                {
                    if(this.ScrollTop + this.ViewportHeight > this.ContentHeight)
                    {
                        this.ScrollByImmediate(0, this.ContentHeight - this.ViewportHeight - this.ScrollTop);
                    }
                }

                UpdateVScrollbar();

                // Same re-sync as for width: the view is told the model offset when its reading
                // differs.
                if (View.GetInitialScrollTop() != this.ScrollTop)
                {
                    View.UpdateScrollTop(this.ScrollTop);
                }

            }
            else if (propertyName == ScrollbarBrushPropertyName
                || propertyName == ScrollbarSpanPropertyName
                || propertyName == MinScrollbarSizePropertyName
                || propertyName == VerticalTrackStartInsetPropertyName)
            {
                // Appearance and track settings affect both bars, so both thumbs are redrawn.
                UpdateVScrollbar();
                UpdateHScrollbar();
            }
            else if(propertyName == HorizontalScrollbarStatusPropertyName
                || propertyName == VerticalScrollbarStatusPropertyName)
            {
                // A step of the fade animation refreshes the bar status with false, while a style
                // change below passes true.
                View.UpdateScrollbarStatus(false);
            }
            else if(propertyName == ScrollbarStylePropertyName)
            {
                View.UpdateScrollbarStatus(true);
            }
        }



        public double ContentHeight
        {
            get { return _contentHeight; }
            set
            {
                double oldValue = _contentHeight;
                _contentHeight = value;

                if (oldValue != _contentHeight)
                {
                    OnPropertyUpdated(ContentHeightPropertyName, oldValue, _contentHeight);
                }
            }
        }

        /// <summary>
        /// Turns a thumb drag distance into a content distance: the thumb centre travels between
        /// minWindowTop and maxWindowTop while the content travels ContentHeight - ViewportHeight.
        /// With viewport 400, content 1600, a 100 high thumb and no inset, the centre range is 50
        /// to 350, so a drag of 30 scrolls 30 / 300 * 1200 = 120.
        /// </summary>
        internal void OnVBarDelta(double dist)
        {
            // Uses the same minimum as UpdateScrollbar, so the ratio matches the thumb's drawn
            // travel.
            double h = Math.Max(this.MinScrollbarSize, this.ActualVerticalScrollbarHeight);

            double minWindowTop = this.VerticalTrackStartInset + h / 2;
            double maxWindowTop = this.ViewportHeight - h / 2;


            double res = dist / (maxWindowTop - minWindowTop) * (this.ContentHeight - this.ViewportHeight);
            this.ScrollBy(0, res);
        }
        
        /// <summary>
        /// Horizontal counterpart without an inset: the thumb centre runs from half a thumb from
        /// the left edge to half a thumb from the right edge.
        /// </summary>
        internal void OnHBarDelta(double dist)
        {
            double w = Math.Max(this.MinScrollbarSize, this.ActualHorizontalScrollbarWidth);

            double minWindowTop = 0 + w / 2;
            double maxWindowTop = this.ViewportWidth - w / 2;


            double res = dist / (maxWindowTop - minWindowTop) * (this.ContentWidth - this.ViewportWidth);
            this.ScrollBy(res, 0);
        }

        /// <summary>
        /// Stores both viewport sides directly. Without notify nothing reacts, so thumbs, page
        /// steps and clamping stay as they were until a later notified change. With notify, both
        /// names are raised when either side changed, so the handler for the unchanged side runs
        /// too.
        /// </summary>
        internal void OnViewportSizeChanged(double width, double height, bool notify = false)
        {
            double oldWidth = _viewportWidth;
            double oldHeight = _viewportHeight;

            _viewportWidth = width;
            _viewportHeight = height;

            if (notify)
            {
                if (oldWidth != width || oldHeight != height)
                {
                    OnPropertyUpdated(ViewportWidthPropertyName, oldWidth, width);
                    OnPropertyUpdated(ViewportHeightPropertyName, oldHeight, height);
                }
            }
        }

        /// <summary>
        /// The setter is private; callers outside this class go through OnViewportSizeChanged.
        /// </summary>
        public double ViewportWidth
        {
            get { return _viewportWidth; }
            private set
            {
                double oldValue = _viewportWidth;
                _viewportWidth = value;

                if (oldValue != _viewportWidth)
                {
                    OnPropertyUpdated(ViewportWidthPropertyName, oldValue, _viewportWidth);
                }
            }
        }

        public double ViewportHeight
        {
            get { return _viewportHeight; }
            private set
            {
                double oldValue = _viewportHeight;
                _viewportHeight = value;

                if (oldValue != _viewportHeight)
                {
                    OnPropertyUpdated(ViewportHeightPropertyName, oldValue, _viewportHeight);
                }
            }
        }

        /// <summary>
        /// The public setter bypasses Update: there is no clamping, rounding, event or thumb
        /// redraw, only the view push in PropertyUpdatedOverride.
        /// </summary>
        public double ScrollTop
        {
            get { return _scrollTop; }
            set
            {
                double oldValue = _scrollTop;
                _scrollTop = value;

                if (oldValue != _scrollTop)
                {
                    OnPropertyUpdated(ScrollTopPropertyName, oldValue, _scrollTop);
                }
            }
        }

        /// <summary>
        /// Like ScrollTop, setting this directly skips Update's clamping and events.
        /// </summary>
        public double ScrollLeft
        {
            get { return _scrollLeft; }
            set
            {
                double oldValue = _scrollLeft;
                _scrollLeft = value;

                if (oldValue != _scrollLeft)
                {
                    OnPropertyUpdated(ScrollLeftPropertyName, oldValue, _scrollLeft);
                }
            }
        }
        /// <summary>
        /// The first read creates a ScrollerView bound to this scroller; assigning null makes the
        /// next read create a new one.
        /// </summary>
        public IScrollerView View
        {
            get
            {
                if (_view == null)
                {
                    _view = new ScrollerView(this);
                }
                return _view;
            }
            set
            {
                _view = value;
            }
        }

        /// <summary>
        /// Hands the container to the view first so it can report its starting offsets. It then
        /// copies those offsets into the fields without notifications or clamping and draws both
        /// thumbs.
        /// </summary>
        public void ProvideContainer(Object container)
        {
            View.ProvideContainer(container);

            _scrollTop = View.GetInitialScrollTop();
            _scrollLeft = View.GetInitialScrollLeft();

            UpdateHScrollbar();
            UpdateVScrollbar();
        }

        [DontObfuscate]
        internal void OnDetachedFromUI()
        {
            View.OnDetachedFromUI();
        }

        [DontObfuscate]
        internal void OnAttachedToUI()
        {
            View.OnAttachedToUI();
        }

        /// <summary>
        /// Passes the content straight to the view; sizes are reported separately through
        /// ContentWidth and ContentHeight.
        /// </summary>
        public void ProvideContent(Object content)
        {
            View.ProvideContent(content);
        }

        /// <summary>
        /// Clears any drag direction lock so both wheel axes apply, stops inertia and queues the
        /// deltas. It returns true even at an edge, where Update then moves nothing.
        /// </summary>
        internal bool OnMouseWheel(Point point, double deltaX, double deltaY)
        {
            _isScrollDirectionLocked = false;
            _isHorizontalExclusive = false;
            _isVerticalExclusive = false;

            View.CancelInertia();
            if (KeyboardListener != null)
            {
                KeyboardListener.OnWheel();
            }

            ScrollBy(deltaX, deltaY);
            return true;
        }

        /// <summary>
        /// Read only when a drag's first delta arrives, so changing it mid-drag affects the next
        /// drag.
        /// </summary>
        public bool LockScrollDirection
        {
            get { return _lockScrollDirection; }
            set { _lockScrollDirection = value; }
        }
        /// <summary>
        /// Raised by Update only while new offsets and thumbs are applied; nothing in this class
        /// reads it.
        /// </summary>
        internal bool IgnoreScrollUpdates { get; set; }

        /// <summary>
        /// Last thumb length UpdateScrollbar applied; it keeps its value while the bar is hidden.
        /// </summary>
        public double ActualVerticalScrollbarHeight
        {
            get { return _actualVerticalScrollbarHeight; }
            private set
            {
                double oldValue = _actualVerticalScrollbarHeight;
                _actualVerticalScrollbarHeight = value;

                if (oldValue != _actualVerticalScrollbarHeight)
                {
                    OnPropertyUpdated(ActualVerticalScrollbarHeightPropertyName, oldValue, _actualVerticalScrollbarHeight);
                }
            }
        }

        /// <summary>
        /// Last horizontal thumb length applied; OnHBarDelta uses it to scale drags.
        /// </summary>
        public double ActualHorizontalScrollbarWidth
        {
            get { return _actualHorizontalScrollbarWidth; }
            private set
            {
                double oldValue = _actualHorizontalScrollbarWidth;
                _actualHorizontalScrollbarWidth = value;

                if (oldValue != _actualHorizontalScrollbarWidth)
                {
                    OnPropertyUpdated(ActualHorizontalScrollbarWidthPropertyName, oldValue, _actualHorizontalScrollbarWidth);
                }
            }
        }

        /// <summary>
        /// Fading and Thin enable the show-then-fade cycle; changing the style makes the view
        /// refresh the bar status with true.
        /// </summary>
        public ScrollbarStyle ScrollbarStyle
        {
            get { return _scrollbarStyle; }
            set
            {
                ScrollbarStyle oldValue = _scrollbarStyle;
                _scrollbarStyle = value;

                if (oldValue != _scrollbarStyle)
                {
                    OnPropertyUpdated(ScrollbarStylePropertyName, oldValue, _scrollbarStyle);
                }
            }
        }

        /// <summary>
        /// Set to 1 by activation and stepped by the fade animation; each change makes the view
        /// refresh the bar.
        /// </summary>
        public double HorizontalScrollbarStatus
        {
            get
            {
                return _horizontalScrollbarStatus;
            }
            private set
            {
                double oldValue = _horizontalScrollbarStatus;
                _horizontalScrollbarStatus = value;

                if (oldValue != _horizontalScrollbarStatus)
                {
                    OnPropertyUpdated(HorizontalScrollbarStatusPropertyName, oldValue, _horizontalScrollbarStatus);
                }
            }
        }

        public double VerticalScrollbarStatus
        {
            get
            {
                return _verticalScrollbarStatus;
            }
            private set
            {
                double oldValue = _verticalScrollbarStatus;
                _verticalScrollbarStatus = value;

                if (oldValue != _verticalScrollbarStatus)
                {
                    OnPropertyUpdated(VerticalScrollbarStatusPropertyName, oldValue, _verticalScrollbarStatus);
                }
            }
        }

        public DoubleAnimator HorizontalAnimation
        {
            get
            {
                return _horizontalAnimation;
            }
        }

        /// <summary>
        /// Endpoints of the current fade; CheckHTimer and CheckVTimer set them just before starting
        /// an animation.
        /// </summary>
        private double FromHorizontalStatus { get; set; }
        private double ToHorizontalStatus { get; set; }
        private double FromVerticalStatus { get; set; }
        private double ToVerticalStatus { get; set; }
        public DoubleAnimator VerticalAnimation
        {
            get
            {
                return _verticalAnimation;
            }
        }

        /// <summary>
        /// Supplies the delays for scroll-stop detection and fading, and the clock used to measure
        /// idle time.
        /// </summary>
        public IExecutionContext ExecutionContext { get; set; }

        /// <summary>
        /// Reflects the shown state that the activation and deactivation methods track.
        /// </summary>
        public bool IsVerticalActive { get { return _vActive; } }
        public bool IsHorizontalActive { get { return _hActive; } }

        /// <summary>
        /// While true, DeactivateVerticalScrollbar does nothing, so the bar stays shown during a
        /// thumb drag.
        /// </summary>
        public bool IsDraggingVBar { get; internal set; }

        /// <summary>
        /// While true, DeactivateHorizontalScrollbar does nothing.
        /// </summary>
        public bool IsDraggingHBar { get; internal set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void Focus()
        {
            this.View.Focus();
        }

        /// <summary>
        /// Focuses the view and resets direction locking, so each drag decides its own axis.
        /// </summary>
        internal void OnDragStarted(Point point)
        {
            this.View.Focus();

            _isVerticalExclusive = false;
            _isHorizontalExclusive = false;
            _isScrollDirectionLocked = false;

            _isDragging = true;
            _previousDragPosition = new Point(point.X, point.Y);
        }

        /// <summary>
        /// Acts only between OnDragStarted and OnDragCompleted. The previous point is updated
        /// before scrolling, so the next delta is measured from this point.
        /// </summary>
        internal void OnDragDelta(Point point)
        {
            if (_isDragging)
            {
                double deltaY = point.Y - _previousDragPosition.Y;
                double deltaX = point.X - _previousDragPosition.X;

                if (LockScrollDirection && !_isScrollDirectionLocked)
                {
                    _isScrollDirectionLocked = true;
                    // The lock is decided from the first delta only, and both axes are compared by
                    // magnitude. When the first move is zero on both axes, neither
                    // axis is chosen, and the lock still holds for the rest of the drag. A drag
                    // moves content opposite to the pointer, so the deltas are negated below.
                    if (Math.Abs(deltaY) > 0 || Math.Abs(deltaX) > 0)
                    {
                        // Ties go horizontal: a first move of (3, 3) locks the drag to the X axis.
                        if (Math.Abs(deltaY) > Math.Abs(deltaX))
                        {
                            _isVerticalExclusive = true;
                        }
                        else
                        {
                            _isHorizontalExclusive = true;
                        }
                    }
                }

                _previousDragPosition = new Point(point.X, point.Y);

                ScrollBy(-deltaX, -deltaY);
            }
        }

        /// <summary>
        /// Raised by Update: start once per burst, scrolling on every update that moves, and stop
        /// after the last update of a burst.
        /// </summary>
        public event ScrollerScrollingEventHandler OnScrolling;
        public event ScrollerScrollingEventHandler OnScrollStart;
        public event ScrollerScrollingEventHandler OnScrollStop;

        /// <summary>
        /// Set by Update when a burst starts and cleared by the stop callback; clearing it from
        /// outside makes the next update raise OnScrollStart again.
        /// </summary>
        public bool IsScrolling { get; set; }

        /// <summary>
        /// Replaces, rather than adds to, the pending delta, so any queued ScrollBy is dropped. The
        /// target is measured from the offsets at call time: ScrollTop 100 and y 500 give a pending
        /// 400. Every scroll request detaches native scrolling, and the stop callback in Update
        /// attaches it again.
        /// </summary>
        public void ScrollTo(double x, double y)
        {
            this.View.DetachNativeScroll();
            this._pendingScrollX = x - this.ScrollLeft;
            this._pendingScrollY = y - this.ScrollTop;
            QueueUpdate();
        }

        /// <summary>
        /// Deltas accumulate until Update runs, so several wheel or key events before it land as
        /// one move.
        /// </summary>
        private void ScrollBy(double deltaX, double deltaY)
        {
            this.View.DetachNativeScroll();
            this._pendingScrollX += deltaX;
            this._pendingScrollY += deltaY;
            QueueUpdate();
        }

        /// <summary>
        /// Runs Update at once and also consumes deltas still waiting for a queued Update; that
        /// later run only finds what was added after this call.
        /// </summary>
        private void ScrollByImmediate(double deltaX, double deltaY)
        {
            this.View.DetachNativeScroll();
            this._pendingScrollX += deltaX;
            this._pendingScrollY += deltaY;
            this.Update();
        }

        /// <summary>
        /// At most one request is outstanding; later calls only add to the pending deltas.
        /// </summary>
        private void QueueUpdate()
        {
            if(this._pendingUpdate)
            {
                return;
            }

            this._pendingUpdate = true;
            this.View.RequestWork(Update);
        }
        /// <summary>
        /// Applies the collected deltas in one step: it drops the off-axis part of a locked drag,
        /// restarts the bar fade cycle, rounds and clamps to the content, publishes offsets and
        /// thumbs, and raises the events.
        /// </summary>
        private void Update()
        {
            // Cleared first, so scroll requests raised from the event handlers below queue a new
            // run.
            this._pendingUpdate = false;
            double deltaX = this._pendingScrollX;
            double deltaY = this._pendingScrollY;
            this._pendingScrollX = 0;
            this._pendingScrollY = 0;
            if (_isScrollDirectionLocked)
            {
                if (_isVerticalExclusive)
                {
                    deltaX = 0;
                }

                if (_isHorizontalExclusive)
                {
                    deltaY = 0;
                }
            }

            // Activating and then deactivating marks the bar shown and restarts its fade
            // countdown. Because _killHTimer is false here, a countdown already running is only
            // moved forward, so continuous scrolling keeps the bar visible.
            if (deltaX != 0)
            {
                this._killHTimer = false;
                ActivateHorizontalScrollbar();
                DeactivateHorizontalScrollbar();
                this._killHTimer = true;
            }

            // Same show-and-restart cycle for the vertical bar.
            if (deltaY != 0)
            {
                this._killVTimer = false;
                ActivateVerticalScrollbar();
                DeactivateVerticalScrollbar();
                this._killVTimer = true;
            }

            // Offsets are rounded to whole units before clamping; any clamp also stops inertia.
            double scrollTop = Math.Round(ScrollTop + deltaY);
            double scrollLeft = Math.Round(ScrollLeft + deltaX);

            if (scrollTop < 0)
            {
                scrollTop = 0;
                View.CancelInertia();
            }

            if (scrollLeft < 0)
            {
                scrollLeft = 0;
                View.CancelInertia();
            }

            // The lower bound wins when the content is shorter than the viewport: content 300 with
            // viewport 400 gives -100, reset to 0. With content 1000, viewport 400 and ScrollTop
            // 550 plus 100, the target 650 is clamped to 600.
            if ((scrollTop + ViewportHeight) > ContentHeight)
            {
                scrollTop = ContentHeight - ViewportHeight;
                if (scrollTop < 0)
                {
                    scrollTop = 0;
                }

                View.CancelInertia();
            }
            if ((scrollLeft + ViewportWidth) > ContentWidth)
            {
                scrollLeft = ContentWidth - ViewportWidth;
                if (scrollLeft < 0)
                {
                    scrollLeft = 0;
                }

                View.CancelInertia();
            }

            // Deltas are recomputed after clamping, so the events report the distance actually
            // moved (50 in the example above); a zero result skips everything below.
            deltaY = scrollTop - ScrollTop;
            deltaX = scrollLeft - ScrollLeft;

            if (deltaY != 0 || deltaX != 0)
            {
                try
                {
                    // Offsets are written with view pushes suspended, then the finally block
                    // publishes both together even if a handler throws.
                    SuspendScrollUpdates = true;
                    IgnoreScrollUpdates = true;
                    ScrollTop = scrollTop;
                    ScrollLeft = scrollLeft;

                    UpdateVScrollbar();
                    UpdateHScrollbar();
                    IgnoreScrollUpdates = false;
                    if (!IsScrolling)
                    {
                        IsScrolling = true;
                        if (OnScrollStart != null)
                        {
                            OnScrollStart(this, new ScrollerScrollingEventArgs() { DeltaX = deltaX, DeltaY = deltaY });
                        }
                    }

                    if (OnScrolling != null)
                    {
                        OnScrolling(this, new ScrollerScrollingEventArgs() { DeltaX = deltaX, DeltaY = deltaY });
                    }
                    // Each moving update marks the previous stop callback as outdated and queues
                    // its own. Two updates 20 apart leave [false, true]: the first callback sees
                    // false and removes its entry; the second sees true, raises OnScrollStop, ends
                    // IsScrolling and reattaches native scrolling.
                    if (_timerStates.Count > 0)
                    {
                        _timerStates[_timerStates.Count - 1] = false;
                    }

                    _timerStates.Add(true);
                    this.ExecutionContext.ExecuteDelayed(() =>
                    {
                        if (_timerStates[0])
                        {
                            if (OnScrollStop != null)
                            {
                                OnScrollStop(this, new ScrollerScrollingEventArgs() { DeltaX = deltaX, DeltaY = deltaY });
                            }

                            this.IsScrolling = false;
                            View.AttachNativeScroll();
                        }

                        _timerStates.RemoveAt(0);
                    }, 50);
                }
                finally
                {
                    SuspendScrollUpdates = false;
                }

            }
        }

        /// <summary>
        /// Vertical thumb from content height, viewport height and ScrollTop.
        /// </summary>
        private void UpdateVScrollbar()
        {
            UpdateScrollbar(this.ContentHeight, this.ViewportHeight, this.ScrollTop, true);
        }

        /// <summary>
        /// Horizontal thumb from content width, viewport width and ScrollLeft.
        /// </summary>
        private void UpdateHScrollbar()
        {
            UpdateScrollbar(this.ContentWidth, this.ViewportWidth, this.ScrollLeft, false);
        }

        /// <summary>
        /// Thumb length is the visible fraction times the viewport, less the inset; t is the thumb
        /// centre, placed along its travel by how far the content is scrolled. With viewport 400,
        /// content 1600, ScrollTop 600 and no inset: thumb 100, centre range 50 to 350, pos 600 /
        /// 1200 = 0.5, so t = 200.
        /// </summary>
        private void UpdateScrollbar(double contentSize, double viewportSize, double scrollStart, bool isVertical)
        {
            double scrollbar = Math.Round(viewportSize / contentSize * viewportSize);

            double offset = isVertical ? VerticalTrackStartInset : 0;
            scrollbar = scrollbar - offset;

            if (scrollbar < MinScrollbarSize)
            {
                scrollbar = MinScrollbarSize;
            }

            // A thumb that fills its track means there is nothing to scroll, so the bar is hidden
            // and the actual size is left unchanged. Content equal to the viewport gives exactly
            // this, and zero content with a positive viewport gives an infinite length.
            if (scrollbar >= viewportSize - offset)
            {
                if (isVertical)
                {
                    View.HideVScrollbar();
                }
                else
                {
                    View.HideHScrollbar();
                }
                return;
            }

            double minWindowTop = offset + scrollbar / 2;
            double maxWindowTop = viewportSize - scrollbar / 2;

            double pos = scrollStart / (contentSize - viewportSize);

            double t = Math.Round(minWindowTop + (maxWindowTop - minWindowTop) * pos);

            if (isVertical)
            {
                ActualVerticalScrollbarHeight = scrollbar;

                View.UpdateVScrollbar(t, scrollbar);
            }
            else
            {
                ActualHorizontalScrollbarWidth = scrollbar;

                View.UpdateHScrollbar(t, scrollbar);
            }
        }

        /// <summary>
        /// Ends the drag and clears the lock so the wheel and the next drag start fresh; the point
        /// is not used.
        /// </summary>
        internal void OnDragCompleted(Point point)
        {
            _isScrollDirectionLocked = false;
            _isHorizontalExclusive = false;
            _isVerticalExclusive = false;
            _isDragging = false;
        }

        /// <summary>
        /// Interpolates the status between the fade endpoints using the animator's
        /// TransitionProgress: From 1, To 0 and progress 0.25 give 0.75.
        /// </summary>
        void _horizontalAnimation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            HorizontalScrollbarStatus = FromHorizontalStatus + _horizontalAnimation.TransitionProgress * (ToHorizontalStatus - FromHorizontalStatus);
        }

        void _verticalAnimation_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            VerticalScrollbarStatus = FromVerticalStatus + _verticalAnimation.TransitionProgress * (ToVerticalStatus - FromVerticalStatus);
        }

        /// <summary>
        /// For Fading and Thin, shows the bar at full status and stops a fade in progress. Outside
        /// Update, _killHTimer is true, so a pending fade countdown is cancelled and the bar stays
        /// shown until the next deactivation.
        /// </summary>
        internal void ActivateHorizontalScrollbar()
        {
            if (_hActive)
            {
                return;
            }

            if (this.ScrollbarStyle == ScrollbarStyle.Fading || this.ScrollbarStyle == ScrollbarStyle.Thin)
            {
                if (_horizontalAnimation.AnimationActive())
                {
                    _horizontalAnimation.Stop();
                }
                this.HorizontalScrollbarStatus = 1;
                if(_hRunning && _killHTimer)
                {
                    _hRunning = false;
                }
            }
            _hActive = true;
        }

        /// <summary>
        /// Vertical twin of ActivateHorizontalScrollbar, with the same countdown rule.
        /// </summary>
        internal void ActivateVerticalScrollbar()
        {
            if (_vActive)
            {
                return;
            }

            if (this.ScrollbarStyle == ScrollbarStyle.Fading || this.ScrollbarStyle == ScrollbarStyle.Thin)
            {
                if (_verticalAnimation.AnimationActive())
                {
                    _verticalAnimation.Stop();
                }
                this.VerticalScrollbarStatus = 1;
                if(_vRunning && _killVTimer)
                {
                    _vRunning = false;
                }

            }
            _vActive = true;
        }

        /// <summary>
        /// For fading styles, starts the fade countdown; a bar being dragged stays active.
        /// </summary>
        internal void DeactivateHorizontalScrollbar()
        {
            if (!_hActive || this.IsDraggingHBar)
            {
                return;
            }

            if (this.ScrollbarStyle == ScrollbarStyle.Fading || this.ScrollbarStyle == ScrollbarStyle.Thin)
            {
                StartHTimer();
            }
            _hActive = false;
        }

        /// <summary>
        /// Vertical twin; IsDraggingVBar holds the bar shown.
        /// </summary>
        internal void DeactivateVerticalScrollbar()
        {
            if (!_vActive || this.IsDraggingVBar)
            {
                return;
            }

            if (this.ScrollbarStyle == ScrollbarStyle.Fading || this.ScrollbarStyle == ScrollbarStyle.Thin)
            {
                StartVTimer();
            }
            _vActive = false;
        }

        /// <summary>
        /// Schedules one check when none is pending; otherwise it only moves the start time, which
        /// the pending check notices and then reschedules itself.
        /// </summary>
        private void StartHTimer()
        {
            if (!_hRunning)
            {
                _hRunning = true;
                _hStartTime = ExecutionContext.GetCurrentRelativeTime();
                ExecutionContext.ExecuteDelayed(CheckHTimer, _deactivateDuration);
            }
            else
            {
                _hStartTime = ExecutionContext.GetCurrentRelativeTime();
            }
        }

        private void StartVTimer()
        {
            if (!_vRunning)
            {
                _vRunning = true;
                _vStartTime = ExecutionContext.GetCurrentRelativeTime();
                ExecutionContext.ExecuteDelayed(CheckVTimer, _deactivateDuration);
            }
            else
            {
                _vStartTime = ExecutionContext.GetCurrentRelativeTime();
            }
        }

        /// <summary>
        /// Fades once the idle time since the last start reaches the duration; otherwise it checks
        /// again after the remaining time. If started at 0 and restarted at 300, the check at 500
        /// sees 200 elapsed and waits 300 more; at 800 the fade starts from the current status
        /// toward 0.
        /// </summary>
        private void CheckHTimer()
        {
            if (!_hRunning)
            {
                return;
            }

            long now = ExecutionContext.GetCurrentRelativeTime();
            if ((now - _hStartTime) >= _deactivateDuration)
            {
                // Skips starting when a fade is already running or the bar is already at 0.
                if (!_horizontalAnimation.AnimationActive() && HorizontalScrollbarStatus != 0)
                {
                    this.FromHorizontalStatus = HorizontalScrollbarStatus;
                    this.ToHorizontalStatus = 0;
                    _horizontalAnimation.Start();
                }
                _hRunning = false;
            }
            else
            {
                ExecutionContext.ExecuteDelayed(CheckHTimer, (int)(_deactivateDuration - (now - _hStartTime)));
            }
        }

        /// <summary>
        /// Vertical twin of CheckHTimer, using _vStartTime and the vertical animator.
        /// </summary>
        private void CheckVTimer()
        {
            if (!_vRunning)
            {
                return;
            }

            long now = ExecutionContext.GetCurrentRelativeTime();

            if ((now - _vStartTime) >= _deactivateDuration)
            {
                if (!_verticalAnimation.AnimationActive() && VerticalScrollbarStatus != 0)
                {
                    this.FromVerticalStatus = VerticalScrollbarStatus;
                    this.ToVerticalStatus = 0;
                    _verticalAnimation.Start();
                }
                _vRunning = false;
            }
            else
            {
                ExecutionContext.ExecuteDelayed(CheckVTimer, (int)(_deactivateDuration - (now - _vStartTime)));
            }
        }

    }
}
