using System;

namespace Infragistics.Olap.FlatData
{
	/// <summary>
	/// Describes the type of a dimension.
	/// </summary>
	[Flags]
	public enum DimensionType
	{
		/// <summary>
		/// Specifies a regular dimension.
		/// </summary>
		Dimension = 0x1,

		/// <summary>
		/// Specifies a measure dimension.
		/// </summary>
		Measure = 0x2
	}
}
