/*
 * Keeps one process-wide table of seed price points keyed by symbol. The static constructor fills
 * it once, and every StockDataGenerator shares it. Each seed entry has equal open and close
 * prices, a volume, a company name and a sector. Get hands out the stored instance itself, so
 * callers that change it, as GenerateStockPrices does, also change what later lookups and
 * GenerateDetails see. Unknown symbols are added with random values on first request and kept, so
 * the table grows as new symbols are asked for.
 */
using System;
using System.Collections.Generic;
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
    public static class StockDataLookup
    {
        /// <summary>
        /// Shared by all callers; entries are returned by reference, never copied.
        /// </summary>
        internal static Dictionary<string, StockPricePoint> Dictionary;
        /// <summary>
        /// Used here only by Get, to fill entries for symbols that are not in the table.
        /// </summary>
        internal static Random Rand;

        /// <summary>
        /// A symbol already present is left as it is, so the first entry for a symbol wins. Open
        /// and close both start at the given price.
        /// </summary>
        static void Add(string symbol, string company, double price, long volume, string sector)
        {
            if (!Dictionary.ContainsKey(symbol))
            {
                StockPricePoint item = new StockPricePoint();
                item.Symbol = symbol;
                item.Company = company;
                item.Open = price;
                item.Close = price;
                item.Volume = volume;
                item.Sector = sector;
                Dictionary.Add(symbol, item);
            }
        }

        static StockDataLookup()
        {
            Rand = new Random();

            Dictionary = new Dictionary<string, StockPricePoint>();

            // Each call passes the symbol, company, price, volume and sector, in that order.
            Add("TSLA", "Tesla Inc", 332.01, 10834796, "Transportation");
            Add("UBER", "Uber Technologies Inc", 38.79, 79442420, "Transportation");
            Add("NVDA", "Nvidia Corp", 163.50, 16422819, "Technology");
            Add("GOOG", "Alphabet Inc", 1204.11, 43944923, "Technology");
            Add("QCOM", "Qualcomm Inc", 83.24, 16689039, "Technology");
            Add("ROKU", "Roku Inc", 80.76, 22878291, "Technology");
            Add("CSCO", "Cisco Systems Inc", 51.83, 28869931, "Technology");
            Add("INTC", "Intel Corp", 45.33, 39091928, "Technology");
            Add("ADBE", "Adobe Systems Inc", 270.565, 2698322, "Technology");
            Add("AVGO", "Broadcom Inc", 293.82, 3786434, "Technology");
            Add("LYFT", "Lyft Inc", 50.00, 10007408, "Transportation");
            Add("PYPL", "PayPal Holdings Inc", 107.60, 5657900, "Financial");
            Add("ORCL", "Oracle Corp", 53.72, 10664674, "Technology");
            Add("SBUX", "Starbucks Corp", 77.25, 9778829, "Consumer Goods");
            Add("TWTR", "Twitter Inc", 37.50, 16829698, "Communication");
            Add("AMAT", "Applied Materials Inc", 39.26, 10725058, "Materials");
            Add("ATVI", "Activision Blizzard Inc", 44.73, 9803138, "Technology");
            Add("SNAP", "Snap Inc", 10.05, 15911862, "Communication");
            Add("TMUS", "T-Mobile US Inc", 74.38, 3477107, "Communication");
            Add("AMZN", "Amazon.com Inc", 1836.56, 5783410, "Technology");
            Add("AAPL", "Apple Inc", 223.55, 957369, "Technology");
            Add("MSFT", "Microsoft Corp", 124.11, 33944923, "Technology");
            Add("NFLX", "Netflix Inc", 361.95, 16833347, "Communication");
            Add("BABA", "Alibaba Group Holding Ltd", 169.79, 22330737, "Technology");
            Add("BAC", "Bank of America Corp", 28.53, 5783410, "Financial");
            Add("AMJ", "JP Morgan Chase & Co", 25.34, 1350492, "Financial");
            Add("TXN", "Texas Instruments Inc", 109.17, 7867589, "Technology");
            Add("CAT", "Caterpillar Inc", 127.51, 8580682, "Industrial");
            Add("MMM", "3M Co", 173.935, 5916911, "Materials");
            Add("DIS", "Walt Disney Co", 131.50, 11389896, "Communication");
            Add("AMD", "Advanced Micro Devices Inc", 26.98, 99017893, "Technology");
            Add("HON", "Honeywell Intl. Inc", 168.48, 3705165, "Materials");
            Add("IBM", "Intl. Business Machines", 133.28, 4958021, "Technology");
            Add("UTX", "United Technologies Corp", 134.03, 4119212, "Technology");
            Add("CVS", "CVS Health Corp", 54.30, 11183821, "Consumer Goods");
            Add("DAL", "Delta Air Lines Inc", 55.44, 5223811, "Transportation");
            Add("CCZ", "Comcast Corp", 55.50, 410, "Communication");
            Add("BBY", "Best Buy Co Inc", 70.30, 5408468, "Consumer Goods");
            Add("AAL", "American Airlines Group Inc", 33.16, 7040853, "Transportation");
            Add("CRM", "Salesforce.Com Inc", 154.92, 5694582, "Financial");
            Add("C", "Citigroup Inc", 66.13, 23494395, "Financial");
            Add("F", "Ford Motor Co", 10.17, 51102054, "Transportation");
            Add("T", "AT&T Inc", 30.35, 27713285, "Communication");
            Add("V", "Visa Inc", 157.19, 9729964, "Financial");
            Add("GE", "General Electric Co", 9.85, 60136022, "Energy");
            Add("MU", "Micron Technology Inc", 37.36, 33092081, "Technology");
            Add("MA", "Mastercard Inc", 241.51, 4137245, "Financial");
            Add("HD", "Home Depot Inc", 191.00, 3326028, "Materials");
            Add("VZ", "Verizon Comm Inc", 56.72, 13759350, "Communication");
            Add("EA", "Electronic Arts Inc", 92.01, 3685460, "Communication");
            Add("FB", "Facebook Inc", 183.50, 16833347, "Technology");
            Add("GM", "General Motors Company", 36.85, 19454839, "Transportation");
        }

        /// <summary>
        /// For an unknown symbol, the new entry gets a whole-number Open from 100 to 499 and a
        /// Volume from 100,000 to 499,999. Close stays 0, and Company and Sector stay null.
        /// GeneratePosition on such a symbol before any price generation therefore reads a Close of
        /// 0.
        /// </summary>
        public static StockPricePoint Get(string symbol)
        {
            if (Dictionary.ContainsKey(symbol))
            {
                return Dictionary[symbol];
            }
            else
            {
                StockPricePoint item = new StockPricePoint();
                item.Symbol = symbol;
                item.Open = Rand.Next(100, 500);
                item.Volume = Rand.Next(100000, 500000);
                
                // The entry is stored, so repeated calls for that symbol return the same object
                // and values.
                Dictionary.Add(symbol, item);
                return item;
            }
        }
   }
}
