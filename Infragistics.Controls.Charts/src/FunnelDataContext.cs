using System;

#if !SILVERLIGHT || WINDOWS_PHONE
  using System.Windows;
#endif

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An object that is placed in the DataContext of funnel item templates.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	public class FunnelDataContext
	{
		#region Properties

		/// <summary>
		/// Property that returns the item assigned to the item template.
		/// </summary>
		public object Item { get; set; }

		/// <summary>
		/// Property that returns the index of the item.
		/// </summary>
		public int Index { get; set; }

		#endregion // Properties
	}
}
