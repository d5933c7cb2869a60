/*
 * Describes a set of supporting calculations for financial indicators: four column-level
 * calculations, four data-source-level averages in short and long pairs, and a string reference to
 * a MakeSafe operation. Each property is field-backed, and its setter stores the value and then
 * passes the property name to MarkDirty on every assignment. The metadata class registers the two
 * calculation description types these properties hold.
 */
using System;
using System.ComponentModel;
using Infragistics;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialCalculationSupportingCalculations"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinancialCalculationSupportingCalculationsDescription : Description
{
		/// <summary>
		/// Column-level calculations; each starts null until assigned.
		/// </summary>
		ColumnSupportingCalculationDescription _eMA;
		ColumnSupportingCalculationDescription _sMA;
		ColumnSupportingCalculationDescription _sTDEV;
		ColumnSupportingCalculationDescription _movingSum;
		/// <summary>
		/// Data-source-level averages for the volume and price oscillators, in short and long
		/// pairs; each starts null.
		/// </summary>
		DataSourceSupportingCalculationDescription _shortVolumeOscillatorAverage;
		DataSourceSupportingCalculationDescription _longVolumeOscillatorAverage;
		DataSourceSupportingCalculationDescription _shortPriceOscillatorAverage;
		DataSourceSupportingCalculationDescription _longPriceOscillatorAverage;
		/// <summary>
		/// Holds a reference string rather than an object; the metadata types it as a method
		/// reference.
		/// </summary>
		string _makeSafeRef;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public virtual string Type { get { return "FinancialCalculationSupportingCalculations"; } }
		/// <summary>
		/// Client names keep the property's casing after the first letter, so EMA becomes eMA
		/// rather than ema.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("eMA")]
		public ColumnSupportingCalculationDescription EMA
		{
			get { return this._eMA; }
			// Only reassigning the property calls MarkDirty; edits made inside the nested
			// description do not pass through here.
			set { this._eMA = value; this.MarkDirty("EMA"); }
		}
		[System.Runtime.CompilerServices.ClientName("sMA")]
		public ColumnSupportingCalculationDescription SMA
		{
			get { return this._sMA; }
			set { this._sMA = value; this.MarkDirty("SMA"); }
		}
		[System.Runtime.CompilerServices.ClientName("sTDEV")]
		public ColumnSupportingCalculationDescription STDEV
		{
			get { return this._sTDEV; }
			set { this._sTDEV = value; this.MarkDirty("STDEV"); }
		}
		[System.Runtime.CompilerServices.ClientName("movingSum")]
		public ColumnSupportingCalculationDescription MovingSum
		{
			get { return this._movingSum; }
			set { this._movingSum = value; this.MarkDirty("MovingSum"); }
		}
		[System.Runtime.CompilerServices.ClientName("shortVolumeOscillatorAverage")]
		public DataSourceSupportingCalculationDescription ShortVolumeOscillatorAverage
		{
			get { return this._shortVolumeOscillatorAverage; }
			// Short and long averages are set independently, so nothing ties one value to the
			// other.
			set { this._shortVolumeOscillatorAverage = value; this.MarkDirty("ShortVolumeOscillatorAverage"); }
		}
		[System.Runtime.CompilerServices.ClientName("longVolumeOscillatorAverage")]
		public DataSourceSupportingCalculationDescription LongVolumeOscillatorAverage
		{
			get { return this._longVolumeOscillatorAverage; }
			set { this._longVolumeOscillatorAverage = value; this.MarkDirty("LongVolumeOscillatorAverage"); }
		}
		[System.Runtime.CompilerServices.ClientName("shortPriceOscillatorAverage")]
		public DataSourceSupportingCalculationDescription ShortPriceOscillatorAverage
		{
			get { return this._shortPriceOscillatorAverage; }
			set { this._shortPriceOscillatorAverage = value; this.MarkDirty("ShortPriceOscillatorAverage"); }
		}
		[System.Runtime.CompilerServices.ClientName("longPriceOscillatorAverage")]
		public DataSourceSupportingCalculationDescription LongPriceOscillatorAverage
		{
			get { return this._longPriceOscillatorAverage; }
			set { this._longPriceOscillatorAverage = value; this.MarkDirty("LongPriceOscillatorAverage"); }
		}
		/// <summary>
		/// Gets or sets a string reference to the MakeSafe operation of a box notation property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("makeSafeRef")]
		public string MakeSafeRef
		{
			get { return this._makeSafeRef; }
			// A null or empty string is stored as is and still marked dirty.
			set { this._makeSafeRef = value; this.MarkDirty("MakeSafeRef"); }
		}
}
}
