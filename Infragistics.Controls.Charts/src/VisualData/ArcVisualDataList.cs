namespace Infragistics.Controls.Charts.VisualData {
	using System.Collections.Generic;
	using Dr = System.Windows.Documents;
	using Infragistics.Collections;

	/// <summary>
	/// Javascript/serializable strongly-typed collection of ArcVisualData instances.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	public class ArcVisualDataList : List<ArcVisualData> { }
}
