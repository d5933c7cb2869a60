/*
 * Wraps an action so it runs at most once: Execute clears the stored action before invoking it,
 * Dispose drops it without running it, and IsPending stays true until either happens.
 */
using System;

namespace Infragistics.Controls.Grids.Core
{
    internal class DisposableAction : IDisposable
    {
        private Action _action;

        internal DisposableAction(Action action)
        {
            _action = action;
        }

        public void Dispose()
        {
            _action = null;
        }

        public void Execute()
        {
            if (_action != null)
            {
                Action action = _action;
                _action = null;
                action.Invoke();
            }
        }

        public bool IsPending
        {
            get { return _action != null; }
        }
    }
}
