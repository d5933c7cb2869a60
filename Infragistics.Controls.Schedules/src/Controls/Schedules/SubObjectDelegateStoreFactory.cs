/*
 * Registers item properties whose values live on a sub object: for each property key, Create wraps
 * a getter and setter on the sub object in a SubObjectStore, places it in the destination store
 * map, and records the property for group copies. When the sub-object store reports that an item's
 * sub object changed, every recorded property is copied from the default storage into the item's
 * own storage. A sub object allocated by a SubObjectStore is stored through SetNewSubObject, which
 * marks the item so that the notification its own write raises skips that copy.
 */
using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// A factory class for <see cref="SubObjectStore{TItem, TSubObject, TValue}"/>.
	/// </summary>
	internal class SubObjectDelegateStoreFactory<TItem, TSubObject> : IValueChangeListener<TItem>
		where TItem : class
	{
		private readonly GanttStoragePropsInfo<TItem> _propsInfo;

		private readonly IPropertyStore<TItem, TSubObject> _subObjectStore;

		private readonly Func<TItem, TSubObject> _allocateSubObj;

		/// <summary>
		/// Items whose sub object is currently being set by this class, so the change notification
		/// that write raises can be recognized and ignored.
		/// </summary>
		private AntiRecursionList _newObjectBeingSet				= new AntiRecursionList( );

		private readonly IMap<int, IPropertyStore> _destinationStoreMap;

		/// <summary>
		/// Properties registered through Create, in registration order; CopySubObjectProperties
		/// walks this list.
		/// </summary>
		private readonly List<StoragePropsInfo.PropInfo> _props				= new List<StoragePropsInfo.PropInfo>( );

		internal SubObjectDelegateStoreFactory(
			GanttStoragePropsInfo<TItem> propsInfo,
			IMap<int, IPropertyStore> destinationStoreMap,
			IPropertyStore<TItem, TSubObject> subObjectStore,
			Func<TItem, TSubObject> allocateSubObj )
		{
			this._propsInfo				= propsInfo;
			this._destinationStoreMap	= destinationStoreMap;
			this._subObjectStore		= subObjectStore;
			this._allocateSubObj		= allocateSubObj;

			var subObjectNotifications = this._subObjectStore as ISupportValueChangeNotifications<TItem>;
			if ( null != subObjectNotifications )
				subObjectNotifications.AddListener( this );
		}

		/// <summary>
		/// Convenience overload that builds the sub-object store from delegates.
		/// </summary>
		internal void Create<TValue>( int propertyKey,
			Func<TSubObject, TValue> getter, Action<TSubObject, TValue> setter,
			Func<TSubObject, bool> hasValue = null, bool raisePropertyChangeNotifications = true )
		{
			DelegatePropertyStore<TSubObject, TValue> subObjPropStore = new DelegatePropertyStore<TSubObject, TValue>(
				getter, setter, hasValue, raisePropertyChangeNotifications );

			this.Create( propertyKey, subObjPropStore );
		}

		internal void Create<TValue>( int propertyKey, IPropertyStore<TSubObject, TValue> subObjPropStore )
		{
			_props.Add( _propsInfo.Props[ propertyKey ] );
			// A later registration for the same key replaces the map entry.
			_destinationStoreMap[ propertyKey ] = new SubObjectStore<TItem, TSubObject, TValue>( this._subObjectStore,
				this._allocateSubObj, subObjPropStore, SetNewSubObject );
		}

		/// <summary>
		/// Does nothing when source and destination are the same storage object.
		/// </summary>
		internal void CopySubObjectProperties( TItem sourceItem, IPropertyStorage<TItem, int> source, TItem destItem, IPropertyStorage<TItem, int> dest )
		{
			if ( source != dest )
			{
				for ( int i = 0, count = this._props.Count; i < count; i++ )
				{
					this._props[i].CopyValue( sourceItem, source, destItem, dest );
				}
			}
		}

		/// <summary>
		/// If the item is already marked, the call is dropped; the finally block clears the mark
		/// even when SetValue throws.
		/// </summary>
		private void SetNewSubObject( TItem item, TSubObject o )
		{
			// Prevent recursion.
			if ( this._newObjectBeingSet.Enter(item) )
			{
				try
				{
					this._subObjectStore.SetValue( item, o );
				}
				finally
				{
					this._newObjectBeingSet.Exit( item );
				}
			}
		}

		/// <summary>
		/// Skipped while this class is itself setting the item's sub object, so only changes made
		/// elsewhere copy the properties over.
		/// </summary>
		internal void OnSubObjectInstanceChanged(TItem item)
		{
			if ( ! _newObjectBeingSet.InProgress( item ) )
			{
				this.CopySubObjectProperties( item, _propsInfo._defaultStorage, item, this._propsInfo._storageRetriever( item ) );
			}
		}

		void IValueChangeListener<TItem>.OnValueChanged(TItem item)
		{
			OnSubObjectInstanceChanged( item );
		}
	}

}
