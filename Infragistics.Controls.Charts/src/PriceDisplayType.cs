using System.ComponentModel.Design;
using Infragistics;
using Infragistics.Collections;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Indicates how a FinancialPriceSeries displays on the screen.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum PriceDisplayType
    {
		/// <summary>
		/// A FinancialPriceSeries is displayed as candlestick bars.
		/// </summary>
		Candlestick = 0,
		/// <summary>
		/// A FinancialPriceSeries is displayed as OHLC bars.
		/// </summary>
		OHLC = 1
    }
}
