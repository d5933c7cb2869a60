using System;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialLegend"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public class FinancialLegendDescription : LegendBaseDescription
{
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public override string Type { get { return "FinancialLegend"; } }
}
}
