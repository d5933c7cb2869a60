using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
	/// <summary>
	/// Class that provides the base behavior for properties in the number format category.
	/// </summary>
	internal class SpreadsheetDialogFormatBase : INotifyPropertyChanged
	{
		#region INotifyPropertyChanged

		/// <summary>
		/// Called when [property changed].
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the property changed event
		/// </summary>
		/// <param name="propertyName">Name of the property that changed.</param>
		protected void RaisePropertyChanged(string propertyName)
		{
			// raise the event
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			// Copying the delegate to a local before the check prevents a handler removed on
			// another thread from causing a null call.
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion INotifyPropertyChanged
	}

}
