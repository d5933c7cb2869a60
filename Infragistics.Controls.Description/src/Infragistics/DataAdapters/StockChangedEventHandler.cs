using System;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.DataAdapters
{
    /// <summary>
    /// Delegate passed to stock information adapter for SPOT charts when a new price update is available.
    /// </summary>
    [WFWidget]
    [XamWidget]
    [DontObfuscate]
    public delegate void StockChangedEventHandler(object sender, StockChangedEventArgs args);
}
