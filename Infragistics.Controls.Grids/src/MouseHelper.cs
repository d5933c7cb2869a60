using System;

namespace Infragistics.Controls
{
    /// <summary>
    /// Tracks the click count for one element. It uses the count from WPF where it is meaningful
    /// and its own time and position test otherwise.
    /// </summary>
    internal class MouseHelper
    {
        internal const double DoubleClickSizeX = 4.0;
        internal const double DoubleClickSizeY = 4.0;
        /// <summary>
        /// Times are in DateTime ticks of 100 ns: 5000000 is 0.5 s, and DoubleTapTime's 8000000 is
        /// 0.8 s.
        /// </summary>
        internal const long DoubleClickTime = 5000000L;

        // DoubleTapSize for stylus double tap should be at least the Mouse drag threshold
        internal const double DoubleTapSize = 15.0;

        internal const long DoubleTapTime = 8000000L;

        private long _lastClickTicks;
        private System.Windows.Point _lastClickPos;

        private System.Windows.UIElement _element;

        private int _clickCount;

        internal MouseHelper(System.Windows.UIElement element)
        {
            _element = element;
        }

        /// <summary>
        /// Returns the computed number of clicks in the last click sequence.
        /// </summary>
        /// <value>The number of clicks</value>
        public int ClickCount
        {
            get { return _clickCount; }
        }

        public bool OnMouseLeftButtonDown(
            System.Windows.Input.MouseButtonEventArgs e,
            bool ignoreArgClickCount = false)
        {
            // Stylus double tap does not update ClickCount event arg
            if (null == e.StylusDevice ||
                e.ClickCount != 1)
            {
                if (!ignoreArgClickCount)
                {
                    _clickCount = e.ClickCount;
                    return true;
                }
            }

            long now = System.DateTime.Now.Ticks;

            long timeDelta = now - _lastClickTicks;

            bool isMultiClick = false;

            // The position is relative to _element, so both taps are compared in the same
            // coordinate space.
            System.Windows.Point pt = e.GetPosition(_element);


            // We should be using DoubleTap for stylus devices
            if (DoubleTapTime >= timeDelta &&
                Math.Abs(pt.X - _lastClickPos.X) <= DoubleTapSize)
            {
                // Only update the 'isMultiClick' value if the !ignoreArgClickCount==true or the current
                // click is really a multi click. If the ignoreArgClickCount is true then always use the
                // time delta info to determine if this is a multiclick
                if (!ignoreArgClickCount || e.ClickCount > 1)
                {
                    // Use DoubleTapSize for Y as well
                    if (Math.Abs(pt.Y - _lastClickPos.Y) <= DoubleTapSize)
                    {
                        isMultiClick = true;
                    }
                }
            }

            if (isMultiClick)
            {
                _clickCount++;
            }
            else
            {
                _clickCount = 1;
            }

            // The reference point and time are only reset at the first click of a sequence. Every
            // later click is therefore measured from the first: with taps at 0, 0.5 and 0.9 s, the
            // third restarts at 1.
            if (_clickCount == 1)
            {
                _lastClickPos = pt;
                _lastClickTicks = now;
            }

            return true;
        }
    }
}
