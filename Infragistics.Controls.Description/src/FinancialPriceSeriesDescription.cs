using System;
using System.Runtime.CompilerServices;
using System.Windows;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Describes a description of a client widget.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class FinancialPriceSeriesDescription : FinancialSeriesDescription
    {
        #region Private Members

        /// <summary>
        /// Each field backs one property whose setter stores the value and then calls MarkDirty
        /// with the property name, so changes are recorded per property.
        /// </summary>
        private string _trendLineType;
        private string _trendLineBrush;
        private string _actualTrendLineBrush;
        private double _trendLineThickness;
        private int _trendLinePeriod;
        private string _displayType;
        private string _negativeOutline;
        
        #endregion //Private Members


        #region Base Class Overrides

            #region Type

        /// <summary>
        /// Returns the type of object described by this instance.
        /// </summary>
        public override string Type
        {
            // This name must match the key used by
            // FinancialPriceSeriesDescriptionMetadata.Register for the factory and metadata, or a
            // description read back by type name will not find them.
            get { return "FinancialPriceSeries"; }
        }

            #endregion //Type
        #endregion //Base Class Overrides
        
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public FinancialPriceSeriesDescription()
        {
        }

        #endregion //Constructor

        #region FinancialPriceSeriesDescription Properties
    
            #region TrendLineType
    
        /// <summary>
        /// Gets/sets the type of trend line the series will render on overlapping segments.
        /// </summary>
        [ClientName("trendLineType")]
        public string TrendLineType
        {
            get 
            {
                return _trendLineType;
            }
            set
            {
                // The value is stored as given, with no check against the exported TrendLineType
                // names; an empty or unknown string is kept and marked dirty like any other.
                _trendLineType = value;
				MarkDirty("TrendLineType");
            }
        }

            #endregion //TrendLineType

            #region TrendLineBrush
    
        /// <summary>
        /// Gets/sets the optional brush used to style the trend line of a series. If not set, the series falls back to its <see cref="CategorySeries.Stroke"/> setting.
        /// </summary>
        [ClientName("trendLineBrush")]
        public string TrendLineBrush
        {
            get 
            {
                return _trendLineBrush;
            }
            set
            {
                // Brushes are kept as strings, and the metadata tags this property as "Brush" so
                // the string is read as a brush value.
                _trendLineBrush = value;
                MarkDirty("TrendLineBrush");
            }
        }

            #endregion //TrendLineBrush

    
            #region ActualTrendLineBrush
    
        /// <summary>
        /// Gets/sets the optional brush used to determine how the trend line appears.
        /// </summary>
        [ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        {
            get 
            {
                return _actualTrendLineBrush;
            }
            set
            {
                // This setter records a change even though the name suggests a computed value;
                // whatever string is set here is stored and marked dirty.
                _actualTrendLineBrush = value;
                MarkDirty("ActualTrendLineBrush");
            }
        }

            #endregion //ActualTrendLineBrush

            #region TrendLineThickness
    
        /// <summary>
        /// Gets/sets the thickness of the trend line of a series. If not set, the series falls back to its <see cref="CategorySeries.StrokeThickness"/> setting.
        /// </summary>
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        {
            get 
            {
                return _trendLineThickness;
            }
            set
            {
                // Zero and negative thicknesses are stored unchanged; no range is enforced here.
                _trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }

            #endregion //TrendLineThickness

            #region TrendLinePeriod
    
        /// <summary>
        /// Gets/sets the period for calculating the trend line. This defaults to the total number items in the series.
        /// </summary>
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        {
            get 
            {
                return _trendLinePeriod;
            }
            set
            {
                // The field starts at zero until set, and zero or negative periods are stored
                // unchanged because no check is made here.
                _trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }

            #endregion //TrendLinePeriod

            #region DisplayType

        /// <summary>
        /// display type  
        /// </summary>
        [ClientName("displayType")]
        public string DisplayType
        {
            get { return _displayType; }
            set
            {
                // The metadata ties this string to the PriceDisplayType exported type, so a value
                // should be one of that type's names.
                _displayType = value;
                MarkDirty("DisplayType");
            }
        }

            #endregion //DisplayType

            #region NegativeOutline
    
        /// <summary>
        /// Gets/sets the optional brush used to style the top of a box.
        /// </summary>
        [ClientName("negativeOutline")]
        public string NegativeOutline
        {
            get 
            {
                return _negativeOutline;
            }
            set
            {
                // The string passed to MarkDirty must equal the property name used as the metadata
                // key, or the change is recorded under a name the metadata does not describe.
                _negativeOutline = value;
                MarkDirty("NegativeOutline");
            }
        }
            #endregion //NegativeOutline
		#endregion //FinancialPriceSeriesDescription Properties
    }
}
