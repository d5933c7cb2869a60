using System.Collections.Generic;
using System.Windows.Media;
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.VisualData
{
	#region SpreadsheetHeaderAreaVisualData

	/// <summary>
	/// Visual info for the row or column headers in the <see cref="XamSpreadsheet"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetHeaderAreaVisualData : SpreadsheetVisualDataBase
	{
		#region Constructor

		/// <summary>
		/// Creates a new instance of <see cref="SpreadsheetHeaderAreaVisualData"/>
		/// </summary>
		public SpreadsheetHeaderAreaVisualData()
		{
			// Every collection starts empty, so Serialize never sees a null list unless a setter
			// assigns one.
			this.Items = new SpreadsheetRowColumnVisualDataList();
			this.Shapes = new PrimitiveVisualDataList();
			this.RelativeBounds = RectData.Empty;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the <see cref="RectData"/> within which the header area is visible
		/// </summary>
		public RectData RelativeBounds
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="SpreadsheetRowColumnVisualData"/> info for the individual headers that are visible
		/// </summary>
		public SpreadsheetRowColumnVisualDataList Items
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="IPrimitiveVisualData"/> info for primitive shapes to render in the header area (e.g. gridlines)
		/// </summary>
		public PrimitiveVisualDataList Shapes
		{
			get;
			set;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetHeaderAreaVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public override string Serialize()
		{
			// Shapes is passed as a list, like Items, so it is serialized as an array.
			return SpreadsheetVisualData.SerializeValues(
				new string[] { "relativeBounds", "items", "shapes" },
				new object[] { this.RelativeBounds, this.Items, this.Shapes });

		}

		#endregion
	}

	/// <summary>
	/// List of <see cref="SpreadsheetHeaderAreaVisualData"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetHeaderAreaVisualDataList : List<SpreadsheetHeaderAreaVisualData>
	{

	}

	#endregion // SpreadsheetHeaderAreaVisualData
}
