using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	// DN API, Type=ScatterSeriesDescription, _inherited=1, Name=ScatterBaseDescription,
	/// <summary>
	/// Defines a scatter series that can be used within a XamDataChart control.
	/// </summary>
	[DontHideAttribute()]
	[DontObfuscateAttribute()]
	public partial class ScatterSeriesDescription : ScatterBaseDescription
	{
		#region Base class overrides

		#region Type
		/// <summary>
		/// Returns the type of this description element.
		/// </summary>
		public override string Type { get { return "ScatterSeries"; } }
		#endregion //Type

		#endregion //Base class overrides

		#region Constructor
		/// <summary>
		/// Creates a new ScatterSeriesDescription instance	.
		/// </summary>
		public ScatterSeriesDescription() 
		{
		}
		#endregion //Constructor
	}
}
