using System;
using Infragistics.Controls.Implementation;
using System.Runtime.CompilerServices;

namespace Infragistics.DataAdapters
{
    /// <summary>
    /// Delegate passed into SPOT stock charts to provide custom access to stock price information.
    /// </summary>
    /// <param name="stockSymbol">Requestor provided symbol to access price data with.</param>
    /// <returns>Stock price, etc. data.</returns>
    [WFWidget]
    [XamWidget]
    [DontObfuscate]
    public delegate StockPriceHistory PopulateStockPricesEventHandler(string stockSymbol);
}
