/*
 * Holds the settings for a financial calculation data source as plain fields exposed through
 * properties, so the object can be described and rebuilt by name. Every setter stores the value
 * and then passes the property name to MarkDirty, even when the value is unchanged. The getters
 * return the raw field with no defaults applied. The matching metadata class maps each property
 * name to a type code and registers the constructor for this class.
 */
using System;
using System.ComponentModel;
using Infragistics;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialCalculationDataSource"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinancialCalculationDataSourceDescription : Description
{
		/// <summary>
		/// These three hold nested column descriptions and stay null until assigned.
		/// </summary>
		CalculatedColumnDescription _typicalColumn;
		CalculatedColumnDescription _trueRange;
		CalculatedColumnDescription _trueLow;
		/// <summary>
		/// Integer settings start at 0 and are stored exactly as given, with no range checks.
		/// </summary>
		int _period;
		int _shortPeriod;
		int _longPeriod;
		int _count;
		int _calculateFrom;
		int _calculateCount;
		/// <summary>
		/// Double settings start at 0.0, and the setters store any value, including NaN or negative
		/// numbers.
		/// </summary>
		double _multiplier;
		double _minimumValue;
		double _maximumValue;
		/// <summary>
		/// Starts false and is stored independently of MinimumValue and MaximumValue, which are
		/// kept whatever this flag says.
		/// </summary>
		bool _specifiesRange;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public virtual string Type { get { return "FinancialCalculationDataSource"; } }
		/// <summary>
		/// The ClientName attribute gives the lower camel case name this property is exposed under;
		/// the other properties follow the same pattern.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("typicalColumn")]
		public CalculatedColumnDescription TypicalColumn
		{
			get { return this._typicalColumn; }
			// Only reassigning the property calls MarkDirty; changing fields inside the nested
			// description it holds does not go through this setter.
			set { this._typicalColumn = value; this.MarkDirty("TypicalColumn"); }
		}
		[System.Runtime.CompilerServices.ClientName("trueRange")]
		public CalculatedColumnDescription TrueRange
		{
			get { return this._trueRange; }
			set { this._trueRange = value; this.MarkDirty("TrueRange"); }
		}
		[System.Runtime.CompilerServices.ClientName("trueLow")]
		public CalculatedColumnDescription TrueLow
		{
			get { return this._trueLow; }
			set { this._trueLow = value; this.MarkDirty("TrueLow"); }
		}
		[System.Runtime.CompilerServices.ClientName("period")]
		public int Period
		{
			get { return this._period; }
			set { this._period = value; this.MarkDirty("Period"); }
		}
		[System.Runtime.CompilerServices.ClientName("shortPeriod")]
		public int ShortPeriod
		{
			get { return this._shortPeriod; }
			set { this._shortPeriod = value; this.MarkDirty("ShortPeriod"); }
		}
		[System.Runtime.CompilerServices.ClientName("longPeriod")]
		public int LongPeriod
		{
			get { return this._longPeriod; }
			set { this._longPeriod = value; this.MarkDirty("LongPeriod"); }
		}
		[System.Runtime.CompilerServices.ClientName("count")]
		public int Count
		{
			get { return this._count; }
			set { this._count = value; this.MarkDirty("Count"); }
		}
		[System.Runtime.CompilerServices.ClientName("calculateFrom")]
		public int CalculateFrom
		{
			get { return this._calculateFrom; }
			set { this._calculateFrom = value; this.MarkDirty("CalculateFrom"); }
		}
		[System.Runtime.CompilerServices.ClientName("calculateCount")]
		public int CalculateCount
		{
			get { return this._calculateCount; }
			set { this._calculateCount = value; this.MarkDirty("CalculateCount"); }
		}
		[System.Runtime.CompilerServices.ClientName("multiplier")]
		public double Multiplier
		{
			get { return this._multiplier; }
			set { this._multiplier = value; this.MarkDirty("Multiplier"); }
		}
		[System.Runtime.CompilerServices.ClientName("minimumValue")]
		public double MinimumValue
		{
			get { return this._minimumValue; }
			set { this._minimumValue = value; this.MarkDirty("MinimumValue"); }
		}
		[System.Runtime.CompilerServices.ClientName("maximumValue")]
		public double MaximumValue
		{
			get { return this._maximumValue; }
			set { this._maximumValue = value; this.MarkDirty("MaximumValue"); }
		}
		[System.Runtime.CompilerServices.ClientName("specifiesRange")]
		public bool SpecifiesRange
		{
			get { return this._specifiesRange; }
			set { this._specifiesRange = value; this.MarkDirty("SpecifiesRange"); }
		}
}
}
