/*
 * Declares an event handler signature that takes a sender and ProvideCalculatorEventArgs.
 */
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.DataSource
{
    [Widget]
    public delegate void ProvideCalculatorEventHandler(object sender, ProvideCalculatorEventArgs args);
}
