namespace Infragistics.Controls.Charts.VisualData {
	using System.Collections.Generic;
	using Md = System.Windows.Media;
	using Dr = System.Windows.Documents;
	using Rt = System.Runtime;

	/// <summary>
	/// Strongly-typed collection of SliceVisualData instances.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class SliceVisualDataList: List<SliceVisualData> 
    {
    }
}
