using System;
using System.Windows;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
/// <summary>
/// Description for the <see cref="FinancialOverlay"/> class.
/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute, System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class FinancialOverlayDescription : FinancialSeriesDescription
{
		/// <summary>
		/// The overlay adds only IgnoreFirst on top of the financial series settings.
		/// </summary>
		int _ignoreFirst;
		/// <summary>
		/// Gets the type information for this description.
		/// </summary>
		public override string Type { get { return "FinancialOverlay"; } }
		[System.Runtime.CompilerServices.ClientName("ignoreFirst")]
		public int IgnoreFirst
		{
			get { return this._ignoreFirst; }
			// The setter marks this property dirty even when the value has not changed.
			set { this._ignoreFirst = value; this.MarkDirty("IgnoreFirst"); }
		}
}
}
