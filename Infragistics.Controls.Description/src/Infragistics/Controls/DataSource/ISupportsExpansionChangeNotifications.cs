/*
 * Declares a single notification that a row's expanded state changed, carrying the row index and
 * the old and new state.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [TSWidget]
    [DontHide]
    public interface ISupportsExpansionChangeNotifications
    {
        void NotifyRowExpansionChanged(int index, bool oldState, bool newState);
    }
}
