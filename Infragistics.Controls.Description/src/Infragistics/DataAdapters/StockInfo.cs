/*
 * Base for details, positions and price points, holding the company name, symbol and sector that
 * they share.
 */
using System.Windows;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.DataAdapters
{
    [DontObfuscate]
    [TSIgnore]
    public class StockInfo
    {
        public string Company { get; set; }

        public string Symbol { get; set; }

        public string Sector { get; set; }
    }
}
