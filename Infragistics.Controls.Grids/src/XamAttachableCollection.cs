using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;


namespace Infragistics.Controls.Grids
{
	/// <summary>
	/// An <see cref="ObservableCollection{T}"/> implementation that allows objects to attach and detach at an appropriate time.
	/// </summary>
	/// <typeparam name="T">Generic type implementing the <see cref="IAttachableObject"/> interface.</typeparam>
	public abstract class XamAttachableCollection<T> : ObservableCollection<T>, IAttachableObject
	{
		#region Properties

		#region AssociatedObject

		/// <summary>
		/// Gets the object to which the <typeparam ref="T" /> is attached.
		/// </summary>
		public DependencyObject AssociatedObject
		{
			get;
			private set;
		}

		#endregion AssociatedObject

		#endregion Properties

		#region Methods

		#region Public

		#region Attach

		/// <summary>
		/// Attaches to the specified object.
		/// </summary>
		/// <param name="dependencyObject">The object to attach to.</param>
		/// <exception cref="InvalidOperationException">Occurs when attempting to attach a collection that is already attached to another object.</exception>
		public void Attach(DependencyObject dependencyObject)
		{
			// Re-attaching to the same object is a no-op. Attaching elsewhere without detaching
			// first throws, so a collection serves one owner at a time.
			if (dependencyObject != this.AssociatedObject)
			{
				if (this.AssociatedObject != null)
				{
					throw new InvalidOperationException();
				}

				this.AssociatedObject = dependencyObject;
				this.OnAttached();
			}
		}

		#endregion Attach

		#region Detach

		/// <summary>
		/// Detaches this instance from its associated object.
		/// </summary>
		public void Detach()
		{
			// OnDetaching runs while AssociatedObject is still set, so overrides can still reach
			// the owner.
			this.OnDetaching();
			this.AssociatedObject = null;
		}

		#endregion Detach

		#region OnAttached

		/// <summary>
		/// Occurs when the collection is attached.
		/// </summary>
		public abstract void OnAttached();

		#endregion OnAttached

		#region OnDetaching

		/// <summary>
		/// Occurs when the collection is detached.
		/// </summary>
		public abstract void OnDetaching();

		#endregion OnDetaching

		#endregion Public

		#region Internal

		#region ItemAdded

		/// <summary>
		/// Occurs when an item is added to the collection.
		/// </summary>
		/// <param name="item">The item that is added.</param>
		internal abstract void ItemAdded(T item);

		#endregion ItemAdded

		#region ItemRemoved

		/// <summary>
		/// Occurs when an item is removed from the collection.
		/// </summary>
		/// <param name="item">The item that is removed.</param>
		internal abstract void ItemRemoved(T item);

		#endregion ItemRemoved

		#endregion Internal

		#region Protected

		#region OnCollectionChanged

		/// <summary>
		/// Raises the CollectionChanged event.
		/// </summary>
		/// <param name="e">The <see cref="NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
		protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
		{
			// Add, Remove and Replace are forwarded to the item hooks. Move needs no hooks, and
			// Reset is handled in ClearItems while the cleared items are still known.
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:
					foreach (T item in e.NewItems)
					{
						this.ItemAdded(item);
					}
					break;
				case NotifyCollectionChangedAction.Remove:
					foreach (T item in e.OldItems)
					{
						this.ItemRemoved(item);
					}
					break;
				case NotifyCollectionChangedAction.Replace:
					foreach (T item in e.OldItems)
					{
						this.ItemRemoved(item);
					}
					foreach (T item in e.NewItems)
					{
						this.ItemAdded(item);
					}
					break;
			}

			base.OnCollectionChanged(e);
		}

		/// <summary>
		/// Removes all items from the collection.
		/// </summary>
		protected override void ClearItems()
		{
			T[] items = new T[this.Count];
			this.CopyTo(items, 0);
			base.ClearItems();
			foreach (T item in items)
			{
				this.ItemRemoved(item);
			}
		}

		#endregion OnCollectionChanged

		#endregion Protected

		#endregion Methods
	}
}
