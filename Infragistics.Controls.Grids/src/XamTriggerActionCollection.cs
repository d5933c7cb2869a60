namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Represents a collection of <see cref="XamTriggerAction"/> objects.
	/// </summary>
	public class XamTriggerActionCollection : XamAttachableCollection<XamTriggerAction>
	{
		#region Methods

		#region Public

		#region OnAttached

		/// <summary>
		/// Occurs when the trigger action collection is attached.
		/// </summary>
		public override void OnAttached()
		{
			foreach (var triggerAction in this.Items)
			{
				// Attaches items added before the collection was attached.
				triggerAction.Attach(this.AssociatedObject);
			}
		}

		#endregion OnAttached

		#region OnDetaching

		/// <summary>
		/// Occurs when the trigger action collection is detached.
		/// </summary>
		public override void OnDetaching()
		{
			foreach (var triggerAction in this.Items)
			{
				triggerAction.Detach();
			}
		}

		#endregion OnDetaching

		#endregion Public

		#region Internal

		#region ItemAdded

		/// <summary>
		/// Occurs when an item is added to the collection.
		/// </summary>
		/// <param name="item">The item that is added.</param>
		internal override void ItemAdded(XamTriggerAction item)
		{
			// Items added while the collection is unattached are attached later, by OnAttached.
			if (this.AssociatedObject != null)
			{
				item.Attach(this.AssociatedObject);
			}
		}

		#endregion ItemAdded

		#region ItemRemoved

		/// <summary>
		/// Occurs when an item is removed from the collection.
		/// </summary>
		/// <param name="item">The item that is removed.</param>
		internal override void ItemRemoved(XamTriggerAction item)
		{
			if (this.AssociatedObject != null)
			{
				item.Detach();
			}
		}

		#endregion ItemRemoved

		#endregion Internal

		#endregion Methods
	}
}
