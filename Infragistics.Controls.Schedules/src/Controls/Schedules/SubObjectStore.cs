using System;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// Delegate property store that stores the property in a sub object.
	/// </summary>
	/// <typeparam name="TItem">Type of the items whose property this property store stores.</typeparam>
	/// <typeparam name="TSubObject">Sub object type that stores this property.</typeparam>
	/// <typeparam name="TValue">Property value type.</typeparam>
	/// <remarks>
	/// This class used for example in the task sub object support. In GanttTaskProperites, for 
	/// example, the PercentageComplete property is stored in a sub object using this class.
	/// </remarks>
	internal class SubObjectStore<TItem, TSubObject, TValue> : DelegatePropertyStore<TItem, TValue>
	{
		private IPropertyStore<TItem, TSubObject> _subObjectStore;
		private Func<TItem, TSubObject> _allocateSubObj;
		private IPropertyStore<TSubObject, TValue> _subObjectPropStore;
		private Action<TItem, TSubObject> _setNewSubObject;

		internal SubObjectStore( IPropertyStore<TItem, TSubObject> subObjectStore, Func<TItem, TSubObject> allocateSubObj,
			IPropertyStore<TSubObject, TValue> subObjectPropStore, Action<TItem, TSubObject> setNewSubObject = null )
		{
			this._subObjectStore = subObjectStore;
			this._allocateSubObj = allocateSubObj;
			this._subObjectPropStore = subObjectPropStore;
			this._setNewSubObject = setNewSubObject;

			// Reads and writes go through the sub-object; change notifications come from the
			// sub-object property store's listeners instead of this store.
			this._getter = GetValueHelper;
			this._setter = SetValueHelper;
			this._hasValue = HasValueHelper;
			this._raisePropertyChangeNotifications = false;

			var subPropValueChangeNotifications = this._subObjectPropStore as ISupportValueChangeNotifications<TItem>;
			if ( subPropValueChangeNotifications != null )
				subPropValueChangeNotifications.AddListener( this.Listeners );
		}

		private TValue GetValueHelper( TItem item )
		{
			TSubObject subObj = this._subObjectStore.GetValue( item );
			return null == subObj ? default( TValue ) : this._subObjectPropStore.GetValue( subObj );
		}

		private void SetValueHelper( TItem item, TValue value )
		{
			TSubObject subObj = this._subObjectStore.GetValue( item );
			bool newSubObj = false;
			if (null == subObj)
			{
				// Writing the default value when there is no sub-object does nothing, so no
				// sub-object is allocated just to hold a default.
				if ( _equalityComparer.Equals(value, default(TValue)) )
					return;

				subObj = this._allocateSubObj( item );
				newSubObj = true;
			}

			// The value is set before the new sub-object is attached, so listeners of the attach
			// already see it.
			this._subObjectPropStore.SetValue( subObj, value );

			if ( newSubObj )
			{
				if ( null != this._setNewSubObject )
					this._setNewSubObject( item, subObj );
				else
					this._subObjectStore.SetValue( item, subObj );
			}
		}

		private bool HasValueHelper( TItem item )
		{
			TSubObject subObj = this._subObjectStore.GetValue( item );
			// No sub-object means no value.
			return null != subObj && this._subObjectPropStore.HasValue( subObj );
		}
	}

}
