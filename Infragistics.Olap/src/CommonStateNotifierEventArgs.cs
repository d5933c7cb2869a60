/*
 * Carries the state value handed to notifier handlers; it is set once by the constructor and can't
 * be changed afterwards.
 */
using System;

namespace Infragistics.Olap
{
    public class CommonStateNotifierEventArgs<TState> : EventArgs
    {
        public CommonStateNotifierEventArgs(TState state)
        {
            State = state;
        }

        public TState State { get; private set;  }
    }
}
