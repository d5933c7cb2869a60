/*
 * Produces random financial data seeded from StockDataLookup: a position per symbol, a details
 * entry per lookup symbol, and a price history. The history is a series of bars spaced
 * DateInterval minutes apart over DateRange months, ending at 16:30 today. GenerateStockPrices
 * sets the price and volume bounds that GenerateStockPricePoint reads. Until that runs, those
 * bounds are NaN from the constructor, so it has to run first. Each bar opens at the previous
 * close and moves by a random step of at most about half of PriceRange.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Infragistics.DataAdapters
{
#region Using directives ...

   using System.Linq;
   using System.Windows;
   using System.Linq.Expressions;
   using System.Windows.Controls;
   using System.Windows.Documents;

#endregion

    [DontObfuscate]
	[TSIgnore]
    public class StockDataGenerator
    {
        Random Rand = new Random();

        /// <summary>
        /// Bounds of the most recently generated history; every GenerateStockPrices call overwrites
        /// both.
        /// </summary>
        DateTime DateEnd;
        DateTime DateStart;

        public StockDataGenerator()
        {
            this.SkipAfterHours = false;
            this.PriceStart = 0d;
            this.PriceRange = double.NaN;
            this.PriceMinimum = double.NaN;
            this.PriceMaximum = double.NaN;
            this.VolumeStart = 0;
            this.VolumeRange = double.NaN;

            // DateInterval is in minutes, so 24 * 60 spaces the points one day apart over the
            // 12-month default.
            this.DateRange = 12;
            this.DateInterval = 24 * 60;
        }
        
        public double PriceStart
        {
            get; set;
        }

        public double PriceRange
        {
            get; set;
        }

        public double PriceMinimum
        {
            get; set;
        }

        public double PriceMaximum
        {
            get; set;
        }

        public long VolumeStart
        {
            get; set;
        }

        public double VolumeRange
        {
            get; set;
        }

        public int DateRange
        {
            get; set;
        }

        public int DateInterval
        {
            get; set;
        }

        public TimeSpan StockInterval
        {
            get; set;
        }

        public bool SkipAfterHours
        {
            get; set;
        }

        public StockPosition GeneratePosition(string symbol, string company = "")
        {
            var pointInfo = StockDataLookup.Get(symbol);
            // Next(1, 10) excludes 10, so rand lies between 0.01 and 0.09. With Open and Close at
            // 100 and rand 0.05, the cost per share is 95.
            double rand = Rand.Next(1, 10) / 100d;

            StockPosition state = new StockPosition()
            {
                Symbol = pointInfo.Symbol,
                Company = pointInfo.Company,
                Sector = pointInfo.Sector,
                CostPerShare = pointInfo.Close - (pointInfo.Open * rand),
                MarketPrice = pointInfo.Close,
                TradeDate = DateTime.Now,
            };

            return state;
        }

        public StockDetails[] GenerateDetails()
        {
            List<StockDetails> list = new List<StockDetails>();

            foreach (var v in StockDataLookup.Dictionary.Values)
            {
                // Lies between 0.10 and 0.29. With Close 100, Open 100 and rand 0.2, the annual
                // low is 80 and the high is 120.
                double rand = Rand.Next(10, 30) / 100d;

                StockDetails item = new StockDetails();
                item.Company = v.Company;
                item.Symbol = v.Symbol;
                item.Sector = v.Sector;
                item.MarketPrice = v.Close;
                // Uses long integer arithmetic: a volume of 10,000,000 times 17, divided by
                // 1,000,000, gives 170 shares, and any fraction is dropped.
                item.MarketShares = v.Volume * Rand.Next(15, 20) / 1000000;
                item.AnnualLow = v.Close - (v.Open * rand);
                item.AnnualHigh = v.Close + (v.Open * rand);

                    list.Add(item);
            }
                
            return list.ToArray();
        }

        public StockPriceHistory GenerateStockPrices(string symbol, string company = "")
        {
            DateTime now = DateTime.Now;
            // The end is 16:30 today and the start is DateRange months earlier.
            this.DateEnd = new DateTime(now.Year, now.Month, now.Day, 16, 30, 0);
            this.DateStart = DateEnd.AddMonths(-DateRange);

            // Counts the intervals covering the span, rounded up. A 30-day span at 10 minutes is
            // 43,200 minutes, which gives 4,320 steps.
            double steps = Math.Ceiling((DateEnd - DateStart).TotalMinutes / DateInterval);
            double range = steps * DateInterval;
            
            this.Log(steps + " steps, " + range + " range");
            // Caps the number of steps. A 1-minute interval over 12 months would exceed 500,000
            // steps, so the history is cut to the last 100,000 minutes.
            if (steps > 100000)
            {
                steps = 100000;
                range = steps * DateInterval;
                this.Log(steps + "^steps, " + range + " range");
            }
            
            var min = DateEnd.AddMinutes(-range);
            // Moves the start so it lies a whole number of intervals before the end.
            DateStart = min;
            
            // Get returns the lookup's own instance, so every assignment below changes the shared
            // entry, and this same object becomes the history's first point.
            var open = StockDataLookup.Get(symbol); 
            
            open.Date = DateStart;
            if (this.PriceStart > 0)
            {
                open.Open = this.PriceStart;
            }
            
            if (this.VolumeStart > 0)
            {
                open.Volume = this.VolumeStart;
            }
            
            // Bounds come from the start price, which may have been overridden. An Open of 100
            // gives a step range of 2.5, limits of 25 and 175, a first High of 102 and Low of 98,
            // and a Close within 1.25 of 100.
            this.VolumeRange = open.Volume * .05;
            this.PriceRange = open.Open * .025;
            
            this.PriceMinimum = open.Open - (open.Open * .75);
            this.PriceMaximum = open.Open + (open.Open * .75);
            open.High = open.Open + (open.Open * .02);
            open.Low = open.Open - (open.Open * .02);
            open.Close = open.Open + ((Rand.NextDouble() - .5) * this.PriceRange);
            
            var item = new StockPriceHistory();
            item.Symbol = symbol; 
            
            // A supplied name wins and is also written into the shared lookup entry; otherwise the
            // lookup's company is used if it has one.
            if (!string.IsNullOrEmpty(company))
            {
                open.Company = company;
                item.Company = company;
            }
            else if (!string.IsNullOrEmpty(open.Company))
            {
                item.Company = open.Company;
            }
            StockPricePoint next;
            // Visits every point from the start through DateEnd, steps + 1 in all. With
            // SkipAfterHours set, only points inside trading hours are kept. The loop stops once
            // the next point's date passes DateEnd.
            do
            {
                if (this.SkipAfterHours)
                {
                    if (!this.IsAfterHours(open.Date))
                    {
                        item.Add(open);
                    }
                }
                else
                {
                    item.Add(open);
                }
                open = this.GenerateStockPricePoint(open);

                next = open;
            }
            while (next.Date.Ticks <= DateEnd.Ticks);
            
            Log(" " + item.Count + " items");

            return item;
            
        }
        /// <summary>
        /// Weekends are always outside trading. On weekdays, 9:30 and 16:30 themselves count as
        /// trading, so a 16:30 point is kept and a 16:40 point is dropped.
        /// </summary>
        private bool IsAfterHours(DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Saturday)
            { 
                return true;
            }
            if (date.DayOfWeek == DayOfWeek.Sunday)
            {
                return true;
            }

            var start = new TimeSpan(9, 30, 0);
            var end = new TimeSpan(16, 30, 0);
            var now = date.TimeOfDay;
            
            if (now < start || now > end)
            { 
                return true;
            }
            return false;
        }

        public StockPricePoint GenerateStockPricePoint(StockPricePoint previous)
        {
            // Subtracting .499 rather than .5 gives the step a slight upward drift. With
            // PriceRange 2.5 and a draw of 0.9, the step is about 1.0025.
            var priceRange = (Rand.NextDouble() - .499) * this.PriceRange;
            var lastOpen = previous.Close;
            var lastClose = previous.Close + priceRange;

            // A close past either limit is recomputed from that limit, using the same step.
            if (lastClose < this.PriceMinimum)
            {
                lastClose = this.PriceMinimum + priceRange;
            }
            if (lastClose > this.PriceMaximum)
            {
                lastClose = this.PriceMaximum - priceRange;
            }

            // The high and low extend beyond the open-close body by up to 1.5 times the step size,
            // above the higher of the two and below the lower.
            var lastHigh = Rand.NextDouble() * 1.5 * Math.Abs(priceRange);
            var lastLow = Rand.NextDouble() * 1.5 * Math.Abs(priceRange);

            if (lastClose > lastOpen)
            {
                lastHigh = lastClose + lastHigh;
                lastLow =  lastOpen - lastLow;
            }
            else
            {
                lastHigh = lastOpen + lastHigh;
                lastLow = lastClose - lastLow;
            }

            // Volume moves by up to about half of VolumeRange either way. Math.Abs keeps it
            // non-negative and the cast drops the fraction.
            var volumeLast = (Rand.NextDouble() - .49) * VolumeRange;
            var volume = (long)Math.Abs(previous.Volume + volumeLast);

            // Values are rounded to two decimals, so each later bar opens at a rounded close. Only
            // the first point, built in GenerateStockPrices, keeps an unrounded Close.
            StockPricePoint next = new StockPricePoint()
            {
                Date = previous.Date.AddMinutes(DateInterval),
                Symbol = previous.Symbol,
                Company = previous.Company,
                Sector = previous.Sector,
                Close = Math.Round(lastClose, 2),
                Open = Math.Round(lastOpen, 2),
                High = Math.Round(lastHigh, 2),
                Low = Math.Round(lastLow, 2),
                Volume = volume,
            };

            return next;
        }

        /// <summary>
        /// Receives the step and count messages from GenerateStockPrices and discards them.
        /// </summary>
        internal void Log(string message_)
        {

        }
   }
}
