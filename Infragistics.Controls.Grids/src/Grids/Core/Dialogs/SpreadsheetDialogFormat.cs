using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	/// <summary>
	/// Represents a number format.
	/// </summary>
	internal class SpreadsheetDialogFormat : SpreadsheetDialogFormatBase
	{
		private string mask;
		private string color;
		private string previewText;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetDialogFormat"/> class.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <param name="previewText">The preview text.</param>
		internal SpreadsheetDialogFormat(string mask, string previewText)
		{
			this.mask = mask;
			this.previewText = previewText;
			// Default preview color for formats that show negatives without red.
			this.color = "#1E1E1E";
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SpreadsheetDialogFormat"/> class.
		/// </summary>
		/// <param name="mask">The mask.</param>
		/// <param name="previewText">The preview text.</param>
		/// <param name="color">The color.</param>
		internal SpreadsheetDialogFormat(string mask, string previewText, string color)
		{
			this.mask = mask;
			this.previewText = previewText;
			// Red variants pass "#FF0000" so the preview is drawn in the color that format would
			// use for the sample.
			this.color = color;
		}

		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the format mask.
		/// </summary>
		public string Mask
		{
			get { return this.mask; }
            set { this.mask = value; this.RaisePropertyChanged("Mask");  }
		}

		/// <summary>
		/// Gets or sets the color.
		/// </summary>
		public string Color
		{
			get { return this.color; }
            set { this.color = value; this.RaisePropertyChanged("Color"); }
		}

		/// <summary>
		/// Gets or sets the preview text.
		/// </summary>
		public string PreviewText
		{
			get { return this.previewText; }
            set { this.previewText = value; this.RaisePropertyChanged("PreviewText"); }
		}

		#endregion Public Properties
	}
}
