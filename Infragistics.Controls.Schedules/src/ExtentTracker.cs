/*
 * Keeps a nullable extent for each item in a weak dictionary and notifies typed property-change
 * listeners when extents change. Setting a non-null extent that differs from the stored one raises
 * "DesiredExtent" with the item as the argument. Clear and ClearExcept each raise a single
 * notification, with an empty property name and a null item, and only when they actually removed
 * something.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infragistics
{
	/// <summary>
	/// Defines a class that can track weakly references of an item and it extent.
	/// </summary>
	/// <typeparam name="T">The type of extent</typeparam>
	internal class ExtentTracker<T> : ISupportPropertyChangeNotifications, ITypedSupportPropertyChangeNotifications<object, string>
		where T : class 
	{
		#region Member Variables

		/// <summary>
		/// Maps each item to its extent; an item that is absent and an item stored with null both
		/// read back as null.
		/// </summary>
		private Collections.WeakDictionary<T, double?> _extents;
		private PropertyChangeListenerList _listeners;
	
		#endregion //Member Variables

		#region Constructor

			internal ExtentTracker()
		{
			this._extents = new Collections.WeakDictionary<T, double?>(true, false);
			this._listeners = new PropertyChangeListenerList();
		}
	
		#endregion //Constructor

		#region Properties

			#region public double? this[T item] {get; set;}

			public double? this[T item]
			{
				get
				{
					double? value;
					// On a miss, TryGetValue leaves the value null, so untracked items yield null.
					this._extents.TryGetValue(item, out value);
					return value;
				}
				set
				{
					double? oldValue;
					// A write happens only for a new item, a change between null and non-null, or
					// two values that CoreUtilities.AreClose judges apart. For example, with 100.0
					// stored, setting 100.0 does nothing. Setting null over 100.0 stores the null
					// but raises no event.
					if (this._extents.TryGetValue(item, out oldValue) == false
						|| oldValue.HasValue != value.HasValue
						|| (oldValue.HasValue && !CoreUtilities.AreClose(oldValue.Value, value.Value)))
					{
						this._extents[item] = value;

						// Only raise the change event if the new value is not blank.
						if (value.HasValue)
						{
							((TypedPropertyChangeListenerList<object, string>)this._listeners).OnPropertyValueChanged(this, "DesiredExtent", item);
						}
					}
				}
			}
			#endregion //Item

		#endregion //Properties
	
		#region Methods

			#region public void Clear()

			public void Clear()
		{
			// Only raise the change event if the outstanding measures were actually changed.
			if (this._extents.Count > 0)
			{
				this._extents.Clear();

				((TypedPropertyChangeListenerList<object, string>)this._listeners).OnPropertyValueChanged(this, System.String.Empty, null);
			}
		}
			#endregion //Clear

			#region ClearExcept
			internal void ClearExcept(ICollection<T> current)
			{
				// Collects the tracked items that are not in current, and copies them into an
				// array first so that removing them does not modify Keys while it is being
				// enumerated.
				T[] stale = _extents.Keys.Except(current).ToArray();

				if (stale.Length > 0)
				{
					foreach (T item in stale)
					{
						_extents.Remove(item);
					}

					((TypedPropertyChangeListenerList<object, string>)this._listeners).OnPropertyValueChanged(this, System.String.Empty, null);
				}
			} 
			#endregion //ClearExcept

			#region ITypedSupportPropertyChangeNotifications<object,string> Members

			/// <summary>
			/// Registers the listener in the shared list, and useWeakReference decides whether it
			/// is held weakly.
			/// </summary>
			void ITypedSupportPropertyChangeNotifications<object, string>.AddListener(ITypedPropertyChangeListener<object, string> listener, bool useWeakReference)
		{
			((TypedPropertyChangeListenerList<object, string>)this._listeners).Add(listener, useWeakReference);
		}

			/// <summary>
			/// Removes the listener from the same list that change notifications are raised
			/// through.
			/// </summary>
			void ITypedSupportPropertyChangeNotifications<object, string>.RemoveListener(ITypedPropertyChangeListener<object, string> listener)
		{
			((TypedPropertyChangeListenerList<object, string>)this._listeners).Remove(listener);
		}

			#endregion

		#endregion //Methods
	}
}
