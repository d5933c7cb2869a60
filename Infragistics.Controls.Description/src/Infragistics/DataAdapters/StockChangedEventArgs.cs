/*
 * Carries two symbol arrays for StockSymbolsChanged. The internal constructor takes the removed
 * array first and the added array second.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.DataAdapters
{
	using System.Windows;

	[XamWidget()]
	[WFWidget()]
	[DontObfuscate]
	public class StockChangedEventArgs
    {
		internal StockChangedEventArgs(string[] removed, string[] added)
        {
			this.AddedSymbols = added;
			this.RemovedSymbols = removed;
		}

        public string[] AddedSymbols { get; private set; }

        public string[] RemovedSymbols { get; private set; }
	}
}
