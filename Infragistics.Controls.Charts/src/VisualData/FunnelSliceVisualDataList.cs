namespace Infragistics.Controls.Charts.VisualData {
	using System.Collections.Generic;
	using System.Windows;
	using System.Windows.Controls;
	using Dr = System.Windows.Documents;
	using Md = System.Windows.Media;
	using Infragistics.Collections;

	/// <summary>
	/// Javascript/serializable Strongly-typed collection of slice objects.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class FunnelSliceVisualDataList : List<FunnelSliceVisualData> { }
}
