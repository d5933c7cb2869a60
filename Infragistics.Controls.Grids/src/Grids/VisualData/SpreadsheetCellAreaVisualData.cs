using System.Collections.Generic;
using System.Windows.Media;
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.VisualData
{
	#region SpreadsheetCellAreaVisualData

	/// <summary>
	/// Visual info for a cell area in the <see cref="XamSpreadsheet"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetCellAreaVisualData : SpreadsheetVisualDataBase
	{
		#region Constructor

		/// <summary>
		/// Creates a new instance of <see cref="SpreadsheetCellAreaVisualData"/>
		/// </summary>
		public SpreadsheetCellAreaVisualData()
		{
			// Defaults keep Serialize working on a freshly created instance without further setup.
			this.Rows = new SpreadsheetRowColumnVisualDataList();
			this.Columns = new SpreadsheetRowColumnVisualDataList();
			this.Shapes = new PrimitiveVisualDataList();
			this.RelativeBounds = RectData.Empty;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets <see cref="RectData"/> bounds for the area
		/// </summary>
		public RectData RelativeBounds
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the visible <see cref="SpreadsheetRowColumnVisualData"/> info for the columns for this area
		/// </summary>
		public SpreadsheetRowColumnVisualDataList Columns
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the visible <see cref="SpreadsheetRowColumnVisualData"/> info for the rows for this area
		/// </summary>
		public SpreadsheetRowColumnVisualDataList Rows
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="IPrimitiveVisualData"/> info for primitive shapes to render in the spreadsheet area.
		/// </summary>
		public PrimitiveVisualDataList Shapes
		{
			get;
			set;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetCellAreaVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public override string Serialize()
		{
			// Same pattern as the header area. Columns, rows and shapes are emitted as lists of
			// visual data, so each is serialized as an array.
			return SpreadsheetVisualData.SerializeValues(
				new string[] { "relativeBounds", "columns", "rows", "shapes" },
				new object[] { this.RelativeBounds, this.Columns, this.Rows, this.Shapes });
		}
		#endregion
	}

	/// <summary>
	/// Collection of <see cref="SpreadsheetCellAreaVisualData"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetCellAreaVisualDataList : List<SpreadsheetCellAreaVisualData>
	{

	}

	#endregion // SpreadsheetCellAreaVisualData
}
