using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls
{
    /// <summary>
    /// Helper class to track the velocity of a mouse or touch from its history.
    /// </summary>
    internal class TouchVelocityTracker
    {
        #region Fields
        // Can't use Queue because we need to go through items as we find bounds.
        private TouchHistoryItem[] _history = new TouchHistoryItem[TouchHistoryLength];

        /// <summary>
        /// The last five samples are kept in a ring buffer.
        /// </summary>
        private const int TouchHistoryLength = 5;
        private int _touchHistoryPosition = 0;
        // Higher number here improves quick swipe reliability, but the face fling lowers the ability for a slow drag to actually "not fling"
        internal const double MinimumMovement = 5;
        #endregion // Fields

        #region Methods

        public void TrackPoint(double x, double y, long time)
        {
            // NaN positions, such as a centroid with no points down, are skipped so they cannot
            // spoil the min and max search.
            if (double.IsNaN(x) || double.IsNaN(y))
            {
                return;
            }
            TouchHistoryItem item = new TouchHistoryItem();

            item.X = x;
            item.Y = y;
            item.Time = time;

            _history[_touchHistoryPosition] = item;
            _touchHistoryPosition++;
            if (_touchHistoryPosition > TouchHistoryLength - 1)
            {
                _touchHistoryPosition = 0;
            }
        }

        public void Clear()
        {
            _touchHistoryPosition = 0;
            for (int i = 0; i < TouchHistoryLength; i++)
            {
                _history[i] = null;
            }
        }

        /// <summary>
        /// Velocity between the oldest and newest kept samples. For example, 100 units over 50 ms
        /// gives 2000 per second. It returns NaN when fewer than two distinct timestamps are
        /// present.
        /// </summary>
        public TouchVelocityReading GetVelocity(long time)
        {
            double maxX = double.NaN;
            double minX = double.NaN;
            double maxY = double.NaN;
            double minY = double.NaN;
            long maxTime = 0;
            long minTime2 = 0;

            bool first = true;
            for (int i = 0; i < TouchHistoryLength; i++)
            {
                if (_history[i] == null) continue;
                // Skips samples stamped more than 300 ms before the given time, so only recent
                // samples count.
                if (time - _history[i].Time > 300) continue;

                if (first)
                {
                    first = false;
                    maxX = _history[i].X;
                    minX = _history[i].X;

                    maxY = _history[i].Y;
                    minY = _history[i].Y;
                    maxTime = _history[i].Time;
                    minTime2 = _history[i].Time;
                    continue;
                }

                if (_history[i].Time < minTime2)
                {
                    minTime2 = _history[i].Time;
                    minX = _history[i].X;
                    minY = _history[i].Y;
                }

                if (_history[i].Time > maxTime)
                {
                    maxTime = _history[i].Time;
                    maxX = _history[i].X;
                    maxY = _history[i].Y;
                }
            }

            if (maxTime == minTime2 || double.IsNaN(maxX) || double.IsNaN(minX) || double.IsNaN(maxY) || double.IsNaN(minY))
            {
                return new TouchVelocityReading
                {
                    X = double.NaN,
                    Y = double.NaN
                };
            }

            return new TouchVelocityReading
                {
                    X = (maxX - minX) / ((maxTime - minTime2) / 1000.0),
                    Y = (maxY - minY) / ((maxTime - minTime2) / 1000.0)
                };
        }
        #endregion // Methods
    }
}
