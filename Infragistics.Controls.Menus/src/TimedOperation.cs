/*
 * Runs a callback once, after a delay, on the dispatcher thread that constructed it; the timer
 * starts in the constructor, and Cancel drops the callback and stops the timer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Threading;

namespace Infragistics
{
    internal class TimedOperation
    {
        #region Private Members

        private DispatcherTimer _timer;
        private Action _callback;

        #endregion //Private Members

        #region Constructor
        [SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily")]
        public TimedOperation(Action callback, Int32 millisecondDelay)
        {
            _callback = callback;
            _timer = new DispatcherTimer()
            {
                Interval = TimeSpan.FromMilliseconds(millisecondDelay),
            };

            _timer.Tick += OnTimerTick;
            _timer.Start();
        }

        #endregion //Constructor

        #region Public Methods

        public void Cancel()
        {
            _callback = null;
            _timer.Stop();
        }

        #endregion //Public Methods

        #region Private Methods

        private void OnTimerTick(object sender, object e)
        {
            OnTimerTick();
        }

        private void OnTimerTick()
        {
            // Stopping first makes the callback fire at most once even though a DispatcherTimer
            // repeats.
            _timer.Stop();

            if (_callback != null)
            {
                // The field is cleared before invoking, so a Cancel or a second tick during the
                // callback cannot run it again.
                var callback = _callback;
                _callback = null;
                callback();
            }
        }

        #endregion //Private Methods
    }
}
