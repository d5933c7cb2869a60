using System;
using System.Windows.Threading;

namespace Infragistics.Controls.Core
{
    /// <summary>
    /// Timer
    /// </summary>
    internal class PlatformTimer
    {
        /// <summary>
        /// In milliseconds.
        /// </summary>
        private const int DefaultInterval = 100;

        private bool _isEnabled;
        private DispatcherTimer _timer;

        /// <summary>
        /// Constructor
        /// </summary>
        internal PlatformTimer()
        {
            _timer = new DispatcherTimer();
            // DispatcherTimer raises Tick on the dispatcher thread of the thread that created this
            // object.
            _timer.Tick += delegate (Object o, EventArgs e) { OnTick(); };
            
            Interval = DefaultInterval;
        }

        /// <summary>
        /// Get / Set the Interval
        /// </summary>
        public int Interval
        {
            get
            {
                // The interval is truncated to whole milliseconds.
                return (int)_timer.Interval.TotalMilliseconds;
            }
            set
            {
                // DispatcherTimer rejects negative intervals with an exception.
                _timer.Interval = TimeSpan.FromMilliseconds(value);
            }
        }
        /// <summary>
        /// Returns true if the timer is enabled
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
        }

        /// <summary>
        /// Event raised when timer ticks.
        /// </summary>
        public event EventHandler<EventArgs> Tick;

        /// <summary>
        /// Raised when the timer ticks.
        /// </summary>
        private void OnTick()
        {
            EventHandler<EventArgs> eh = Tick;
            if (eh != null)
            {
                eh(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Starts the timer
        /// </summary>
        public void Start()
        {
            // Stopping first means Start on a running timer restarts the interval countdown from
            // zero.
            Stop();
            if (_isEnabled)
            {
                return;
            }

            _isEnabled = true;
            _timer.Start();
        }

        /// <summary>
        /// Stops the timer
        /// </summary>
        public void Stop()
        {
            // IsEnabled reflects only Start and Stop called through this class.
            _isEnabled = false;
            _timer.Stop();
        }
    }
}
