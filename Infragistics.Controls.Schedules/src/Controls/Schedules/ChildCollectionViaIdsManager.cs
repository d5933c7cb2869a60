/*
 * Keeps each parent's child collection in step with a delimited string of child ids stored on that
 * parent, resolving each id against a child list through a sorted index. The constructor hooks
 * change notifications from both lists and from the ids and collection property stores, then fills
 * every parent collection that already exists. A reverse map from child id to the parents that
 * name it lets child additions and removals patch only the affected collections, while replace,
 * move and reset changes trigger wider rebuilds. While either list is a dirty view list,
 * list-driven updates are skipped, and a change of its IsDirty flag rebuilds the collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics;
using System.Collections.Specialized;
using Infragistics.Collections;
using Infragistics.Windows.Controls;
using Infragistics.Windows;
using Infragistics.Windows.Helpers;
using Infragistics.Collections.Primitives;

namespace Infragistics.Controls.Schedules
{
	/// <summary>
	/// A class that manages a child collection (e.g. Tasks.Predecessors) whose 
	/// composition is expressed in terms of a string (e.g. Tasks.PrececessorIds).
	/// </summary>
	internal class ChildCollectionViaIdsManager<TParent, TChild, TCollection> : IPropertyChangeListener, ITypedPropertyChangeListener<object, string>
		where TParent : class
		where TChild : class
		where TCollection : class, IList<TChild>
	{
		#region Member Data

		/// <summary>
		/// Parents whose collections are managed; the parent list's collection-change notifications
		/// reach OnParentListChanged through OnPropertyValueChanged.
		/// </summary>
		private readonly IList<TParent> _parentList;

		/// <summary>
		/// Source of child items; ids are resolved through _index rather than by scanning this
		/// list.
		/// </summary>
		private readonly IList<TChild> _childList;

		/// <summary>
		/// Holds each parent's id text, e.g. "b,x,a"; its value-change notifications call
		/// RefreshChildCollection.
		/// </summary>
		private readonly IPropertyStore<TParent, string> _childIdsStore;

		private readonly Func<TChild, string> _idGetter;

		/// <summary>
		/// Orders ids inside _index; defaults to invariant, case-insensitive comparison, so "A1"
		/// and "a1" resolve to the same child.
		/// </summary>
		private readonly IComparer<string> _idComparer;

		/// <summary>
		/// Also the key comparer of _childIdToParentMap, so reverse lookups agree with index
		/// lookups on case.
		/// </summary>
		private readonly IEqualityComparer<string> _idEqualityComparer;

		/// <summary>
		/// Gives each parent's child collection; most paths check HasValue first so a collection is
		/// only read when the store already has one.
		/// </summary>
		private readonly IPropertyStore<TParent, TCollection> _collectionStore;

		private readonly IPropertyStore<TParent, bool> _childCollectionInitializedStore;

		/// <summary>
		/// Built over _childList with the id getter and comparer; its change callback,
		/// OnChildListChanged, is how child additions and removals reach this class.
		/// </summary>
		private readonly Index<TChild, string> _index;

		/// <summary>
		/// Splits id text into individual ids; defaults to a comma-separated parser.
		/// </summary>
		private readonly ListParser _childIdsParser;

		/// <summary>
		/// Optional way to swap a collection's contents in one call; when null, the collection is
		/// cleared and refilled item by item.
		/// </summary>
		private readonly Action<TCollection, IEnumerable<TChild>> _replaceChildCollectionContents;

		/// <summary>
		/// Kept so that Dispose removes the same listener instance that was added.
		/// </summary>
		private ValueChangeListener<object, TParent> _childIdsListener;

		private ValueChangeListener<object, TParent> _collectionStoreListener;

		/// <summary>
		/// Reverse map from child id to the parents whose id text names it, filled in
		/// PopulateChildCollection.
		/// </summary>
		private readonly Dictionary<string, HashSet<TParent>> _childIdToParentMap;

		/// <summary>
		/// Id text last applied per parent; used to undo the reverse-map entries for the old text
		/// and to skip refreshes when the text is unchanged.
		/// </summary>
		private readonly IPropertyStore<TParent, string> _lastChildIdsStore;

		/// <summary>
		/// Cached by UpdateIsAnyListDirty; while true, list-driven updates return without doing
		/// anything.
		/// </summary>
		private bool _isAnyListDirty;

		#endregion // Member Data

		#region Constructor

		public ChildCollectionViaIdsManager(
			IList<TParent> parentList,
			IList<TChild> childList,
			IPropertyStore<TParent, string> childIdsStore,
			IPropertyStore<TParent, TCollection> collectionStore,
			Func<TChild, string> idGetter,
			IComparer<string> idComparer,
			IEqualityComparer<string> idEqualityComparer,
			IPropertyStore<TParent, bool> childCollectionInitializedStore				= null,
			Action<TCollection, IEnumerable<TChild>> replaceChildCollectionContents		= null,
			ListParser childIdsParser													= null
			)
		{
			CoreUtilities.ValidateNotNull(parentList);
			CoreUtilities.ValidateNotNull(childList);
			CoreUtilities.ValidateNotNull(idGetter);
			CoreUtilities.ValidateNotNull(childIdsStore);
			CoreUtilities.ValidateNotNull(collectionStore);

			this._parentList		= parentList;
			this._childList			= childList;
			this._childIdsStore		= childIdsStore;
			this._collectionStore	= collectionStore;
			this._idGetter			= idGetter;
			// Both comparers fall back to the same invariant, case-insensitive comparison, keeping
			// index lookups and map keys consistent by default.
			this._idComparer		= idComparer ?? StringComparer.InvariantCultureIgnoreCase;
			this._idEqualityComparer = idEqualityComparer ?? StringComparer.InvariantCultureIgnoreCase;
			this._childCollectionInitializedStore = childCollectionInitializedStore ?? new DictionaryPropertyStore<TParent, bool>( null, false );
			this._replaceChildCollectionContents = replaceChildCollectionContents;
			this._childIdsParser	= childIdsParser;

			this._childIdToParentMap = new Dictionary<string, HashSet<TParent>>(this._idEqualityComparer);

			this._lastChildIdsStore	= new DictionaryPropertyStore<TParent, string>( null, null );

			if ( this._childIdsParser == null )
				this._childIdsParser = ListParser.CreateDefault(',');

			// The index must exist before RepopulateChildCollections, since every id lookup goes
			// through it.
			this._index = new Index<TChild, string>( this._childList, i => this._idGetter( i ), this._idComparer, OnChildListChanged );

			HookUnhook( true );

			// Must run before repopulating: if either list is a dirty view list,
			// RepopulateChildCollections returns at once and collections stay unfilled until an
			// IsDirty change arrives.
			UpdateIsAnyListDirty();

			RepopulateChildCollections();
		}

		#endregion // Constructor

		#region Methods

		/// <summary>
		/// True only for a ViewList whose IsDirty is set; any other list type counts as clean.
		/// </summary>
		private static bool IsViewListDirty<T>( IList<T> list ) where T : class
		{
			var vl = list as ViewList<T>;
			return vl != null && vl.IsDirty;
		}

		/// <summary>
		/// Adds or removes this manager as a property listener when the object supports
		/// property-change notifications; any other object is ignored.
		/// </summary>
		private void HookUnhookHelper( object nccObj, bool hook )
		{
			var ncc = nccObj as ISupportPropertyChangeNotifications;
			
			if ( ncc != null  )
			{
				if ( hook )
					ncc.AddListener( this, true );
				else
					ncc.RemoveListener( this );
			}
		}

		/// <summary>
		/// Creates the listener lazily on the first hook and reuses it on unhook, so RemoveListener
		/// receives the instance that was added; nothing happens if the store does not raise
		/// value-change notifications.
		/// </summary>
		private void HookUnhookHelper<T>( object vcnObj, ref ValueChangeListener<object, T> listener, Action<object, T> callback, bool hook )
		{
			var vcn = vcnObj as ISupportValueChangeNotifications<T>;

			if( vcn != null )
			{
				if ( hook )
				{
					if( listener == null )
						listener = new ValueChangeListener<object,T>( this, callback );

					vcn.AddListener( listener );
				}
				else
				{
					if ( listener != null )
						vcn.RemoveListener( listener );
				}
			}
		}

		private void HookUnhook(bool hook)
		{
			HookUnhookHelper( this._parentList, hook );
			HookUnhookHelper( this._childList, hook );

			HookUnhookHelper<TParent>( this._childIdsStore, ref this._childIdsListener, OnChildIdsChangedHandler, hook );
			HookUnhookHelper<TParent>( this._collectionStore, ref this._collectionStoreListener, OnCollectionInstanceChangedHandler, hook );
		}

		internal void Dispose()
		{
			HookUnhook(false);
		}

		/// <summary>
		/// For each id, the parent is added to or removed from that id's set; on add a missing set
		/// is created, on remove a missing id is skipped. A set left empty stays in the map, and
		/// repeated ids in one text hit the same set.
		/// </summary>
		private void UpdateChildIdToParentMapHelper( TParent parent, IEnumerable<string> childIds, bool add )
		{
			foreach ( var childId in childIds )
			{
				HashSet<TParent> parents;
				if ( !this._childIdToParentMap.TryGetValue( childId, out parents ) && add )
					this._childIdToParentMap[childId] = parents = new HashSet<TParent>();

				if ( null != parents )
				{
					if ( add )
						parents.Add( parent );
					else
						parents.Remove( parent );
				}
			}
		}

		/// <summary>
		/// Undoes the entries added for the text last applied to this parent; null or empty text
		/// means none were added.
		/// </summary>
		private void RemoveEntriesFromChildIdToParentMap( TParent parent )
		{
			var lastChildIdsText = this._lastChildIdsStore.GetValue( parent );
			if ( !string.IsNullOrEmpty( lastChildIdsText ) )
			{
				var childIds = this.ParseIds( lastChildIdsText );
				this.UpdateChildIdToParentMapHelper( parent, childIds, false );
			}
		}

		private void AddEntriesFromChildIdToParentMap( TParent parent, IEnumerable<string> childIds )
		{
			this.UpdateChildIdToParentMapHelper( parent, childIds, true );
		}

		/// <summary>
		/// Static callback that the value listener invokes with this manager as owner when a
		/// parent's id text changes.
		/// </summary>
		private static void OnChildIdsChangedHandler( object ownerObj, TParent parent )
		{
			ChildCollectionViaIdsManager<TParent, TChild, TCollection> owner = ownerObj as ChildCollectionViaIdsManager<TParent, TChild, TCollection>;
			owner.RefreshChildCollection( parent );
		}

		/// <summary>
		/// Runs when a parent is given a new collection instance and fills it from the current id
		/// text.
		/// </summary>
		private static void OnCollectionInstanceChangedHandler( object ownerObj, TParent parent )
		{
			ChildCollectionViaIdsManager<TParent, TChild, TCollection> owner = ownerObj as ChildCollectionViaIdsManager<TParent, TChild, TCollection>;
			owner.PopulateChildCollection( parent, false );
		}

		/// <summary>
		/// Skips the rebuild when the text equals the last applied text; string equality here is
		/// ordinal, so a change of case alone still triggers a rebuild.
		/// </summary>
		private void RefreshChildCollection( TParent parent )
		{
			if (_lastChildIdsStore.GetValue( parent ) != _childIdsStore.GetValue( parent ) )
				PopulateChildCollection( parent, false );
		}

		/// <summary>
		/// With allocateIfNecessary false, a parent whose store has no collection is left
		/// untouched.
		/// </summary>
		private void PopulateChildCollection( TParent parent, bool allocateIfNecessary )
		{
			TCollection childColl = allocateIfNecessary || this._collectionStore.HasValue( parent )
				? this._collectionStore.GetValue( parent ) : default(TCollection);

			if ( childColl != null )
				PopulateChildCollection( parent, childColl );
		}

		/// <summary>
		/// Rebuilds a collection from scratch. Example: text "b,x,a" with no child "x" yields
		/// [child b, child a], yet "x" stays in the reverse map, so a child with id "x" added later
		/// is appended to this collection.
		/// </summary>
		private void PopulateChildCollection( TParent parent, TCollection childColl )
		{
			// The child item could be removed from the child list as well. In that case we also
			// need to remove the corresponding parent item from the child collection. We need 
			// to construct a map of child id to parent instances.
			// ----------------------------------------------------------------------------------
			this.RemoveEntriesFromChildIdToParentMap( parent );

			string idsText = _childIdsStore.GetValue( parent );
			IList<string> ids = this.ParseIds( idsText );

			this.AddEntriesFromChildIdToParentMap( parent, ids );
			// ----------------------------------------------------------------------------------

			_lastChildIdsStore.SetValue( parent, idsText );

			// Deferred query: it runs when enumerated, dropping ids that match no child and
			// keeping id order.
			var items = from id in ids
						let item  = _index.GetAnyMatchingItem(id)
						where item != null
						select item;

			if ( this._replaceChildCollectionContents != null )
				this._replaceChildCollectionContents( childColl, items );
			else
			{
				childColl.Clear( );
				foreach( var i in items )
					childColl.Add( i );
			}
		}

		/// <summary>
		/// The reverse map gives the affected parents directly; an added child is appended at the
		/// end, not at its id's position in the text, so order can differ from the text until the
		/// next full populate. Parents with no collection in the store are skipped.
		/// </summary>
		private void OnChildAddedRemoved( TChild item, bool added )
		{
			string id = this._idGetter( item );

			// Instead of enumerating over all the parents and then checking if the parent should
			// contain the newly added/removed child item, we first find out the ids of the parents
			// that should reference this child item. A reverse map is needed for this purpose which
			// we construct in the PopulateChildCollection method.
			HashSet<TParent> parents;
			if ( this._childIdToParentMap.TryGetValue( id, out parents ) )
			{
				foreach ( var parent in parents )
				{
					TCollection childColl = this._collectionStore.HasValue( parent )
						? this._collectionStore.GetValue( parent ) : default(TCollection);

					if ( childColl != null )
					{
						if ( added )
							childColl.Add( item );
						else
							childColl.Remove( item );
					}
				}
			}
		}

		private void UpdateIsAnyListDirty()
		{
			this._isAnyListDirty = IsViewListDirty( _parentList ) || IsViewListDirty( _childList );
		}

		/// <summary>
		/// Fills only collections that already exist and does nothing while either list is dirty.
		/// </summary>
		internal void RepopulateChildCollections()
		{
			if ( this._isAnyListDirty )
				return;

			foreach ( TParent parent in this._parentList )
			{
				PopulateChildCollection( parent, false );
			}
		}

		/// <summary>
		/// Populates existing collections for every parent in _parentList, without allocating.
		/// </summary>
		internal void RepopulateChildCollectionsHelper( System.Collections.IList parents, bool allocateIfNecessary )
		{
			foreach ( TParent parent in this._parentList )
			{
				PopulateChildCollection( parent, false );
			}
		}

		private IList<string> ParseIds( string idsText )
		{
			// Null text is treated as empty, so a parent without ids ends up with an empty
			// collection.
			return this._childIdsParser.ParseList( idsText ?? string.Empty, true );
		}

		/// <summary>
		/// Called by the index when the child list changes: Add and Remove patch affected
		/// collections, while Replace, Move and Reset rebuild every existing collection.
		/// </summary>
		private void OnChildListChanged( NotifyCollectionChangedEventArgs args )
		{
			if ( this._isAnyListDirty )
				return;

			switch ( args.Action )
			{
				default:
					return;
				case NotifyCollectionChangedAction.Add:
				case NotifyCollectionChangedAction.Remove:
					bool added = args.Action == NotifyCollectionChangedAction.Add;

					var changedItems = added ? args.NewItems : args.OldItems;
					foreach ( TChild item in changedItems )
					{
						OnChildAddedRemoved( item, added );
					}

					break;
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
				case NotifyCollectionChangedAction.Reset:
					RepopulateChildCollections();
					break;

			}
		}

		/// <summary>
		/// Remove cleans only the reverse map, and only for parents that were populated before;
		/// Replace, Move and Reset refresh each parent, rebuilding only where its text differs from
		/// the last applied.
		/// </summary>
		private void OnParentListChanged( NotifyCollectionChangedEventArgs args )
		{
			if ( this._isAnyListDirty )
				return;

			switch ( args.Action )
			{
				default:
					return;
				case NotifyCollectionChangedAction.Add:

					RepopulateChildCollectionsHelper( args.NewItems, false );
					break;

				case NotifyCollectionChangedAction.Remove:

					foreach ( TParent parent in args.OldItems )
					{
						if (this._lastChildIdsStore.HasValue( parent ) )
							this.RemoveEntriesFromChildIdToParentMap( parent );
					}

					break;
				case NotifyCollectionChangedAction.Replace:
				case NotifyCollectionChangedAction.Move:
				case NotifyCollectionChangedAction.Reset:
					foreach ( TParent parent in this._parentList )
					{
						RefreshChildCollection( parent );
					}
					break;
			}
		}

		#endregion // Methods

		#region IPropertyChangeListener Members

		/// <summary>
		/// Collection changes arrive with NotifyCollectionChangedEventArgs as extraInfo; only the
		/// parent list's are handled here, because child list changes come through the index
		/// callback. An IsDirty change on either list recomputes the flag and repopulates, so
		/// collections skipped while a view list was dirty are rebuilt once it is clean.
		/// </summary>
		void ITypedPropertyChangeListener<object,string>.OnPropertyValueChanged(object item, string property, object extraInfo)
		{
			var e = extraInfo as NotifyCollectionChangedEventArgs;
			if ( e != null )
			{
				if ( item == this._parentList )
				{
					OnParentListChanged( e );
				}
			}
			else
			{
				if ( this._parentList == item || this._childList == item )
				{
					if ( "IsDirty" == property )
					{
						UpdateIsAnyListDirty( );
						RepopulateChildCollections( );
					}
				}
			}
		}

		#endregion // IPropertyChangeListener Members
	}

}
