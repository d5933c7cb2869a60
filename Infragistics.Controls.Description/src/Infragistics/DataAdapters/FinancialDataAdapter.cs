/*
 * Keeps a set of stock symbols in step with observable collections of price histories and
 * positions, and also holds fixed stock details and the time settings used to generate prices. The
 * property setters for collections and settings store the new value and go through
 * OnPropertyUpdated only when it differs by !=. OnPropertyUpdated runs OnPropertyUpdatedOverride
 * first and then raises PropertyChanged, so listeners see data that has already been rebuilt. A
 * symbol change flows from the StockSymbols setter into StockUpdate, back through
 * OnPropertyUpdated and into StockGenerate. A change to the range, interval or after-hours flag
 * rebuilds all data through StockRegenerate.
 */
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.ComponentModel;
using Infragistics.Controls; 
using System.Runtime.CompilerServices;

namespace Infragistics.DataAdapters
{
 	[DontObfuscate]
	[TSIgnore]
	public partial class FinancialDataAdapter : INotifyPropertyChanged
	{
		[TypeConverter(typeof(global::Infragistics.Controls.StringArrayConverter))]
		public string[] StockSymbols
        {
			get
			{ 
				return _StockSymbols;
			}
			set
			{
				// Does not replace the array: StockUpdate appends each incoming symbol that is not
				// yet present, so assigning a shorter array keeps the current symbols. Removal
				// goes through StockRemove.
				StockUpdate(_StockSymbols, value);
			}
		}

		internal const string StockSymbolsPropertyName = "StockSymbols";
        string[] _StockSymbols = new string[] { };

		[DontObfuscate]
		[JAVASuppressWidgetMember()]
		[TSSuppressWidgetMember()]
		public ObservableCollection<StockPriceHistory> StockPrices
        {
			get
			{ 
				return _StockPrices;
			}
			set
			{
				ObservableCollection<StockPriceHistory> oldValue = _StockPrices;
				_StockPrices = value;
            
				// Compares references, so assigning the same instance raises nothing, while a new
				// instance with equal contents still notifies.
				if (oldValue != _StockPrices)
				{
					this.OnPropertyUpdated(StockPricesPropertyName, oldValue, _StockPrices);
				}
			}
		}

		internal const string StockPricesPropertyName = "StockPrices";
        ObservableCollection<StockPriceHistory> _StockPrices = new ObservableCollection<StockPriceHistory>();

        /// <summary>
        /// Returns the same array instance on every call. It has one entry per StockPricePoint
        /// property, each written after a "*." prefix.
        /// </summary>
        public string[] StockPricesMemberPaths
        {
			get
			{ 
				return _StockPricesMemberPaths;
			}
		}
        string[] _StockPricesMemberPaths = new string[]
            {
                "*.Open",
                "*.High",
                "*.Low",
                "*.Close",
                "*.Volume",
                "*.Date",
            };

		[DontObfuscate]
		[JAVASuppressWidgetMember()]
		[TSSuppressWidgetMember()]
		public ObservableCollection<StockPosition> StockPositions
        {
			get
			{ 
				return _StockPositions;
			}
			set
			{
				ObservableCollection<StockPosition> oldValue = _StockPositions;
				_StockPositions = value;
            
				if (oldValue != _StockPositions)
				{
					this.OnPropertyUpdated(StockPositionsPropertyName, oldValue, _StockPositions);
				}
			}
		}

		internal const string StockPositionsPropertyName = "StockPositions";
        ObservableCollection<StockPosition> _StockPositions = new ObservableCollection<StockPosition>();

		[DontObfuscate]
		[JAVASuppressWidgetMember()]
		[TSSuppressWidgetMember()]
		public StockDetails[] StockDetails
        {
			get
			{ 
				return _StockDetails;
			}
			set
			{
				StockDetails[] oldValue = _StockDetails;
				_StockDetails = value;
            
				if (oldValue != _StockDetails)
				{
					this.OnPropertyUpdated(StockDetailsPropertyName, oldValue, _StockDetails);
				}
			}
		}

		internal const string StockDetailsPropertyName = "StockDetails";
        /// <summary>
        /// Filled by the constructor from StockDataGenerator.GenerateDetails, with one entry for
        /// each symbol the shared lookup held at that moment.
        /// </summary>
        StockDetails[] _StockDetails;

		internal int StockPricesTimeRange
        {
			get
			{ 
				return _StockPricesTimeRange;
			}
			set
			{
				int oldValue = _StockPricesTimeRange;
				_StockPricesTimeRange = value;
            
				if (oldValue != _StockPricesTimeRange)
				{
					this.OnPropertyUpdated(StockPricesTimeRangePropertyName, oldValue, _StockPricesTimeRange);
				}
			}
		}

		internal const string StockPricesTimeRangePropertyName = "StockPricesTimeRange";
        /// <summary>
        /// Months of history per symbol. It is copied into StockDataGenerator.DateRange before each
        /// generation.
        /// </summary>
        int _StockPricesTimeRange = 6;

		internal int StockPricesTimeInterval
        {
			get
			{ 
				return _StockPricesTimeInterval;
			}
			set
			{
				int oldValue = _StockPricesTimeInterval;
				_StockPricesTimeInterval = value;
            
				if (oldValue != _StockPricesTimeInterval)
				{
					this.OnPropertyUpdated(StockPricesTimeIntervalPropertyName, oldValue, _StockPricesTimeInterval);
				}
			}
		}

		internal const string StockPricesTimeIntervalPropertyName = "StockPricesTimeInterval";
        /// <summary>
        /// Minutes between price points, copied into DateInterval. The default of 10 over six
        /// months gives roughly 26,000 points per symbol when after-hours points are kept.
        /// </summary>
        int _StockPricesTimeInterval = 10;

		internal bool StockPricesTradeAfterHours
        {
			get
			{ 
				return _StockPricesTradeAfterHours;
			}
			set
			{
				bool oldValue = _StockPricesTradeAfterHours;
				_StockPricesTradeAfterHours = value;
            
				if (oldValue != _StockPricesTradeAfterHours)
				{
					this.OnPropertyUpdated(StockPricesTradeAfterHoursPropertyName, oldValue, _StockPricesTradeAfterHours);
				}
			}
		}

		internal const string StockPricesTradeAfterHoursPropertyName = "StockPricesTradeAfterHours";
        /// <summary>
        /// Copied inverted into SkipAfterHours, so the default of true keeps weekend and overnight
        /// points.
        /// </summary>
        bool _StockPricesTradeAfterHours = true;
		/// <summary>
        /// Occurs when a property is changed.
		/// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes any actions associated with changing the value of a property.
        /// </summary>
        protected void OnPropertyUpdated(string propertyName, object oldValue, object newValue)
		{
			// Runs the override before raising PropertyChanged, so regenerated collections are
			// already in place when handlers read them.
			this.OnPropertyUpdatedOverride(propertyName, oldValue, newValue);
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
		}

        protected virtual void OnPropertyUpdatedOverride(string propertyName, object oldValue, object newValue)
        {
            switch(propertyName)
            {
                case StockPricesTimeRangePropertyName:
                case StockPricesTimeIntervalPropertyName:
                case StockPricesTradeAfterHoursPropertyName:
                    // Each of these settings rebuilds the cached prices and positions for every
                    // current symbol, using fresh random data.
                    this.StockRegenerate();
                    break;

                case StockSymbolsPropertyName:
                    // StockUpdate calls this with oldValue null, so StockGenerate removes nothing
                    // and only builds data for symbols that have no cached prices yet.
                    this.StockGenerate((string[])oldValue, (string[])newValue);
                    break;
            }
        }

		public event PopulateStockPositionEventHandler PopulateStockPosition;

		public event PopulateStockPricesEventHandler PopulateStockPrices;

		public event StockChangedEventHandler StockSymbolsChanged;

		internal protected void OnStockSymbolsChanged(string[] oldStocks, string[] newStocks)
		{
			// Nulls become empty arrays, so the log line and the event arguments never hold null.
			if (oldStocks == null)
			{
				oldStocks = new string[] { };
			}
            if (newStocks == null)
			{
				newStocks = new string[] { };
			}
			Log("OnStockChanged " + oldStocks.Length + " -> " + newStocks.Length);
            if (this.StockSymbolsChanged != null)
			{
				// The constructor takes the removed array first, so the previous symbols arrive as
				// RemovedSymbols and the merged list as AddedSymbols.
				this.StockSymbolsChanged(this, new StockChangedEventArgs(oldStocks, newStocks));
			}
		}

	}
}
