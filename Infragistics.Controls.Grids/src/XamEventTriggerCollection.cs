namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// Represents a collection of <see cref="XamEventTriggerBase"/> objects.
	/// </summary>
	public class XamEventTriggerCollection : XamAttachableCollection<XamEventTriggerBase>
	{
		#region Methods

		#region Public

		#region OnAttached

		/// <summary>
		/// Occurs when the trigger collection is attached.
		/// </summary>
		public override void OnAttached()
		{
			// Attaches triggers added before the collection was attached.
			foreach (var triggerAction in this.Items)
			{
				triggerAction.Attach(this.AssociatedObject);
			}
		}

		#endregion OnAttached

		#region OnDetaching

		/// <summary>
		/// Occurs when the trigger collection is detached.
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
		internal override void ItemAdded(XamEventTriggerBase item)
		{
			// Triggers added while the collection is unattached are attached later, by OnAttached.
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
		internal override void ItemRemoved(XamEventTriggerBase item)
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
