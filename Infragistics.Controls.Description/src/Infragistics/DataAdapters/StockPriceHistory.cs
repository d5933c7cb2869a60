/*
 * Holds the price points of one symbol, together with its symbol and company name; both start as
 * empty strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Infragistics.DataAdapters
{
    [DontObfuscate]
    [TSIgnore]
    public class StockPriceHistory : List<StockPricePoint>
    {
        public StockPriceHistory()
        {
            Symbol = "";
            Company = "";
        }

        public string Title
        {
            get
            {
                // Gives the symbol alone when no company is set, otherwise the symbol followed by
                // " - " and the company name.
                string str = string.IsNullOrEmpty(Company) ? "" : " - " + Company;
                return this.Symbol + str;
            }
        }

        public String Symbol
        {
            get;set;
			
		}

		public String Company
		{
			get;set;
			
		}

        public override string ToString()
        {
            return Symbol;
        }
   }
}
