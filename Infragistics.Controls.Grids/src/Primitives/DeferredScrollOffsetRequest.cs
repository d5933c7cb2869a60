/*
 * Holds one pending offset for a ScrollInfo and applies it when a DispatcherTimer ticks after the
 * given delay. If the ScrollInfo first reports a "Viewport" or "Offset" change, the request is
 * dropped instead. Dispose stops the timer and unsubscribes. PerformPendingOperation can also be
 * called directly to apply the offset early.
 */
using System;
using System.ComponentModel;
using System.Windows.Threading;

namespace Infragistics.Controls.Primitives
{
    // We need a time based manner to detect when the ScrollPanelBase
    // no longer needs to override the Offset set by the view.
    internal class DeferredScrollOffsetRequest : IDisposable
    {
        #region Member Variables
        private DispatcherTimer _timer;
        private ScrollInfo _scrollInfo;
        private double _newOffset;
        #endregion //Member Variables

        #region Constructor
        internal DeferredScrollOffsetRequest(ScrollInfo si, double newOffset, TimeSpan delay )
        {
            _scrollInfo = si;
            _scrollInfo.PropertyChanged += OnScrollInfoPropChanged;

            _newOffset = newOffset;
            _timer = new DispatcherTimer();
            _timer.Interval = delay;
            _timer.Tick += OnTimerTick;
            _timer.Start();
        }
        #endregion //Constructor

        #region Methods

        #region Private Methods

        private void OnScrollInfoPropChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Viewport":
                case "Offset":
                    this.Dispose();
                    break;
            }
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            this.PerformPendingOperation();
        }
        #endregion //Private Methods

        #region Internal Methods

        public void Dispose()
        {
            _timer.Stop();
            _scrollInfo.PropertyChanged -= OnScrollInfoPropChanged;
        }

        public void PerformPendingOperation()
        {
            // A stopped timer means the request was disposed or already applied, so the offset is
            // set at most once.
            if (_timer.IsEnabled)
            {
                // Disposing first unsubscribes, so OnScrollInfoPropChanged does not run for any
                // Offset notification raised by the assignment below.
                this.Dispose();
                _scrollInfo.Offset = _newOffset;
            }
        }
        #endregion //Internal Methods

        #endregion //Methods


    }
}
