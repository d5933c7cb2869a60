/*
 * Helpers that translate a spreadsheet chart's Excel model (axes, series, fills, fonts, trend
 * lines) into the chart control's description objects, CSS color strings and pixel sizes. The axis
 * builders (GetDVCategoryAxisInfo, GetDVValueAxisInfo and the polar variants) create a
 * description, pass it through SetCommonAxisProperties for the shared styling, and return it
 * wrapped in an AxisInfo with flags for the axis role. Whether an axis is horizontal is decided by
 * IsExcelAxisXAxis from the resolved position held in the shared SpreadsheetChartAdapterState, and
 * the same state supplies the renderer and container used to hook label-formatting callbacks.
 * Color conversion runs from fills down to GetCssColorStringFromARGB, and an empty string means
 * "no color", which callers test to keep the control's defaults.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Description;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Excel.Charts;
using Excel = Infragistics.Documents.Excel;
using Axis = Infragistics.Documents.Excel.Charts.Axis;
using Series = Infragistics.Documents.Excel.Charts.Series;
using Infragistics.Controls.Grids.Core;
using Infragistics.Controls.Grids.Primitives;
using System.Text;
using Infragistics.Documents.Excel.CalcEngine;

namespace Infragistics.Controls.Grids
{
	internal static class SpreadsheetChartAdapterHelpers
	{

		#region ArrayToString
		/// <summary>
		/// Joins each item's text, or "&lt;null&gt;" for a null item, with ", " appended after
		/// every item, so ["a", null] gives "a, &lt;null&gt;, " and an empty array gives an empty
		/// string.
		/// </summary>
		internal static string ArrayToString(object[] array)
		{
			StringBuilder sb = new StringBuilder();
			foreach (object item in array)
			{
				string itemString = item == null ? "<null>" : item.ToString();
				sb.Append(itemString + ", ");
			}
			return sb.ToString();
		} 
		#endregion // ArrayToString

		#region ConvertPointsToPixels
		/// <summary>
		/// A point is 20 twips, so the value is first turned into twips and then into pixels; 12
		/// points gives 240 twips and 16 pixels.
		/// </summary>
		internal static double ConvertPointsToPixels(double points, Workbook workbook, bool isVertical)
		{
			// Points convert to twips
			double twips = Workbook.ConvertPointsToTwips(points);

			return ConvertTwipsToPixels(twips, workbook, isVertical);
		} 
		#endregion // ConvertPointsToPixels

		#region ConvertTwipsToPixels
		internal static double ConvertTwipsToPixels(double twips, Workbook workbook, bool isVertical)
		{
			// Uses a fixed 15 twips per pixel, so the result depends only on the twips value: 300
			// twips gives 20 pixels, and a 220-twip (11 point) font height gives about 14.67
			// pixels.
			return twips / 15;
		} 
		#endregion // ConvertTwipsToPixels

		#region DVTrendLineTypeFromExcelTrendLineType
		internal static TrendLineType DVTrendLineTypeFromExcelTrendLineType(TrendlineType excelTrendLineType, Excel.Charts.TrendlinePolynomialOrder excelTrendlinePolynomialOrder)
		{
			// Maps each Excel trend line kind to the chart's fit type; a moving average becomes a
			// simple average, and any unlisted kind falls back to a linear fit.
			switch (excelTrendLineType)
			{
				case TrendlineType.Exponential:
					return TrendLineType.ExponentialFit;

				case TrendlineType.Linear:
					return TrendLineType.LinearFit;

				case TrendlineType.Logarithmic:
					return TrendLineType.LogarithmicFit;

				case TrendlineType.MovingAverage:
					return TrendLineType.SimpleAverage;
				
				// The chart's polynomial fits go no higher than fifth order, so limit it to that.
				case TrendlineType.Polynomial:
					switch (excelTrendlinePolynomialOrder)
					{
						case Excel.Charts.TrendlinePolynomialOrder.Sixth:
						case Excel.Charts.TrendlinePolynomialOrder.Fifth:
							return TrendLineType.QuinticFit;
						case Excel.Charts.TrendlinePolynomialOrder.Fourth:
							return TrendLineType.QuarticFit;
						case Excel.Charts.TrendlinePolynomialOrder.Third:
							return TrendLineType.CubicFit;
						case Excel.Charts.TrendlinePolynomialOrder.Second:
							return TrendLineType.QuadraticFit;
						// A polynomial order not listed above is treated as second order.
						default:
							return TrendLineType.QuadraticFit;
					}
				case TrendlineType.Power:
					return TrendLineType.PowerLawFit;
				default:
					return TrendLineType.LinearFit;
			}
		}
		#endregion // DVTrendLineTypeFromExcelTrendLineType

		#region GetCssColorStringFromARGB
		internal static string GetCssColorStringFromARGB(byte a, byte r, byte g, byte b)
		{
			// Scales the 0–255 alpha byte into the 0–1 range CSS expects, so 255 gives 1 and 0
			// gives 0 (fully transparent).
			float alpha = (float)a / (float)255;

			// The invariant culture keeps a '.' decimal separator in the alpha value even when the
			// current culture uses ',', which would otherwise split the rgba() arguments.
			return string.Format("rgba({0},{1},{2},{3})", r, g, b, alpha.ToString(CultureInfo.InvariantCulture));
		}
		#endregion // GetCssColorStringFromARGB

		#region GetCssColorStringFromChartFill
		/// <summary>
		/// Only solid and gradient fills produce a color; a null fill or any other fill type yields
		/// an empty string, which callers treat as "leave the default".
		/// </summary>
		internal static string GetCssColorStringFromChartFill(ChartFillBase chartFill, Workbook workbook)
		{
			if (null != chartFill)
			{
				if (chartFill is ChartSolidFill)
				{
					return GetCssColorStringFromSolidFill(chartFill as ChartSolidFill, workbook);
				}
				else if (chartFill is ChartGradientFill)
				{
					return GetCssColorStringFromGradientFill(chartFill as ChartGradientFill, workbook);
				}
			}

			return string.Empty;
		}
		#endregion // GetCssColorStringFromChartFill

		#region GetCssColorStringFromGradientFill
		internal static string GetCssColorStringFromGradientFill(ChartGradientFill gradientFill, Workbook workbook)
		{
			string cssLinearGradient = "linear-gradient(";

			// Convert from Excel angle to CSS angle
			int convertedCSSAngle = (int)gradientFill.Angle;
			convertedCSSAngle += 90;
			if (convertedCSSAngle >= 360)
			{
				convertedCSSAngle -= 360;
			}

			// Set the angle
			cssLinearGradient += convertedCSSAngle.ToString() + "deg, ";

			// Every gradient type listed is written as a CSS linear gradient; for a type not
			// listed, no stops are appended and only the angle is written.
			switch (gradientFill.GradientType)
			{
				case GradientType.Linear:
				case GradientType.Circular:
				case GradientType.Rectangular:
				case GradientType.Shape:
					{
						foreach (GradientStop gradientStop in gradientFill.GetStops())
						{
							cssLinearGradient += GetCssColorStringFromWorkbookColorInfo(gradientStop.Color, workbook);
							// Stop positions are fractions, so 0.5 is written as "50%"; each stop
							// is followed by ", ", the last one included, before the closing
							// parenthesis.
							cssLinearGradient += " " + ((int)(gradientStop.Position * 100)).ToString() + "%, ";

						}
					}
					break;			 
			}

			cssLinearGradient += ")";

			return cssLinearGradient;
		}
		#endregion // GetCssColorStringFromGradientFill

		#region GetCssColorStringFromSolidFill
		internal static string GetCssColorStringFromSolidFill(ChartSolidFill solidFill, Workbook workbook)
		{
			return GetCssColorStringFromWorkbookColorInfo(solidFill.Color, workbook);
		}
		#endregion // GetCssColorStringFromSolidFill

		#region GetCssColorStringFromWorkbookColorInfo
		internal static string GetCssColorStringFromWorkbookColorInfo(WorkbookColorInfo color, Workbook workbook)
		{
			// Either argument being null gives an empty string rather than a color, so callers
			// keep their own default.
			if (null == color || null == workbook)
				return string.Empty;

			// The color is resolved against the workbook, which supplies the palette or theme
			// values, before its channels are read; an alpha of 255 with red 255 gives
			// "rgba(255,0,0,1)".
			return SpreadsheetChartAdapterHelpers.GetCssColorStringFromARGB(color.GetResolvedColor(workbook).A,
				color.GetResolvedColor(workbook).R,
				color.GetResolvedColor(workbook).G,
				color.GetResolvedColor(workbook).B);
		}
		#endregion // GetCssColorStringFromWorkbookColorInfo

		#region GetDVAxisLabelsLocation
		/// <summary>
		/// Maps where the axis sits to where its labels go outside the plot; an automatic position
		/// is treated as the bottom.
		/// </summary>
		private static AxisLabelsLocation GetDVAxisLabelsLocation(AxisPosition excelAxisPosition)
		{
			switch (excelAxisPosition)
			{
				case AxisPosition.Automatic:
				case AxisPosition.Bottom:
					return AxisLabelsLocation.OutsideBottom;
				case AxisPosition.Left:
					return AxisLabelsLocation.OutsideLeft;
				case AxisPosition.Right:
					return AxisLabelsLocation.OutsideRight;
				case AxisPosition.Top:
					return AxisLabelsLocation.OutsideTop;
				default:
					return AxisLabelsLocation.OutsideBottom;
			}
		}
		#endregion // GetDVAxisLabelsLocation

		#region GetDVAxisTickLabelsLocation
		private static AxisLabelsLocation GetDVAxisTickLabelsLocation(Axis excelAxis)
		{
			// Treats the axis as horizontal when it is placed at the top or bottom, or when its
			// position is automatic and it is a category axis; this test uses the axis's own
			// position and not the resolved position that IsExcelAxisXAxis uses.
			bool isXAxis = false;
			switch (excelAxis.Position)
			{
				case AxisPosition.Automatic:
					if (excelAxis.Type == AxisType.Category)
						isXAxis = true;
					break;
				case AxisPosition.Bottom:
				case AxisPosition.Top:
					isXAxis = true;
					break;
			}

			// Low and High put labels outside on the near or far side for the axis's orientation,
			// NextToAxis puts them inside, and any other setting falls back to the side named by
			// the axis position, with automatic meaning left here.
			switch (excelAxis.TickLabelPosition)
			{
				case TickLabelPosition.Low:
					if (isXAxis)
						return AxisLabelsLocation.OutsideBottom;
					else
						return AxisLabelsLocation.OutsideLeft;
				case TickLabelPosition.High:
					if (isXAxis)
						return AxisLabelsLocation.OutsideTop;
					else
						return AxisLabelsLocation.OutsideRight;
				case TickLabelPosition.NextToAxis:
					if (isXAxis)
						return AxisLabelsLocation.InsideTop;
					else
						return AxisLabelsLocation.InsideLeft;
				default:
					{
						switch (excelAxis.Position)
						{
							case AxisPosition.Automatic:
							case AxisPosition.Left:
								return AxisLabelsLocation.OutsideLeft;
							case AxisPosition.Top:
								return AxisLabelsLocation.OutsideTop;
							case AxisPosition.Right:
								return AxisLabelsLocation.OutsideRight;
							case AxisPosition.Bottom:
								return AxisLabelsLocation.OutsideBottom;
							default:
								return AxisLabelsLocation.OutsideBottom;
						}
					}
			}
		}
		#endregion // GetDVAxisTickLabelsLocation

		#region GetDVCategoryAxisInfo
		internal static AxisInfo GetDVCategoryAxisInfo(Axis excelAxis, SpreadsheetChartAdapterState adapterState)
		{
			// The orientation chosen here decides both the description class and the name, and the
			// name is what keeps the format-label reference below distinct for each axis.
			bool isXAxis = IsExcelAxisXAxis(excelAxis, adapterState);

			CategoryAxisBaseDescription axisDescription = null;

			if (isXAxis)
				axisDescription = new CategoryXAxisDescription();
			else
				axisDescription = new CategoryYAxisDescription();

			#region name, axismodetype
			// Names combine orientation and axis group, giving one of four fixed names, so two
			// axes with the same orientation and group get the same name.
			if (isXAxis)
				axisDescription.Name = excelAxis.AxisGroup == AxisGroup.Primary ? "XAxisPrimary" : "XAxisSecondary";
			else
				axisDescription.Name = excelAxis.AxisGroup == AxisGroup.Primary ? "YAxisPrimary" : "YAxisSecondary";
			#endregion // name, axismodetype

			SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(axisDescription, excelAxis, adapterState);

			// Category labels are read from the "Row" member of the grouped series data source;
			// the value axis and the series are expected to use the same source name.
			axisDescription.Label = "Row";
			axisDescription.DataSourceRef = string.Format("groupedseriesdata{0}", "0");

			// The Excel tick label spacing becomes the label interval, so a spacing of 2 labels
			// every second category.
			if (isXAxis)
				((CategoryXAxisDescription)axisDescription).Interval = excelAxis.TickLabelSpacing;
			else
				((CategoryYAxisDescription)axisDescription).Interval = excelAxis.TickLabelSpacing;

			axisDescription.UseClusteringMode = true;

			// A label formatter is only hooked for a visible axis; a hidden axis gets an empty
			// reference so the chart uses no callback.
			if (excelAxis.Visible)
			{
				// Get the number format used by the tick labels.
				ValueFormatter valueFormatter = excelAxis.ResolveLabelFormat();

				string formatLabelReference = "formatlabelcategoryaxis_" + axisDescription.Name;
				// The callback receives the data item being labelled; its category text is taken
				// from either of the two item types, and any other item leaves it empty.
				adapterState.ChartElementPlatformHelper.HookAxisFormatLabelEvent(adapterState.Renderer, adapterState.ChartContainerElement, formatLabelReference, delegate(object o, object i)
				{
					string category = string.Empty;

					if (i is SpreadsheetChartAdapter.SeriesDataItem)
					{
						category = ((SpreadsheetChartAdapter.SeriesDataItem)i).Row;
					}
					else if (i is SpreadsheetChartAdapter.StackedSeriesDataItem)
					{
						category = ((SpreadsheetChartAdapter.StackedSeriesDataItem)i).CategoryName;
					}

					double tryDoubleCategory = 0;

					// If the category plotted is a string
					if (excelAxis.CategoryType == CategoryType.CategoryScale)
					{
						return category;
					}
					// Else if the category is a date
					else if (excelAxis.CategoryType == CategoryType.TimeScale)
					{
						// Date categories are stored as OLE Automation day serial numbers,
						// converted to a DateTime and shown as a short date for the worksheet;
						// text that does not parse falls through to the raw category.
						if (Double.TryParse(category, out tryDoubleCategory))
						{
							string displayValue = SpreadsheetUtilities.ToShortDateString(DateTime.FromOADate(tryDoubleCategory), adapterState.ChartData.Worksheet);
							return displayValue;
						}
					}
					// Else the category is a value
					else
					{
						if (valueFormatter != null)
						{
							// Attempt to parse the double
							if (Double.TryParse(category, out tryDoubleCategory))
							{
								// If a number format is available, use it to format the display value.
								string displayValue = string.Empty;
								// The formatted text is only used when formatting succeeds and
								// produces something; otherwise the raw category text is shown.
								if (valueFormatter.TryFormatValue(tryDoubleCategory, excelAxis.TickLabels.NumberFormat, out displayValue) &&
									! string.IsNullOrEmpty(displayValue))
								{
									return displayValue;
								}
							}
						}
					}

					return category;
				});
				axisDescription.FormatLabelRef = formatLabelReference;
			}
			else
			{
				axisDescription.FormatLabelRef = string.Empty;
			}

			// The flags mark this as a category axis and say which orientation and group it
			// belongs to; exactly one of IsXAxis and IsYAxis is true.
			return new AxisInfo()
			{
				ExcelAxis = excelAxis,
				AxisDescription = axisDescription,
				IsPrimaryAxis = excelAxis.AxisGroup == AxisGroup.Primary,
				IsSecondaryAxis = excelAxis.AxisGroup == AxisGroup.Secondary,
				IsXAxis = isXAxis,
				IsYAxis = !isXAxis,
				IsCategoryAxis = true,
				IsValueAxis = false,
				IsCategoryAngleAxis = false,
				IsNumericAngleAxis = false,
				IsNumericRadiusAxis = false								  
			};

		}
		#endregion // GetDVCategoryAxisInfo

		#region GetDVCategoryAngleAxisInfo
		/// <summary>
		/// Builds the angular category axis for polar charts; unlike the Cartesian category axis it
		/// has a fixed name, shows every category (interval 1) and hooks no label formatter.
		/// </summary>
		internal static AxisInfo GetDVCategoryAngleAxisInfo(Axis excelAxis, SpreadsheetChartAdapterState staticClassHelper)
		{
			CategoryAngleAxisDescription axisDescription = new CategoryAngleAxisDescription();

			// A fixed name means a chart can hold only one distinct axis of this kind under this
			// name.
			axisDescription.Name = "CategoryAngleAxis";

			SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(axisDescription, excelAxis, staticClassHelper);

			axisDescription.Label = "Row";
			axisDescription.DataSourceRef = string.Format("groupedseriesdata{0}", "0");

			((CategoryAngleAxisDescription)axisDescription).Interval = 1;

			((CategoryAngleAxisDescription)axisDescription).Gap = 0.35d;

			axisDescription.UseClusteringMode = true;

			return new AxisInfo()
			{
				ExcelAxis = excelAxis,
				AxisDescription = axisDescription,
				IsPrimaryAxis = excelAxis.AxisGroup == AxisGroup.Primary,
				IsSecondaryAxis = excelAxis.AxisGroup == AxisGroup.Secondary,
				IsXAxis = false,
				IsYAxis = false,
				IsCategoryAxis = true,
				IsValueAxis = false,
				IsCategoryAngleAxis = true,
				IsNumericAngleAxis = false,
				IsNumericRadiusAxis = false
			};

		}
		#endregion // GetDVCategoryAngleAxisInfo

		#region GetDVNumericRadiusAxisInfo
		/// <summary>
		/// Builds the radial value axis for polar charts, taking the logarithmic setting and any
		/// fixed bounds from the Excel axis.
		/// </summary>
		internal static AxisInfo GetDVNumericRadiusAxisInfo(Axis excelAxis, SpreadsheetChartAdapterState staticClassHelper)
		{
			NumericRadiusAxisDescription axisDescription = new NumericRadiusAxisDescription();

			axisDescription.Name = "NumericRadiusAxis";

			SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(axisDescription, excelAxis, staticClassHelper);

			axisDescription.Interval = 1;
			((NumericRadiusAxisDescription)axisDescription).IsLogarithmic = excelAxis.ScaleType == ScaleType.Logarithmic;

			// Only set min and max if they are not auto set.
			if (!excelAxis.MinimumScaleIsAuto)
				((NumericRadiusAxisDescription)axisDescription).MinimumValue = excelAxis.MinimumScale;
			if (!excelAxis.MaximumScaleIsAuto)
				((NumericRadiusAxisDescription)axisDescription).MaximumValue= excelAxis.MaximumScale;

			return new AxisInfo()
			{
				ExcelAxis = excelAxis,
				AxisDescription = axisDescription,
				IsPrimaryAxis = excelAxis.AxisGroup == AxisGroup.Primary,
				IsSecondaryAxis = excelAxis.AxisGroup == AxisGroup.Secondary,
				IsXAxis = false,
				IsYAxis = false,
				IsCategoryAxis = false,
				IsValueAxis = true,
				IsCategoryAngleAxis = false,
				IsNumericAngleAxis = false,
				IsNumericRadiusAxis = true
			};

		}
		#endregion // GetDVNumericRadiusAxisInfo

		#region GetDVValueAxisInfo

		internal static AxisInfo GetDVValueAxisInfo(Axis excelAxis, SpreadsheetChartAdapterState adapterState)
		{
			// As with category axes, orientation picks between the horizontal and vertical numeric
			// descriptions and their names.
			bool isXAxis = IsExcelAxisXAxis(excelAxis, adapterState);

			NumericAxisBaseDescription axisDescription = null;

			if (isXAxis)
				axisDescription = new NumericXAxisDescription();
			else
				axisDescription = new NumericYAxisDescription();

			#region name, axismodetype
			if (isXAxis)
				axisDescription.Name = excelAxis.AxisGroup == AxisGroup.Primary ? "XAxisPrimary" : "XAxisSecondary";
			else
				axisDescription.Name = excelAxis.AxisGroup == AxisGroup.Primary ? "YAxisPrimary" : "YAxisSecondary";
			#endregion // name, axismodetype

			SpreadsheetChartAdapterHelpers.SetCommonAxisProperties(axisDescription, excelAxis, adapterState);

			axisDescription.IsLogarithmic = excelAxis.ScaleType == ScaleType.Logarithmic;

			// Only set min and max if they are not auto set.
			if (!excelAxis.MinimumScaleIsAuto)
				axisDescription.MinimumValue = excelAxis.MinimumScale;
			if (!excelAxis.MaximumScaleIsAuto)
				axisDescription.MaximumValue = excelAxis.MaximumScale;

			// The callback formats numeric label values with the axis number format; non-numeric
			// values are shown with their own text and a null value as an empty string.
			if (excelAxis.Visible)
			{
				// Get the number format used by the tick labels.
				ValueFormatter valueFormatter = excelAxis.ResolveLabelFormat();

				string formatLabelReference = "formatlabelvalueaxis_" + axisDescription.Name;
				adapterState.ChartElementPlatformHelper.HookAxisFormatLabelEvent(adapterState.Renderer, adapterState.ChartContainerElement, formatLabelReference, delegate(object o, object i)
				{
					if (i != null && i is double)
					{
						double doubleValue = (double)i;

						if (valueFormatter != null)
						{
							string displayValue = string.Empty;
							// Unlike the category formatter, a successful format is returned even
							// when it produces an empty string.
							if (valueFormatter.TryFormatValue(doubleValue, excelAxis.TickLabels.NumberFormat, out displayValue))
							{
								return displayValue;
							}
						}
					}

					if (i != null)
						return i.ToString();
					else
						return string.Empty;
				});
				axisDescription.FormatLabelRef = formatLabelReference;
			}
			else
			{
				axisDescription.FormatLabelRef = string.Empty;
			}

			// Any base other than 10 turns the scale logarithmic with that base truncated to an
			// integer, and this runs after the scale type was applied, so it overrides a linear
			// scale type; a base of 2 gives IsLogarithmic true and LogarithmBase 2, while a base
			// of 10 leaves the scale type in charge.
			if (excelAxis.LogBase != 10)
			{
				axisDescription.IsLogarithmic = true;
				axisDescription.LogarithmBase = (int)excelAxis.LogBase;
			}

			return new AxisInfo()
			{
				ExcelAxis = excelAxis,
				AxisDescription = axisDescription,
				IsPrimaryAxis = excelAxis.AxisGroup == AxisGroup.Primary,
				IsSecondaryAxis = excelAxis.AxisGroup == AxisGroup.Secondary,
				IsXAxis = isXAxis,
				IsYAxis = !isXAxis,
				IsCategoryAxis = false,
				IsValueAxis = true,
				IsCategoryAngleAxis = false,
				IsNumericAngleAxis = false,
				IsNumericRadiusAxis = false
			};

		}
		#endregion // GetDVValueAxisInfo

		#region GetExcelAxisByAxisType
		/// <summary>
		/// Returns the first axis, in collection order, whose group and orientation match; if none
		/// match, the result is null and callers must check for it.
		/// </summary>
		internal static Axis GetExcelAxisByAxisType(AxisGroupType axisType, AxisCollection axes, SpreadsheetChartAdapterState adapterState)
		{
			foreach (Axis axis in axes)
			{
				if (IsExcelAxisOfType(axis, axisType, adapterState))
					return axis;
			}

			return null;
		}
		#endregion // GetExcelAxisByAxisType

		#region GetSeriesDataPointsExplosionValues
		/// <summary>
		/// Returns the indexes of the data points whose resolved explosion is above zero and writes
		/// the largest such explosion to the ref argument, which is reset to 0 first; explosions
		/// [0, 10, 25] give [1, 2] with a maximum of 25, and no exploded points give an empty array
		/// and 0.
		/// </summary>
		internal static int[] GetSeriesDataPointsExplosionValues(Series excelSeries, int seriesIndex, ref int maxExplosionValue)
		{
			maxExplosionValue = 0;

			List<int> explodedDataPoints = new List<int>();

			DataPointCollection dataPointsCollection = excelSeries.DataPointCollection;
			int count = dataPointsCollection.Count;
			for (int i = 0; i < count; ++i)
			{
				DataPoint dataPoint = dataPointsCollection[i];
				if (dataPoint.ExplosionResolved > 0)
				{
					explodedDataPoints.Add(i);

					maxExplosionValue = Math.Max(maxExplosionValue, dataPoint.ExplosionResolved);
				}
			}

			return explodedDataPoints.ToArray();
		}
		#endregion // GetSeriesDataPointsExplosionValues

		#region GetSeriesDataPointsFillColorArray
		/// <summary>
		/// Produces one CSS color per data point in point order, so entry i matches point i; a
		/// point whose resolved fill is not solid or gradient gets an empty string in its slot.
		/// </summary>
		internal static string[] GetSeriesDataPointsFillColorArray(Series excelSeries, int seriesIndex)
		{
			List<string> brushesList = new List<string>();

			int count = excelSeries.DataPointCollection.Count;
			for (int i = 0; i < count; ++i)
			{
				DataPoint dataPoint = excelSeries.DataPointCollection[i];

				brushesList.Add(
					SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(dataPoint.GetResolvedFill(i), excelSeries.Workbook));

			}

			return brushesList.ToArray();
		}
		#endregion // GetSeriesDataPointsFillColorArray

		#region GetSeriesHasDualNumericAxes
		internal static bool GetSeriesHasDualNumericAxes(Series excelSeries)
		{
			// Detection works on the chart type's enum name, so every type whose name contains
			// "Scatter" or "Bubble" counts as having numeric axes in both directions.
			if (excelSeries.ChartType.ToString().Contains("Scatter") || excelSeries.ChartType.ToString().Contains("Bubble"))
			{
				return true;
			}

			return false;
		}
		#endregion // GetSeriesHasDualNumericAxes

		#region IsExcelAxisOfType
		/// <summary>
		/// Combines the axis group with the orientation from IsExcelAxisXAxis, so each of the four
		/// group types matches at most one orientation and group pair; any other value matches
		/// nothing.
		/// </summary>
		internal static bool IsExcelAxisOfType(Axis axis, AxisGroupType axisType, SpreadsheetChartAdapterState adapterState)
		{
			switch (axisType)
			{
				case AxisGroupType.PrimaryX:
					return axis.AxisGroup == AxisGroup.Primary && IsExcelAxisXAxis(axis, adapterState);
				case AxisGroupType.PrimaryY:
					return axis.AxisGroup == AxisGroup.Primary && ! IsExcelAxisXAxis(axis, adapterState);
				case AxisGroupType.SecondaryX:
					return axis.AxisGroup == AxisGroup.Secondary && IsExcelAxisXAxis(axis, adapterState);
				case AxisGroupType.SecondaryY:
					return axis.AxisGroup == AxisGroup.Secondary && ! IsExcelAxisXAxis(axis, adapterState);
				default:
					return false;
			}
		}
		#endregion // IsExcelAxisOfType

		#region IsExcelAxisXAxis

		internal static bool IsExcelAxisXAxis(Axis excelAxis, SpreadsheetChartAdapterState adapterState)
		{
			// The resolved position accounts for automatic placement, so an automatic axis is
			// classed by where the chart actually puts it; only top and bottom count as
			// horizontal.
			AxisPosition excelAxisPosition = adapterState.ChartData.GetResolvedAxisPosition(excelAxis, false);

			return excelAxisPosition == AxisPosition.Top || excelAxisPosition == AxisPosition.Bottom;
		}

		#endregion // IsExcelAxisXAxis

		#region NormalizeSeriesName
		/// <summary>
		/// Builds a name that is unique per series type and, by default, usable as an identifier,
		/// which is what the chart needs for member and series references; the series type name is
		/// always appended after an underscore.
		/// </summary>
		internal static string NormalizeSeriesName(Series excelSeries, int seriesPosition, bool conformToIdentifierSyntax = true)
		{
			SeriesName seriesName = excelSeries.Name;
			string seriesType = excelSeries.Type.ToString(); ;

			string nullSeriesName = "Series_" + seriesPosition.ToString() + "_" + seriesType;

			// A missing or blank name falls back to "Series_", the position and the type, for
			// example "Series_3_" followed by the type name for position 3.
			if (null == seriesName || string.IsNullOrEmpty(seriesName.ToString().Trim()))
			{
				return nullSeriesName;
			}
			else
			{
				string workingSeriesName = seriesName.ToString().Trim();

				// Without identifier conformance, the trimmed name is used as is, spaces and
				// punctuation included.
				if (!conformToIdentifierSyntax)
				{
					return workingSeriesName + "_" + seriesType;
				}

				StringBuilder legalSeriesName = new StringBuilder();

				for (int i = 0; i < workingSeriesName.Length; ++i)
				{
					UnicodeCategory category = Char.GetUnicodeCategory(workingSeriesName[i]);
					// Letters, letter-numbers and the underscore may start an identifier; marks,
					// modifier letters and decimal digits may only follow the first character.
					bool isLetter = 
						category == UnicodeCategory.UppercaseLetter ||
						category == UnicodeCategory.LowercaseLetter || 
						category == UnicodeCategory.TitlecaseLetter ||
						category == UnicodeCategory.OtherLetter || 
						category == UnicodeCategory.LetterNumber ||
						workingSeriesName[i] == '_';

					// These characters are legal after the first character in an identifier
					bool isLegalAfterFirst = category == UnicodeCategory.NonSpacingMark ||
						category == UnicodeCategory.SpacingCombiningMark ||
						category == UnicodeCategory.ModifierLetter ||
						category == UnicodeCategory.DecimalDigitNumber;
					
					// If the first character in the name is invalid, prepend an underscore
					if (i == 0)
					{						
						// A first character that cannot start an identifier gets an underscore
						// placed before it, and the character itself is still kept, so "3 Month
						// Avg" begins "_3".
						if (!isLetter)
						{
							legalSeriesName.Append("_");							
						}
						
						legalSeriesName.Append(workingSeriesName[i]);
					}
					// Replace any other invalid characters with an underscore
					else if (!isLegalAfterFirst && !isLetter)
					{
						// Each later character that is not allowed is replaced rather than
						// dropped, so "3 Month Avg" becomes "_3_Month_Avg" before the type suffix
						// is added.
						legalSeriesName.Append("_");											 
					}
					else
					{
						legalSeriesName.Append(workingSeriesName[i]);
					}					
				}

				return legalSeriesName.ToString() + "_" + seriesType;
			}
		}
		#endregion // NormalizeSeriesName

		#region NormalizeSeriesTitleName
		/// <summary>
		/// Returns the actual series name.
		/// </summary>
		internal static string NormalizeSeriesTitleName(Series excelSeries, int seriesPosition)
		{
			SeriesName seriesName = excelSeries.Name;

			// Unlike NormalizeSeriesName, the fallback uses a space and no type suffix ("Series
			// 3"), and a given name is only trimmed, not made identifier-safe, because this text
			// is for display.
			string nullSeriesName = "Series " + seriesPosition.ToString();

			if (null == seriesName || string.IsNullOrEmpty(seriesName.ToString().Trim()))
			{
				return nullSeriesName;
			}
			else
			{
				string workingSeriesName = seriesName.ToString().Trim();

				return workingSeriesName;
			}
		}
		#endregion // NormalizeSeriesTitleName

		#region SetCommonAxisProperties
		internal static void SetCommonAxisProperties(AxisDescription axisDescription, Axis excelAxis, SpreadsheetChartAdapterState adapterState)
		{
			// The crossing value is only copied for axes in the primary group; secondary axes keep
			// the chart's default crossing.
			if (excelAxis.AxisGroup == AxisGroup.Primary)
			{
				 axisDescription.CrossingValue = excelAxis.CrossesAt;
			}
			if (null != excelAxis.TickLines)
			{
				// The tick line width in points is converted to a pixel thickness that is used for
				// both the tick marks and the axis line itself.
				double tickStrokeThickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelAxis.TickLines.WidthInPoints, excelAxis.Workbook, false);

				string tickStroke = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelAxis.TickLines.Fill, excelAxis.Workbook);

				// The tick line color also colors the axis line; when it has no solid or gradient
				// color, both keep their defaults.
				if (! string.IsNullOrEmpty(tickStroke))
				{
					axisDescription.TickStroke = tickStroke;
					axisDescription.Stroke = tickStroke;
				}

				axisDescription.TickStrokeThickness = tickStrokeThickness;
				// Tick marks are always drawn 10 pixels long, whatever the Excel settings.
				axisDescription.TickLength = 10;
				axisDescription.StrokeThickness = tickStrokeThickness;				 
			}
			if (null != excelAxis.AxisTitle)
			{
				if (null != excelAxis.AxisTitle.Text)
					axisDescription.Title = excelAxis.AxisTitle.Text.ToString();

				// The title rotation is copied as is into the title angle.
				axisDescription.TitleAngle = excelAxis.AxisTitle.Rotation;

				string titleColor = SpreadsheetChartAdapterHelpers.GetCssColorStringFromWorkbookColorInfo(excelAxis.AxisTitle.DefaultFontColorResolved, excelAxis.Workbook);

				if (! string.IsNullOrEmpty(titleColor))
				{
					axisDescription.TitleTextColor = titleColor;
				}

				IWorkbookFont titleFont = excelAxis.AxisTitle.GetResolvedFont(true);

				if (null != titleFont)
				{
					axisDescription.TitleFontStyle = titleFont.Italic == ExcelDefaultableBoolean.True ? "Italic" : "Normal";
					axisDescription.TitleFontWeight = titleFont.Bold == ExcelDefaultableBoolean.True ? "Bold" : "Normal";
					axisDescription.TitleFontSize = SpreadsheetChartAdapterHelpers.ConvertTwipsToPixels(titleFont.Height, excelAxis.Workbook, true);

					// A name containing "+mn-lt" is a theme font reference rather than a family
					// name, so plain Calibri is used; a real name gets Calibri appended as a
					// fallback family.
					if (! string.IsNullOrEmpty(titleFont.Name) && ! titleFont.Name.Contains("+mn-lt"))
					{
						axisDescription.TitleFontFamily = titleFont.Name + ", Calibri";
					}
					else
					{
						axisDescription.TitleFontFamily = "Calibri";
					}
				}
			}
			if (null != excelAxis.TickLabels)
			{
				IWorkbookFont tickLabelsFont = excelAxis.TickLabels.FontResolved;

				if (null != tickLabelsFont)
				{
					axisDescription.LabelFontStyle = tickLabelsFont.Italic == ExcelDefaultableBoolean.True ? "Italic" : "Normal";
					axisDescription.LabelFontWeight = tickLabelsFont.Bold == ExcelDefaultableBoolean.True ? "Bold" : "Normal";
					// Font height is stored in twips, so 220 twips becomes a label size of about
					// 14.67 pixels.
					axisDescription.LabelFontSize = SpreadsheetChartAdapterHelpers.ConvertTwipsToPixels(tickLabelsFont.Height, excelAxis.Workbook, true);

					if (! string.IsNullOrEmpty(tickLabelsFont.Name) && ! tickLabelsFont.Name.Contains("+mn-lt"))
					{
						axisDescription.LabelFontFamily = tickLabelsFont.Name + ", Calibri";
					}
					else
					{
						axisDescription.LabelFontFamily = "Calibri";
					}
				}

				string tickLabelsFontColor = SpreadsheetChartAdapterHelpers.GetCssColorStringFromWorkbookColorInfo(excelAxis.TickLabels.FontColorResolved, excelAxis.Workbook);
				if (! string.IsNullOrEmpty(tickLabelsFontColor))
				{
					axisDescription.LabelTextColor = tickLabelsFontColor;
				}

				axisDescription.LabelAngle = excelAxis.TickLabels.Rotation;

				// If the tick labels position are not supposed to be shown, do not show them.
				switch(excelAxis.TickLabelPosition)
				{
					case TickLabelPosition.None:
						axisDescription.LabelTextColor = "rgba(0, 0, 0, 0)";
						break;
					default:
						axisDescription.LabelLocation =
							SpreadsheetChartAdapterHelpers.GetDVAxisLabelsLocation(excelAxis.Position).ToString();
						break;
				}
			}
			if (null != excelAxis.MajorGridLines)
			{
				string majorStroke = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelAxis.MajorGridLines.Fill, excelAxis.Workbook);

				if (! string.IsNullOrEmpty(majorStroke))
				{
					axisDescription.MajorStroke = majorStroke;
				}

				// Gridline widths are given in points and converted to pixels; a 0.75 point line
				// becomes 1 pixel.
				axisDescription.MajorStrokeThickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelAxis.MajorGridLines.WidthInPoints, adapterState.ChartData.Worksheet.Workbook, false);
			}
			else
			{
				// An axis without major gridlines gets a fully transparent stroke so the chart
				// draws none; minor gridlines are handled the same way below.
				axisDescription.MajorStroke = "rgba(0, 0, 0, 0)";
			}
			if (null != excelAxis.MinorGridLines)
			{
				string minorStroke = SpreadsheetChartAdapterHelpers.GetCssColorStringFromChartFill(excelAxis.MinorGridLines.Fill, excelAxis.Workbook);

				if (! string.IsNullOrEmpty(minorStroke))
				{
					axisDescription.MinorStroke = minorStroke;
				}

				axisDescription.MinorStrokeThickness = SpreadsheetChartAdapterHelpers.ConvertPointsToPixels(excelAxis.MinorGridLines.WidthInPoints, adapterState.ChartData.Worksheet.Workbook, false);
			}
			else
			{
				axisDescription.MinorStroke = "rgba(0, 0, 0, 0)";
			}

			// A hidden Excel axis collapses its labels, while its strokes and gridlines are still
			// set from the settings above.
			axisDescription.LabelVisibility = excelAxis.Visible == true ? "Visible" : "Collapsed";

			// The flag is only ever set to true here, so a description that is reused keeps any
			// inversion set before this call.
			if (excelAxis.ReversePlotOrder)
			{
				axisDescription.IsInverted = true;
			}
		}
		#endregion // SetCommonAxisProperties
	}
}
