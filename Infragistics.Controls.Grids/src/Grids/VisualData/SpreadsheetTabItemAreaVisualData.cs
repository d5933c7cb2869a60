using System.Windows.Media;
using Infragistics;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Grids.VisualData
{
	#region SpreadsheetTabItemAreaVisualData

	/// <summary>
	/// Visual info for the tab strip area of <see cref="XamSpreadsheet"/>
	/// </summary>
	[DontObfuscate]
	public class SpreadsheetTabItemAreaVisualData : SpreadsheetVisualDataBase
	{
		#region Constructor

		/// <summary>
		/// Creates a new instance of <see cref="SpreadsheetTabItemAreaVisualData"/>
		/// </summary>
		public SpreadsheetTabItemAreaVisualData()
		{
			// Defaults keep Serialize working on a freshly created instance.
			this.Tabs = new SpreadsheetTabVisualDataList();
			this.RelativeBounds = RectData.Empty;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the <see cref="RectData"/> within which the tab strip area is visible
		/// </summary>
		public RectData RelativeBounds
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the collection of <see cref="SpreadsheetTabVisualData"/> info for the individual tabs that are visible
		/// </summary>
		public SpreadsheetTabVisualDataList Tabs
		{
			get;
			set;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetTabItemAreaVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public override string Serialize()
		{
			// An empty tab list is still passed on. Whether it appears in the output depends on
			// AppearanceHelper.
			return SpreadsheetVisualData.SerializeValues(
				new string[] { "relativeBounds", "tabs" },
				new object[] { this.RelativeBounds, this.Tabs });
		}

		#endregion
	}

	#endregion // SpreadsheetTabItemAreaVisualData
}
