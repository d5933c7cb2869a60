/*
 * Keeps a scroll bar adapter and a ScrollInfo in step in both directions. Property changes on the
 * ScrollInfo are pushed to the bar one setter at a time; a change carrying no property name causes
 * a full InitializeScrollBar. Value changes on the bar come back through a callback and set
 * ScrollInfo.Offset. Assigning ScrollBar detaches the old bar's callback, initializes the new bar
 * and then attaches its callback. Enabled state and visibility go through the optional actions
 * when those are set, so another object, such as a visibility coordinator, can take them over.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Controls.Primitives
{

    internal class ScrollBarInfoMediator
    {
        private ScrollInfo _scrollInfo;

        IPlatformScrollBarAdapter _scrollBar;

        private bool _isInitializing;

        private System.Action _scrollBarVisibilityAction;

        private System.Action _scrollBarIsEnabledAction;

        /// <summary>
        /// scrollInfo is dereferenced at once, so it must not be null; its PropertyChanged handler
        /// stays attached until Dispose.
        /// </summary>
        internal ScrollBarInfoMediator(ScrollInfo scrollInfo)
        {
            _scrollInfo = scrollInfo;
            _scrollInfo.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnScrollInfoPropertyChanged);
        }

        public bool IsInitializingScrollBar
        {
            get
            {
                return _isInitializing;
            }
        }

        internal IPlatformScrollBarAdapter ScrollBar
        {
            get
            {
                return _scrollBar;
            }
            set
            {
                // Reference comparison, so assigning the same adapter again does nothing.
                if ((object)value != (object)_scrollBar)
                {
                    IPlatformScrollBarAdapter _oldValue = _scrollBar;

                    _scrollBar = value;

                    if (_oldValue != null)
                    {
                        _oldValue.SetOnValueChangeCallback(null);
                    }

                    if (_scrollBar != null)
                    {
                        InitializeScrollBar();

                        // The callback is attached only after initialization, so nothing the new
                        // bar reports while it is being set up reaches ScrollInfo through it.
                        _scrollBar.SetOnValueChangeCallback(OnScrollBarOffsetChanged);
                    }

                    OnScrollBarChanged(_oldValue, value);
                }
            }
        }

        internal System.Action ScrollBarIsEnabledAction
        {
            get
            {
                return _scrollBarIsEnabledAction;
            }
            set
            {
                _scrollBarIsEnabledAction = value;
            }
        }

        internal System.Action ScrollBarVisibilityAction
        {
            get
            {
                return _scrollBarVisibilityAction;
            }
            set
            {
                _scrollBarVisibilityAction = value;
            }
        }

        internal ScrollInfo ScrollInfo
        {
            get
            {
                return _scrollInfo;
            }
        }

        /// <summary>
        /// Setting ScrollBar to null here also detaches the bar's callback and calls
        /// OnScrollBarChanged, so derived classes see the bar removed.
        /// </summary>
        public virtual void Dispose()
        {
            _scrollInfo.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnScrollInfoPropertyChanged);
            this.ScrollBar = null;
        }

        private void InitializeScrollBar()
        {
            IPlatformScrollBarAdapter scrollBar = _scrollBar;
            if (scrollBar == null)
            {
                return;
            }

            // Returns at once if an initialization is already running, so nested calls cannot
            // start a second one.
            if (this.IsInitializingScrollBar)
            {
                return;
            }

            try
            {
                this._isInitializing = true;

                double viewportSize;

                // An infinite viewport is replaced by Maximum; with Viewport infinite and Maximum
                // 300, the bar gets a viewport size of 300.
                if (double.IsInfinity(_scrollInfo.Viewport))
                    viewportSize = _scrollInfo.Maximum;
                else
                    viewportSize = _scrollInfo.Viewport;

                scrollBar.Initialize(
                    _scrollInfo.Minimum,
                    _scrollInfo.Maximum,
                    viewportSize,
                    _scrollInfo.Offset,
                    _scrollInfo.LargeChangeResolved,
                    _scrollInfo.SmallChange);

                this.UpdateScrollBarIsEnabled();
                this.UpdateScrollBarVisibility();
            }
            finally
            {
                _isInitializing = false;
            }
        }

        protected virtual void OnScrollBarChanged(IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue)
        {
        }

        private void OnScrollBarOffsetChanged(double newOffset)
        {
            if (_scrollBar == null)
                return;

            // Values the bar reports while it is being initialized are not written back to
            // ScrollInfo.
            if (false == this.IsInitializingScrollBar)
                this._scrollInfo.Offset = newOffset;
        }

        private void OnScrollInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (_scrollBar == null)
            {
                return;
            }

            // A null or empty property name means any value may have changed, so the whole bar is
            // initialized again.
            if (string.IsNullOrEmpty(e.PropertyName))
            {
                this.InitializeScrollBar();

                return;
            }

            // Extent, LargeChange, IsRangeChangeSuspended and ScrollBarVisibility need no bar
            // update here; ScrollableExtent changes are handled like Maximum.
            switch (e.PropertyName)
            {
                case "Minimum":
                    _scrollBar.SetMinimum(_scrollInfo.Minimum);
                    break;

                case "Maximum":
                case "ScrollableExtent":
                    _scrollBar.SetMaximum(_scrollInfo.Maximum);
                    break;

                case "Viewport":
                    // Uses the same infinite-viewport rule as InitializeScrollBar.
                    _scrollBar.SetViewportSize(double.IsInfinity(_scrollInfo.Viewport) ? _scrollInfo.Maximum : _scrollInfo.Viewport);
                    break;

                case "Extent":
                    break;

                case "Offset":
                    _scrollBar.SetValue(_scrollInfo.Offset);
                    break;

                case "LargeChange":
                    break;

                case "ComputedScrollBarIsEnabled":
                    this.UpdateScrollBarIsEnabled();
                    break;

                case "IsRangeChangeSuspended":
                    break;

                case "LargeChangeResolved":
                    _scrollBar.SetLargeChange(_scrollInfo.LargeChangeResolved);
                    break;

                case "ComputedScrollBarVisibility":
                    this.UpdateScrollBarVisibility();
                    break;

                case "ScrollBarVisibility":
                    break;

                case "SmallChange":
                    _scrollBar.SetSmallChange(_scrollInfo.SmallChange);
                    break;
            }
        }

        /// <summary>
        /// A set action replaces the direct SetIsEnabled call entirely, leaving the bar's enabled
        /// state to that action.
        /// </summary>
        private void UpdateScrollBarIsEnabled()
        {
            if (_scrollBarIsEnabledAction != null)
            {
                _scrollBarIsEnabledAction();
            }
            else if (_scrollBar != null)
            {
                _scrollBar.SetIsEnabled(_scrollInfo.ComputedScrollBarIsEnabled);
            }
        }

        /// <summary>
        /// Same rule for visibility: a set action takes over, and the bar is not touched directly.
        /// </summary>
        private void UpdateScrollBarVisibility()
        {
            if (_scrollBarVisibilityAction != null)
            {
                _scrollBarVisibilityAction();
            }
            else if (_scrollBar != null)
            {
                _scrollBar.SetIsVisible(_scrollInfo.ComputedScrollBarVisibility);
            }
        }
    }
}
