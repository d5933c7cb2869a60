using System;
using System.Collections.Generic;
using System.Windows.Media;
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.VisualData
{
	#region SpreadsheetRowColumnVisualData

	#region SpreadsheetRowColumnVisualData Class

	/// <summary>
	/// Visual info for a row or column in a <see cref="SpreadsheetLayout"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetRowColumnVisualData : SpreadsheetVisualDataBase
	{
		#region Properties
		/// <summary>
		/// Returns/sets the index for the row or column (zero-based)
		/// </summary>
		public int Index { get; set; }

		/// <summary>
		/// Returns/sets the offset for the row or column (i.e. Top for a row and Left for a column)
		/// </summary>
		public double Offset { get; set; }

		/// <summary>
		/// Returns/sets the extent for the row or column (i.e. Height for a row and Width for a column)
		/// </summary>
		public double Extent { get; set; }
		#endregion

		#region Methods

		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetRowColumnVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public override string Serialize()
		{
			// All three values are value types, so every property is always written. For example,
			// index 3, offset 40.5 and extent 20 produce "{ index: 3, offset: 40.5, extent: 20 }"
			// spread over lines.
			return SpreadsheetVisualData.SerializeValues(
				new string[] { "index", "offset", "extent" },
				new object[] { this.Index, this.Offset, this.Extent });

		}

		#endregion
	}

	#endregion

	/// <summary>
	/// List of <see cref="SpreadsheetRowColumnVisualData"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetRowColumnVisualDataList : List<SpreadsheetRowColumnVisualData>
	{
	}

	#endregion // SpreadsheetRowColumnVisualData
}
