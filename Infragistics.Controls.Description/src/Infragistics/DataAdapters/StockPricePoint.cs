/*
 * Holds one bar of price data: open, high, low and close prices, volume, and the bar's date and
 * time, plus the inherited company, symbol and sector. Instances can be shared, because
 * StockDataLookup hands out its stored points by reference.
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
    public class StockPricePoint : StockInfo
    {
        public StockPricePoint()
        {
        }

        public double Open { get; set; }

        public double High { get; set; }

        public double Low { get; set; }

        public double Close { get; set; }

        public long Volume { get; set; }

        public DateTime Date { get; set; }
       
    }
}
