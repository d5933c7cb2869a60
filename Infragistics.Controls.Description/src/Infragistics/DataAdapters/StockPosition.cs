/*
 * Holds one stock holding with its share count, cost, market price and derived totals and gains.
 * The adapter sets Index to the position's slot in its cached list.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.DataAdapters
{
#region Using directives ...

   using System.Windows;
   using System.Linq.Expressions;
   using System.Windows.Controls;

#endregion

    [TSIgnore]
    [DontObfuscate]
    public class StockPosition : StockInfo 
    {
        public int Index
        {
            get; set;
        }

        public DateTime TradeDate
        {
            get; set;
        }

        public double Shares
        {
            get; set;
        }

        public double CostPerShare
        {
            get; set;
        }

        public double CostTotal
        {
            get
            {
				// Totals are rounded to whole units: 10 shares at 95 cost 950, and at a market
				// price of 100 they are worth 1000, a gain of 50.
				return Math.Round(this.Shares * this.CostPerShare);
            }
        }

        public double MarketValue
        {
            get
            {
                return Math.Round(this.Shares * this.MarketPrice);
            }
        }

        public double MarketPrice
        {
            get; set;
        }

        public double GainValue
        {
            get
            {
                return Math.Round(this.MarketValue - this.CostTotal);
            }
        }

        public double GainPercentage
        {
            get
            {
                // Gives the gain as a percent of cost, from the rounded totals: 50 over 950 is
                // about 5.26. With a CostTotal of zero, the double division yields NaN or
                // infinity.
                return this.GainValue / this.CostTotal * 100;
            }
        }

        public object Data
        {
            get; set;
        }

        public string Action
        {
            get; set;
        }   

    }
}
