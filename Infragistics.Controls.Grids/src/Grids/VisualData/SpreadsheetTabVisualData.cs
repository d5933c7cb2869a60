using System;
using System.Collections.Generic;
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.VisualData
{
	#region SpreadsheetTabVisualData

	/// <summary>
	/// Visual info for a single tab in <see cref="XamSpreadsheet"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetTabVisualData : SpreadsheetVisualDataBase
	{
		#region Properties

		/// <summary>
		/// Index of the worksheet characterized by this instance (0 based).
		/// </summary>
		public int SheetIndex
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates the color that is applied to the tab to distinguish it from adjacent tabs (similar to how MS Excel displays a worksheet tab's colors).
		/// </summary>
		public ColorData Color
		{
			get;
			set;
		}

		/// <summary>
		/// Returns true if the unit of data is associated with the active cell.
		/// </summary>
		public bool IsActive
		{
			get;
			set;
		}

		/// <summary>
		/// Returns true the tab item is in edit mode.
		/// </summary>
		public bool IsEditing
		{
			get;
			set;
		}

		/// <summary>
		/// Returns true when the tab shows it is prevented from being edited.
		/// </summary>
		public bool IsProtected
		{
			get;
			set;
		}

		/// <summary>
		/// Returns true if the unit of data is included in the current selection.
		/// </summary>
		public bool IsSelected
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the rectangular bounds for the tab
		/// </summary>
		public RectData RelativeBounds
		{
			get;
			set;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetTabVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public override string Serialize()
		{
			// The flags and the sheet index are value types and are always written, with bools as
			// true or false. Color is omitted whenever it is null.
			return SpreadsheetVisualData.SerializeValues(
				new string[] { "relativeBounds", "sheetIndex", "color", "isActive", "isEditing", "isProtected", "isSelected" },
				new object[] { this.RelativeBounds, this.SheetIndex, this.Color, this.IsActive, this.IsEditing, this.IsProtected, this.IsSelected });
		}
		#endregion
	}

	#endregion

	#region SpreadsheetTabVisualDataList Class

	/// <summary>
	/// List of <see cref="SpreadsheetTabVisualData"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetTabVisualDataList : List<SpreadsheetTabVisualData>
	{

	}

	#endregion // SpreadsheetTabVisualDataList
}
