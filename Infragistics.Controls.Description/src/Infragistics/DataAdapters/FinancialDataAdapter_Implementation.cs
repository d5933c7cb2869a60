/*
 * Drives data generation for the adapter as symbols are added, removed or regenerated. For each
 * symbol it gets a position and a price history, either from subscribers of PopulateStockPosition
 * and PopulateStockPrices or from a StockDataGenerator. CachedPrices, keyed by symbol, decides
 * which symbols already have data and mirrors StockPrices. CachedPositions mirrors StockPositions
 * and keeps each position's Index equal to its slot. StockGenerate handles symbol differences,
 * StockRegenerate rebuilds everything, and the virtual On* hooks keep caches and public
 * collections in step. The Ext helpers copy between arrays, lists and observable collections,
 * turning null into empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using Infragistics.Controls; 
using System.Runtime.CompilerServices;

namespace Infragistics.DataAdapters
{
	[DontObfuscate]
	[TSIgnore]
	public partial class FinancialDataAdapter
	{
        /// <summary>
        /// Holds at most one history per symbol. OnAddingPrices ignores a second one, and
        /// StockGenerate skips any symbol found here.
        /// </summary>
        internal protected Dictionary<string, StockPriceHistory> CachedPrices = new Dictionary<string, StockPriceHistory>();
        internal protected List<StockPosition> CachedPositions = new List<StockPosition>();

        /// <summary>
        /// Display names passed to StockAdd. Symbols without a name map to an empty string, and
        /// GetStockName also returns an empty string for unknown symbols.
        /// </summary>
        private Dictionary<string, string> StockNames = new Dictionary<string, string>();
        StockDataGenerator DataGenerator = new StockDataGenerator();

        public FinancialDataAdapter()
        {
                DataGenerator = new StockDataGenerator();
                // Details are built once here, from whatever symbols the shared StockDataLookup
                // holds at this moment.
                _StockDetails = this.DataGenerator.GenerateDetails();
        }

        [DontObfuscate]
        protected internal virtual void Log(string message_)
        {
        }

        /// <summary>
        /// Writes the symbol field directly, so neither PropertyChanged nor StockSymbolsChanged is
        /// raised. The public collections are cleared in place, keeping their instances.
        /// </summary>
        public  void ClearData()
        {
            this._StockSymbols = new string[0];
            this.CachedPrices.Clear();
            this.CachedPositions.Clear();
            this.StockPrices.Clear();
            this.StockPositions.Clear();
        }

        /// <summary>
        /// Removes by slot in CachedPositions, not by symbol; OnRemovingPosition does the work.
        /// </summary>
        public void RemoveStockPosition(int index)
        {
            this.OnRemovingPosition(index);
        }

        public void RemoveStockPrices(string symbol)
        {
            this.OnRemovingPrices(symbol, 0);
        }

        /// <summary>
        /// Gives every current symbol a name entry first, then stores this symbol's name,
        /// overwriting any earlier one.
        /// </summary>
        protected internal void StockAdd(string symbol, string name = "")
        {
            foreach (var s in this.StockSymbols)
            {
                if (!this.StockNames.ContainsKey(s))
                {
                    StockNames.Add(s, "");
                }
            }
            if (this.StockNames.ContainsKey(symbol))
            {
                this.StockNames[symbol] = name;
            }
            else 
            { 
                this.StockNames.Add(symbol, name); 
            }   

            var list = this.ExtToList(this.StockSymbols);
            if (!list.Contains(symbol))
            {
                list.Add(symbol);
            }
            // Runs StockUpdate. If the symbol was already present, the new array holds the same
            // string references, ExtEquals reports equality and nothing is generated, so only the
            // stored name changes.
            this.StockSymbols = this.ExtToArray(list);
        }

        /// <summary>
        /// Acts only on symbols that already have cached prices. removedNames keeps the full
        /// previous list and removed holds the list without the symbol. The field is written
        /// directly so the setter's merge cannot put the symbol back.
        /// </summary>
        protected internal void StockRemove(string symbol)
        {
            if (this.CachedPrices.ContainsKey(symbol))
            {
                List<string> removedNames = this.ExtToList(this.StockSymbols);

                if (this.StockNames.ContainsKey(symbol))
                {
                    this.StockNames.Remove(symbol);
                }

                List<string> removed = this.ExtToList(this.StockSymbols);
                if (removed.Contains(symbol))
                {
                    removed.Remove(symbol);
                }

                _StockSymbols = this.ExtToArray(removed);

                // Positions are cleared first because StockGenerate's removal pass drops every
                // cached history. After that, every remaining symbol gets a new position and
                // history, with Index numbered again from 0.
                this.CachedPositions.Clear();
                this.StockPositions.Clear();
                this.StockGenerate(this.ExtToArray(removedNames), this.ExtToArray(removed));
            }
        }

        string GetStockName(string stockSymbol)
        {
            // A null, empty or unknown symbol gives an empty name, which GenerateStockPrices
            // treats as "use the lookup's company".
            if (string.IsNullOrEmpty(stockSymbol))
            {
                return "";
            }
            if (StockNames.ContainsKey(stockSymbol))
            {
                return StockNames[stockSymbol];
            }
            return "";
        }

        protected virtual StockPriceHistory OnGeneratingPrices(string stockSymbol)
        {
            // Copies the adapter settings into the generator on every call, so each generation
            // uses the current values.
            this.DataGenerator.DateRange = this.StockPricesTimeRange;
            this.DataGenerator.DateInterval = this.StockPricesTimeInterval;
            this.DataGenerator.SkipAfterHours = !this.StockPricesTradeAfterHours;

            string company = this.GetStockName(stockSymbol);

            StockPriceHistory item;

            // With a PopulateStockPrices subscriber the generator is bypassed. With several
            // subscribers, the multicast call returns the last one's result.
            if (this.PopulateStockPrices == null)
            {
                this.Log("OnGeneratingPrices " + stockSymbol);
                item = this.DataGenerator.GenerateStockPrices(stockSymbol, company);
            }
            else
            {
                this.Log("OnPopulatePrices " + stockSymbol);
                item = this.PopulateStockPrices(stockSymbol);
            }
            return item;
            
        }

        /// <summary>
        /// Follows the same pattern as OnGeneratingPrices, using PopulateStockPosition. A null
        /// result is dropped later by OnAddingPosition.
        /// </summary>
        protected virtual StockPosition OnGeneratingPosition(string stockSymbol)
        {
            this.DataGenerator.DateRange = this.StockPricesTimeRange;
            this.DataGenerator.DateInterval = this.StockPricesTimeInterval;
            this.DataGenerator.SkipAfterHours = !this.StockPricesTradeAfterHours;

            string company = this.GetStockName(stockSymbol);

            StockPosition item;
            if (this.PopulateStockPosition == null)
            {
                this.Log("OnGeneratingPosition " + stockSymbol);
                item = this.DataGenerator.GeneratePosition(stockSymbol, company);
            }
            else
            {
                this.Log("OnPopulatePosition " + stockSymbol);
                item = this.PopulateStockPosition(stockSymbol);
            }

            return item;
        }

        protected virtual void OnAddingPosition(string stockSymbol, StockPosition stockPosition)
        {
            if (string.IsNullOrEmpty(stockSymbol))
            {
                return;
            }

            if (stockPosition == null)
            {
                return;
            }

            // Index is the count before adding, so it equals the slot in CachedPositions: with two
            // positions cached, the next one gets Index 2.
            stockPosition.Index = this.CachedPositions.Count;
            this.CachedPositions.Add(stockPosition);
            this.StockPositions.Add(stockPosition);
        }

        protected virtual void OnAddingPrices(string stockSymbol, StockPriceHistory stockPrices)
        {
            if (string.IsNullOrEmpty(stockSymbol))
            {
                return;
            }

            if (stockPrices == null)
            {
                return;
            }
            
            this.Log("OnAddingPrices " + stockSymbol);
            
            // A symbol that is already cached keeps its first history, and the new one is not
            // added to StockPrices.
            if (!this.CachedPrices.ContainsKey(stockSymbol))
            {
                this.CachedPrices.Add(stockSymbol, stockPrices);
            }
            else
            {
                return;
            }

            this.StockPrices.Add(stockPrices);
        }

        protected virtual void OnRemovingPrices(string stockSymbol, int stockIndex)
        {
            if (string.IsNullOrEmpty(stockSymbol))
            {
                return;
            }
            
            this.Log("OnRemovingPrices " + stockSymbol);

            if (this.CachedPrices.ContainsKey(stockSymbol))
            {
                this.CachedPrices.Remove(stockSymbol);
            }
            else
            {
                return;
            }

            // Rebuilds StockPrices from the dictionary instead of removing a single item, so its
            // order follows the dictionary's enumeration order.
            this.StockPrices.Clear();
            foreach (var h in this.CachedPrices)
            {
                this.StockPrices.Add(h.Value);
            }
        }
        protected virtual void OnRemovingPosition(int stockIndex)
        {
            this.Log("OnRemovingPosition " + stockIndex);
            // An index at or beyond Count is ignored. A negative index passes this test, and
            // List.RemoveAt then throws ArgumentOutOfRangeException.
            if (this.CachedPositions.Count > stockIndex)
            {
                this.CachedPositions.RemoveAt(stockIndex);
            }
            else
            {
                return;
            }

            // Renumbers so that Index again matches each slot: removing slot 1 of three leaves
            // Indexes 0 and 1.
            for (int i = 0; i < this.CachedPositions.Count; i++)
            {
                this.CachedPositions[i].Index = i;
            }

            // Assigns a new collection, so the setter raises PropertyChanged for StockPositions
            // instead of a change on the old instance.
            this.StockPositions = this.ExtToCollection(this.CachedPositions);
        }

        protected virtual void OnStockClearing()
        {
            this.Log("OnStockClearing ");

            this.StockUpdate(this.StockSymbols, new string[0], true);
        }
        
        protected void StockUpdate(string[] oldStocks, string[] newStocks, bool forceUpdate = false)
        {
            // Returns early when ExtEquals finds the same element references. Otherwise the old
            // symbols come first, followed by new ones not already present: old [A, B] and new [B,
            // C] give [A, B, C], and only C gets new data.
            if (this.ExtEquals(oldStocks, newStocks))
            {
                return;
            }

            var array = this.ExtToList(oldStocks);
            foreach (string stockSymbol in newStocks)
            {
                if (!array.Contains(stockSymbol))
                {
                    array.Add(stockSymbol);
                }
            }

            this._StockSymbols = this.ExtToArray(array);
            this.OnPropertyUpdated(StockSymbolsPropertyName, null, this._StockSymbols);
            this.OnStockSymbolsChanged(oldStocks, this._StockSymbols);
        }
       
        protected void StockGenerate(string[] oldStocks, string[] newStocks)
        {  
            // Returns when both arguments are the same array reference. A null or empty array
            // skips its own pass.
            if (oldStocks == newStocks)
            {
                return;
            }

            this.Log("StockGenerate ");
            
            if (oldStocks != null && oldStocks.Length > 0)
            {
               // Walks the old symbols last to first and removes each cached history.
               for (int i = oldStocks.Length - 1; i >= 0; i--)
               {
                 string stockSymbol = oldStocks[i];
                 if (this.CachedPrices.ContainsKey(stockSymbol))
                 {
                    this.OnRemovingPrices(stockSymbol, i);
                 }
               }
            }
            
            if (newStocks != null && newStocks.Length > 0)
            {
                for (int j = 0; j < newStocks.Length; j++)
                {
                    string stockSymbol = newStocks[j];

                    if (!this.CachedPrices.ContainsKey(stockSymbol))
                    {
                        // The position is generated before the prices, so it reads the lookup
                        // entry before GenerateStockPrices changes that shared entry.
                        StockPosition stockPosition = this.OnGeneratingPosition(stockSymbol);
                        StockPriceHistory stockPrices = this.OnGeneratingPrices(stockSymbol);

                        // Prices are added before the position. A null history is ignored, so that
                        // symbol gets a position but stays uncached and is generated again, with
                        // another position, on the next call.
                        this.OnAddingPrices(stockSymbol, stockPrices);
                        this.OnAddingPosition(stockSymbol, stockPosition);
                    }
                }
            }
        }

        protected void StockRegenerate()
        {
            this.DataGenerator.DateRange = StockPricesTimeRange;
            this.DataGenerator.DateInterval = StockPricesTimeInterval;
            this.DataGenerator.SkipAfterHours = !StockPricesTradeAfterHours;

            // Both branches clear the caches and collections, so an empty symbol list leaves
            // everything empty.
            if (this.StockSymbols == null || this.StockSymbols.Length == 0)
            {
                this.CachedPrices.Clear();
                this.CachedPositions.Clear();
                this.StockPrices.Clear();
                this.StockPositions.Clear();
                return;
            }
            else
            {
                this.CachedPrices.Clear();
                this.CachedPositions.Clear();
                this.StockPrices.Clear();
                this.StockPositions.Clear();
            }

            // Every symbol, cached or not, is regenerated in symbol order with new random data.
            for (int j = 0; j < this.StockSymbols.Length; j++)
            {
                string stockSymbol = this.StockSymbols[j];

                StockPosition stockPosition = this.OnGeneratingPosition(stockSymbol);
                StockPriceHistory stockPrices = this.OnGeneratingPrices(stockSymbol);

                this.OnAddingPrices(stockSymbol, stockPrices);
                this.OnAddingPosition(stockSymbol, stockPosition);
            }
        }

        protected internal bool ExtContains(string[] array, string str)
        {
            // A null or empty array contains nothing. Elements are compared with string equality,
            // so a null str matches a null element.
            if (array == null)
            {
                return false;
            }

            if (array.Length <= 0)
            {
                return false;
            }
            foreach (string s in array)
            {
                if (str == s)
                {
                    return true;
                }
            }
            return false;
        }

        protected internal T[] ExtToArray<T>(ICollection<T> list)
        {
            // Copies in the collection's enumeration order. Null or empty input gives a new empty
            // array, never null.
            if (list == null)
            {
                return new T[0];
            }
            if (list.Count <= 0)
            {
                return new T[0];
            }
            T[] array = new T[list.Count];
            int i = 0;
            foreach (T item in list)
            {
                array[i] = item;
                i++;
            }
            return array;
        }
        protected internal List<T> ExtToList<T>(T[] array)
        {
            // Always returns a new list, so callers can change it without touching the source
            // array.
            if (array == null)
            {
                return new List<T>();
            }
            if (array.Length <= 0)
            {
                return new List<T>();
            }
            List<T> list = new List<T>();
            for (int i = 0; i < array.Length; i++)
            {
                list.Add(array[i]);
            }
            return list;
        }

        protected internal ObservableCollection<T> ExtToCollection<T>(List<T> list)
        {
            // Returns a new ObservableCollection in list order. A null or empty list gives an
            // empty one.
            if (list == null)
            {
                return new ObservableCollection<T>();
            }
            if (list.Count <= 0)
            {
                return new ObservableCollection<T>();
            }
            ObservableCollection<T> result = new ObservableCollection<T>();
            for (int i = 0; i < list.Count; i++)
            {
                result.Add(list[i]);
            }
            return result;
        }

        protected internal bool ExtEquals(object[] array1, object[] array2)
        {
            // A null argument on either side counts as unequal. Because the parameters are object
            // arrays, string arrays pass in through array covariance and elements are compared by
            // reference with !=.
            if (array1 == null)
            {
                return false;
            }
            if (array2 == null)
            {
                return false;
            }
            if (array1.Length != array2.Length)
            {
                return false; 
            }
            for (int i = 0; i < array1.Length; i++)
            {
                if (array1[i] != array2[i])
                {
                    return false;
                }
            }
            return true;
        }

    }
}
