/*
 * Holds summary figures for one stock as built by GenerateDetails: price, share count, annual low
 * and high, and a derived market capitalisation.
 */
using System;
using System.Windows;
using System.Linq.Expressions;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
namespace Infragistics.DataAdapters
{
    [DontObfuscate]
    [TSIgnore]
    public class StockDetails : StockInfo
    {
        public double AnnualLow { get; set; }

        public double AnnualHigh { get; set; }

        public double MarketPrice { get; set; }

        public long MarketShares { get; set; }

        public double MarketCap
        {
            get
            {
                // Price times shares divided by 1000, rounded to one decimal: 50 times 170 shares
                // gives 8.5.
                return Math.Round(this.MarketPrice * this.MarketShares / 1000, 1);
            }
        }

        public double Volatility { get; set; }

    }
}
