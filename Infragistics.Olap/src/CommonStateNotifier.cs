/*
 * Holds a settable state value and, on each Notify call, raises OnNotify with event args carrying
 * the State value current at that call; with no subscribers Notify does nothing.
 */
using System;

namespace Infragistics.Olap
{
    public class CommonStateNotifier<TState>
    {
        public CommonStateNotifier()
        {
        }

        public CommonStateNotifier( TState state )
        {
            State = state;
        }

        public TState State { get; set; }

        public void Notify( object sender )
        {
            if ( OnNotify != null )
            {
                OnNotify( sender, new CommonStateNotifierEventArgs<TState>( State ) );
            }
        }

        public event EventHandler<CommonStateNotifierEventArgs<TState>> OnNotify;
    }
}
