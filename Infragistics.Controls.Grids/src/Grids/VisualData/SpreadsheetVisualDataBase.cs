namespace Infragistics.Controls.Grids.VisualData
{
	/// <summary>
	/// Base class for SpreadsheetVisualData objects.
	/// </summary>
	public abstract class SpreadsheetVisualDataBase : IVisualData
	{
		#region Public Methods

		/// <summary>
		/// Returns serialized javascript representation of <see cref="SpreadsheetVisualData"/>
		/// </summary>
		/// <returns>A serialized representation of structure this class represents as a javascript object literal.</returns>
		public abstract string Serialize();

		#endregion
	}

}
