using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Determines how hit testing is performed for a series.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [HybridJavaWidget]
    public enum SeriesHitTestMode
    {
		/// <summary>
		/// Hit testing method is determined automatically.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Hit testing is computed from the series geometry.
		/// </summary>
		Computational = 1,
		/// <summary>
		/// Hit testing uses color encoded rendering.
		/// </summary>
		ColorEncoded = 2
    }
}
