using System.ComponentModel;

namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// The base class for options that can be specified with respect to the serialization of a document.
	/// </summary>
	public abstract class LoadOptionsBase : INotifyPropertyChanged
	{
		/// <summary>
		/// Occurs when the value of a property has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="propertyName">The name of the property that has changed.</param>
		protected void NotifyPropertyChanged(string propertyName)
		{
			// The handler is tested before it is invoked so that raising the event with no
			// subscribers does not throw.
			if (this.PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
