/*
 * Runs a callback once on the dispatcher after a delay. The timer starts at construction, the
 * first tick stops it and invokes the callback at most once, and Cancel clears the callback so a
 * pending tick does nothing.
 */
using System;
using System.Windows.Threading;

namespace Infragistics
{
	internal class TimedOperation
	{
		private DispatcherTimer _timer;
		private Action _callback;

		public TimedOperation(Action callback, int millisecondDelay)
		{
			_callback = callback;
			_timer = new DispatcherTimer();
			_timer.Interval = TimeSpan.FromMilliseconds(millisecondDelay);
			_timer.Tick += OnTimerTick;
			_timer.Start();
		}

		public void Cancel()
		{
			_callback = null;
			_timer.Stop();
		}

		private void OnTimerTick(object sender, object e)
		{
			OnTimerTick();
		}

		private void OnTimerTick()
		{
			_timer.Stop();

			if (_callback != null)
			{
				Action callback = _callback;
				_callback = null;

				callback();
			}
		}
	}
}
