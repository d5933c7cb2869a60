using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An ObservableCollection instance of <see cref="CalloutAnnotation"/> objects.
	/// </summary>
	[DontObfuscate]
	[Widget]
	public class CalloutAnnotationCollection : ObservableCollection<CalloutAnnotation>
	{
		#region Events

		/// <summary>
		/// Occurs whenever this collection is in the process of resetting.
		/// </summary>
		public event EventHandler<EventArgs> CollectionResetting;

		#endregion

		#region Methods

		#region Protected

		#region ClearItems

		/// <summary>
		/// Overrides the base method so that we can fire the CollectionResetting event.
		/// </summary>
		protected override void ClearItems()
		{
			// Raised before the base clear, while the items are still present, so handlers can
			// still detach from them. The Reset notification that follows does not carry the old
			// items.
			if (this.CollectionResetting != null)
			{
				// The sender is passed with null instead of an EventArgs instance.
				this.CollectionResetting(this, null);
			}
			base.ClearItems();
		}

		#endregion // ClearItems

		#endregion // Protected

		#endregion // Methods
	}
}
