using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Data context for chart axis items
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class AxisItemDataContext : INotifyPropertyChanged
	{
		private Axis axis;
		private object item;

		#region Properties

		/// <summary>
		/// Gets or sets the associated axis
		/// </summary>
		public Axis Axis
		{
			get { return this.axis; }
			set
			{
				// Raises PropertyChanged on every set, even when the value is unchanged.
				this.axis = value;
				this.RaisePropertyChanged("Axis");
			}
		}

		/// <summary>
		/// Gets the associated item
		/// </summary>
		public object Item
		{
			get { return this.item; }
			internal set
			{
				// Uses reference comparison, so two separately boxed 5s are different objects and
				// setting one after the other still raises.
				if (this.item != value)
				{
					this.item = value;
					this.RaisePropertyChanged("Item");
				}
			}
		}

		#endregion

		#region Methods

		protected void RaisePropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Events

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
