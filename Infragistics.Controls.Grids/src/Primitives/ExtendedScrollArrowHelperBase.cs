/*
 * Keeps a scroll info's range checking suspended for the length of a scroll bar thumb drag.
 * Derived classes report drag start and end through OnThumbDragStarted and OnThumbDragEnded. When
 * the ScrollInfo is an ExtendedRangeScrollInfo, these pair one SuspendRangeChange with one
 * ResumeRangeChange; other ScrollInfo types are left alone. Scroll bar changes reach derived
 * classes through OnScrollBarChanged, and ScrollCallback is stored for them to call.
 */
using Infragistics.Controls.Primitives;
using System;

namespace Infragistics.Controls.Primitives
{
    internal abstract class ExtendedScrollArrowHelperBase
    {
        private IPlatformScrollBarAdapter _scrollBar;

        protected readonly System.Action<ScrollInfoAmount, double> ScrollCallback;

        private ScrollInfo _scrollInfo;

        private bool _isInThumbDrag;

        internal ExtendedScrollArrowHelperBase(System.Action<ScrollInfoAmount, double> callback)
        {
            Infragistics.CoreUtilities.ValidateNotNull(callback);
            this.ScrollCallback = callback;
        }

        internal bool IsInThumbDrag
        {
            get { return _isInThumbDrag; }
        }

        internal IPlatformScrollBarAdapter ScrollBar
        {
            get
            {
                return _scrollBar;
            }
            set
            {
                if (value != _scrollBar)
                {
                    IPlatformScrollBarAdapter _old = _scrollBar;
                    _scrollBar = value;

                    OnScrollBarChanged(_old, _scrollBar);
                }
            }
        }

        internal ScrollInfo ScrollInfo
        {
            get { return _scrollInfo; }
            // If ScrollInfo is replaced mid-drag, the old one is resumed and the new one
            // suspended, so each keeps balanced suspend and resume calls; the new one records its
            // own current Offset because no pre-scroll value is passed.
            set
            {
                if (value != _scrollInfo)
                {
                    ScrollInfo _oldInfo = _scrollInfo;
                    _scrollInfo = value;

                    if (this.IsInThumbDrag)
                    {
                        if (_oldInfo is ExtendedRangeScrollInfo)
                        {
                            ((ExtendedRangeScrollInfo)_oldInfo).ResumeRangeChange();
                        }

                        if (value is ExtendedRangeScrollInfo)
                        {
                            ((ExtendedRangeScrollInfo)value).SuspendRangeChange();
                        }
                    }
                }
            }
        }

        protected void OnThumbDragEnded()
        {
            // An end call without a matching start is ignored.
            if (_isInThumbDrag)
            {
                _isInThumbDrag = false;

                if (this._scrollInfo is ExtendedRangeScrollInfo)
                {
                    ((ExtendedRangeScrollInfo)this._scrollInfo).ResumeRangeChange();
                }
            }
        }

        protected void OnThumbDragStarted(double? preScrollValue = null)
        {
            // Repeated start calls during one drag are ignored, so the suspension count rises only
            // once per drag.
            if (!_isInThumbDrag)
            {
                _isInThumbDrag = true;

                if (this._scrollInfo is ExtendedRangeScrollInfo)
                {
                    ((ExtendedRangeScrollInfo)this._scrollInfo).SuspendRangeChange(preScrollValue);
                }
            }
        }

        protected abstract void OnScrollBarChanged(IPlatformScrollBarAdapter oldValue, IPlatformScrollBarAdapter newValue);
    }
}
