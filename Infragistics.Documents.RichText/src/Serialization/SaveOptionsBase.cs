namespace Infragistics.Documents.RichText.Serialization
{
	using System.ComponentModel;

	/// <summary>
	/// Provides the base for options used when saving documents and objects.
	/// </summary>
	/// <haslangversions>Native</haslangversions>
	public abstract class SaveOptionsBase : INotifyPropertyChanged
	{
		#region Implementation of INotifyPropertyChanged

		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">The name of the property whose notification is being raised.</param>
		/// <haslangversions>Native</haslangversions>
		protected void NotifyPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				// Copying the handler to a local would avoid a race if the last subscriber is
				// removed between check and call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion Implementation of INotifyPropertyChanged
	}
}
