/*
 * Exposes localized strings, plus a binding converter that formats values as text. SRProvider is a
 * DependencyObject whose read-only properties each forward a fixed resource key to SR.GetString,
 * so XAML can bind to them by property path. Its GetString method takes any key for strings that
 * have no property. StringFormatConverter turns a bound value into a string, treating the
 * converter parameter either as a whole composite format or as a bare format specifier.
 */
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System;
using System.Windows.Data;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Infragistics
{
	/// <summary>
	/// Each property reads SR.GetString on every get and caches nothing, so it always reflects the
	/// current resource lookup.
	/// </summary>
	public class SRProvider : DependencyObject
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="SRProvider"/> class.
		/// </summary>
		public SRProvider()
		{
			ToString();
		}

		// OPD

		public string OPD_DefaultInteraction
		{
			get
			{
				return SR.GetString("OPD_DefaultInteraction");
			}
		}

		public string OPD_ScaleToFit
		{
			get
			{
				return SR.GetString("OPD_ScaleToFit");
			}
		}

		public string OPD_ZoomTo100
		{
			get
			{
				return SR.GetString("OPD_ZoomTo100");
			}
		}


		public string OPD_ScaleToFit_SeriesViewer
		{
			get
			{
				return SR.GetString("OPD_ScaleToFit_SeriesViewer");
			}
		}

		public string PieChart_Others
		{
			get
			{
				return SR.GetString("PieChart_Others");
			}
		}

		public string FinancialSeries_Open
		{
			get
			{
				return SR.GetString("FinancialSeries_Open");
			}
		}

		public string FinancialSeries_Close
		{
			get
			{
				return SR.GetString("FinancialSeries_Close");
			}
		}

		public string FinancialSeries_Low
		{
			get
			{
				return SR.GetString("FinancialSeries_Low");
			}
		}

		public string FinancialSeries_High
		{
			get
			{
				return SR.GetString("FinancialSeries_High");
			}
		}

		public string FinancialSeries_Volume
		{
			get
			{
				return SR.GetString("FinancialSeries_Volume");
			}
		}

		public string BubbleSeries_Radius
		{
			get
			{
				return SR.GetString("BubbleSeries_Radius");
			}
		}


		public string DataProviderNotInitialized
		{
			get
			{
				return SR.GetString("DataProviderNotInitialized");
			}
		}

		public string Object_Sealed
		{
			get
			{
				return SR.GetString("Object_Sealed");
			}
		}

		public string RangeModificationsNotSupported
		{
			get
			{
				return SR.GetString("RangeModificationsNotSupported");
			}
		}


		public string Default_Series_Title
		{
			get
			{
				return SR.GetString("Default_Series_Title");
			}
		}

		public string DataChart_InteractivityNotLoaded
		{
			get
			{
				return SR.GetString("DataChart_InteractivityNotLoaded");
			}
		}

		public string DataChart_TrendLinesNotLoaded
		{
			get
			{
				return SR.GetString("DataChart_TrendLinesNotLoaded");
			}
		}

		public string DataChart_NumberAbbreviatorNotLoaded
		{
			get
			{
				return SR.GetString("DataChart_NumberAbbreviatorNotLoaded");
			}
		}

		public string DataChart_VisualDataNotLoaded
		{
			get
			{
				return SR.GetString("DataChart_VisualDataNotLoaded");
			}
		}

		/// <summary>
		/// The resource key is upper-case, unlike the property name, so renaming one does not imply
		/// renaming the other.
		/// </summary>
		public string Trial_Version
		{
			get
			{
				return SR.GetString("TRIAL_VERSION");
			}
		}

		public string ScatterSeries_Value
		{
			get
			{
				return SR.GetString("ScatterSeries_Value");
			}
		}

        /// <summary>
        /// Use this for resource keys that have no dedicated property; the key is passed to
        /// SR.GetString unchanged.
        /// </summary>
        public string GetString(string resourceName)
        {
            return SR.GetString(resourceName);
        }

		public string FinancialChart_RangeSelector_OneMonth
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_OneMonth");
			}
		}

		public string FinancialChart_RangeSelector_ThreeMonths
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_ThreeMonths");
			}
		}

		public string FinancialChart_RangeSelector_SixMonths
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_SixMonths");
			}
		}

		public string FinancialChart_RangeSelector_YearToDate
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_YearToDate");
			}
		}

		public string FinancialChart_RangeSelector_OneYear
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_OneYear");
			}
		}

		public string FinancialChart_RangeSelector_All
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_All");
			}
		}

		public string FinancialChart_RangeSelector_From
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_From");
			}
		}

		public string FinancialChart_RangeSelector_To
		{
			get
			{
				return SR.GetString("FinancialChart_RangeSelector_To");
			}
		}

		public string FinancialChart_IndicatorMenu_Header
		{
			get
			{
				return SR.GetString("FinancialChart_IndicatorMenu_Header");
			}
		}

		public string FinancialChart_IndicatorMenu_OverlaysCategoryHeader
		{
			get
			{
				return SR.GetString("FinancialChart_IndicatorMenu_OverlaysCategoryHeader");
			}
		}

		public string FinancialChart_IndicatorMenu_TrendlinesCategoryHeader
		{
			get
			{
				return SR.GetString("FinancialChart_IndicatorMenu_TrendlinesCategoryHeader");
			}
		}

		public string FinancialChart_IndicatorMenu_VolumeCategoryHeader
		{
			get
			{
				return SR.GetString("FinancialChart_IndicatorMenu_VolumeCategoryHeader");
			}
		}

		public string FinancialChart_IndicatorMenu_IndicatorsCategoryHeader
		{
			get
			{
				return SR.GetString("FinancialChart_IndicatorMenu_IndicatorsCategoryHeader");
			}
		}
	}


	/// <summary>
	/// Converts values into formatted strings according to the format string specified at runtime.
	/// </summary>
	public class StringFormatConverter : IValueConverter
	{
		#region IValueConverter Members

		public object Convert( object value, Type targetType, object parameter, CultureInfo culture )
		{
			// A null value yields an empty string and never reaches string.Format.
			if ( value == null )
			{
				return string.Empty;
			}

			string parameterAsString = parameter as string;
			string formatString;
			// A null or non-string parameter falls back to "{0}", which gives the value's plain
			// ToString text.
			if ( parameterAsString == null )
			{
				formatString = "{0}";
			}
			else
			{
				// A parameter containing braces with at least one character inside is taken as a
				// complete composite format. Example: "Total: {0:N2}" is used as is.
				if ( Regex.IsMatch( parameterAsString, @"\{.+\}" ) )
				{
					formatString = parameterAsString;
				}
				else
				{
					// Any other parameter is a bare format specifier wrapped into a placeholder.
					// Example: "N2" becomes "{0:N2}", so 1234.5 formats as "1,234.50" under en-US.
					formatString = "{0:" + parameterAsString + "}";
				}
			}

			// Formats with the current thread culture; the culture argument supplied by the
			// binding is not used.
			return string.Format( CultureInfo.CurrentCulture, formatString, value );
		}

		/// <summary>
		/// Returns the incoming value unchanged, so a two-way binding writes the displayed string
		/// back as is, without parsing.
		/// </summary>
		public object ConvertBack( object value, Type targetType, object parameter, CultureInfo culture )
		{
			return value;
		}
		#endregion
	}
}
