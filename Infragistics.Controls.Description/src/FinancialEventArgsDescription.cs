/*
 * Describes the arguments of a financial calculation event: an integer position and count, plus a
 * data source and a set of supporting calculations, each held as a nested description. Setters
 * store the value and then pass the property name to MarkDirty. The nested descriptions start null
 * and the integers start at 0.
 */
using System;
using System.ComponentModel;
using Infragistics;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialEventArgs"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinancialEventArgsDescription : Description
{
		int _position;
		int _count;
		/// <summary>
		/// These hold references to nested descriptions; only reassigning the property itself calls
		/// MarkDirty.
		/// </summary>
		FinancialCalculationDataSourceDescription _dataSource;
		FinancialCalculationSupportingCalculationsDescription _supportingCalculations;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public virtual string Type { get { return "FinancialEventArgs"; } }
		[System.Runtime.CompilerServices.ClientName("position")]
		public int Position
		{
			get { return this._position; }
			set { this._position = value; this.MarkDirty("Position"); }
		}
		[System.Runtime.CompilerServices.ClientName("count")]
		public int Count
		{
			get { return this._count; }
			set { this._count = value; this.MarkDirty("Count"); }
		}
		[System.Runtime.CompilerServices.ClientName("dataSource")]
		public FinancialCalculationDataSourceDescription DataSource
		{
			get { return this._dataSource; }
			set { this._dataSource = value; this.MarkDirty("DataSource"); }
		}
		[System.Runtime.CompilerServices.ClientName("supportingCalculations")]
		public FinancialCalculationSupportingCalculationsDescription SupportingCalculations
		{
			get { return this._supportingCalculations; }
			set { this._supportingCalculations = value; this.MarkDirty("SupportingCalculations"); }
		}
}
}
