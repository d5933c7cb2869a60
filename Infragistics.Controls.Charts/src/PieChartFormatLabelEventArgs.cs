using System;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Defines the format of the pie chart label.
	/// </summary>
	[System.Runtime.CompilerServices.XamWidget]
	[System.Runtime.CompilerServices.UwpWidget]
	[System.Runtime.CompilerServices.WFWidget ( "FormatLabelEventArgs" )]
	public class PieChartFormatLabelEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the <see cref="PieSliceDataContext"/> which contains the <see cref="Label"/> and <see cref="Value"/>.
		/// </summary>
		[System.Runtime.CompilerServices.WFSuppressWidgetMember ( )]
		public PieSliceDataContext Item
		{
			get;
			internal set;
		}

		/// <summary>
		/// Gets or sets the label text.
		/// </summary>
		public string Label
		{
			// Settable so a handler can replace the label text. Item is assigned only internally.
			get;
			set;
		}
	}
}
