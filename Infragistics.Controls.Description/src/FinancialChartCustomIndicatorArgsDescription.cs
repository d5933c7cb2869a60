/*
 * Describes the arguments for a financial chart custom indicator: the series it applies to and an
 * index. Both setters store the value and then pass the property name to MarkDirty. Series starts
 * null and Index starts at 0.
 */
using System;
using System.ComponentModel;
using Infragistics;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialChartCustomIndicatorArgs"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinancialChartCustomIndicatorArgsDescription : Description
{
		SeriesDescription _series;
		int _index;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public virtual string Type { get { return "FinancialChartCustomIndicatorArgs"; } }
		[System.Runtime.CompilerServices.ClientName("series")]
		public SeriesDescription Series
		{
			get { return this._series; }
			set { this._series = value; this.MarkDirty("Series"); }
		}
		[System.Runtime.CompilerServices.ClientName("index")]
		public int Index
		{
			get { return this._index; }
			set { this._index = value; this.MarkDirty("Index"); }
		}
}
}
