/*
 * Abstract base description for financial indicators that adds display type, ignore-first count
 * and trend line settings to the financial series description. The Type override reports
 * FinancialIndicator, and each setter stores its value and then passes the property name to
 * MarkDirty. Because the class is abstract, its metadata registers no constructor.
 */
using System;
using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialIndicator"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class FinancialIndicatorDescription : FinancialSeriesDescription
{
		/// <summary>
		/// DisplayType and TrendLineType hold enum names as strings, and the metadata types them as
		/// exported string enumerations.
		/// </summary>
		string _displayType;
		int _ignoreFirst;
		string _trendLineType;
		/// <summary>
		/// TrendLineBrush and ActualTrendLineBrush are separate fields, each set and marked dirty
		/// on its own; neither setter touches the other.
		/// </summary>
		string _trendLineBrush;
		string _actualTrendLineBrush;
		/// <summary>
		/// Thickness starts at 0.0 and the period at 0 until they are set.
		/// </summary>
		double _trendLineThickness;
		int _trendLinePeriod;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public override string Type { get { return "FinancialIndicator"; } }
		[System.Runtime.CompilerServices.ClientName("displayType")]
		public string DisplayType
		{
			get { return this._displayType; }
			set { this._displayType = value; this.MarkDirty("DisplayType"); }
		}
		[System.Runtime.CompilerServices.ClientName("ignoreFirst")]
		public int IgnoreFirst
		{
			get { return this._ignoreFirst; }
			set { this._ignoreFirst = value; this.MarkDirty("IgnoreFirst"); }
		}
		[System.Runtime.CompilerServices.ClientName("trendLineType")]
		public string TrendLineType
		{
			get { return this._trendLineType; }
			set { this._trendLineType = value; this.MarkDirty("TrendLineType"); }
		}
		[System.Runtime.CompilerServices.ClientName("trendLineBrush")]
		public string TrendLineBrush
		{
			get { return this._trendLineBrush; }
			set { this._trendLineBrush = value; this.MarkDirty("TrendLineBrush"); }
		}
		[System.Runtime.CompilerServices.ClientName("actualTrendLineBrush")]
		public string ActualTrendLineBrush
		{
			get { return this._actualTrendLineBrush; }
			set { this._actualTrendLineBrush = value; this.MarkDirty("ActualTrendLineBrush"); }
		}
		[System.Runtime.CompilerServices.ClientName("trendLineThickness")]
		public double TrendLineThickness
		{
			get { return this._trendLineThickness; }
			set { this._trendLineThickness = value; this.MarkDirty("TrendLineThickness"); }
		}
		[System.Runtime.CompilerServices.ClientName("trendLinePeriod")]
		public int TrendLinePeriod
		{
			get { return this._trendLinePeriod; }
			set { this._trendLinePeriod = value; this.MarkDirty("TrendLinePeriod"); }
		}
}
}
