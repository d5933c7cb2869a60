using System.Windows.Controls;
using Infragistics.Controls.Grids;
using System.Windows;
using Infragistics.Olap;

namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Represents a visual element that has a contextual menu.
	/// </summary>
	public class FieldMeasuresItemControl : FieldItemControl
	{
		#region Constructor and co.

		/// <summary>
		/// Initializes a new instance of the <see cref="FieldMeasuresItemControl"/> class.
		/// </summary>
		public FieldMeasuresItemControl()
		{
			// Gives this item its own default style; FieldItemControl sets no style key itself.
			this.DefaultStyleKey = typeof(FieldMeasuresItemControl);
		}

		#endregion // Constructor and co.
	}
}
