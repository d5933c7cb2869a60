/*
 * Turns additions and removals in a keyed collection into undoable changes that hold the inverse
 * operation. An added item is remembered by id so that undo removes it, and a removed item is kept
 * as a clone so that undo can add it back. ProcessHelper asks the collection for its change
 * manager and, only if one exists, builds the change and hands it to ProcessChangeHelper with the
 * change's document notification. When the undo unit runs, ChangeEx.Perform fetches the live
 * collection through GetCollection and applies the change there.
 */
using System;

namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// Base class providing undo support for changes to RichTextObjectKeyedCollections.
	/// </summary>
	internal abstract class KeyedCollectionChangeManager<TCollection, TItem> : ChangeManagerBase
		where TCollection : RichTextObjectKeyedCollectionBase<TItem>
		where TItem : RichTextObjectBase
	{
		#region Constructor

		internal KeyedCollectionChangeManager( RichTextDocument doc )
			: base( doc )
		{
		}

		#endregion // Constructor

		#region Abstract Methods

		/// <summary>
		/// Returns the collection that recorded changes act on; a null result makes Perform report
		/// false.
		/// </summary>
		internal abstract TCollection GetCollection();

		#endregion // Abstract Methods

		#region Public Methods

		#region OnItemAdded

		internal static void OnItemAdded( TCollection collection, TItem item )
		{
			ProcessHelper( collection, () =>
				new Change_Add
				{
					_itemId = collection.GetItemId( item ),
				} );
		}

		#endregion // OnItemAdded

		#region OnItemRemoved

		/// <summary>
		/// The removed item is cloned when the change is built, and that clone is what undo later
		/// restores.
		/// </summary>
		internal static void OnItemRemoved( TCollection collection, TItem item )
		{
			ProcessHelper( collection, () =>
				new Change_Remove
				{
					_item = (TItem)item.Clone(),
				} );
		}

		#endregion // OnItemRemoved

		#endregion // Public Methods

		#region Private Methods

		/// <summary>
		/// The factory runs only when the collection has a change manager, so no id lookup or clone
		/// happens otherwise.
		/// </summary>
		private static void ProcessHelper( TCollection collection, Func<ChangeEx> changeCreator )
		{
			var changeManager = collection.GetChangeManager();

			if ( changeManager != null )
			{
				var change = changeCreator();
				changeManager.ProcessChangeHelper( change, change.CreateDocumentChange() );
			}
		}

		#endregion // Private Methods

		#region ChangeEx

		protected abstract class ChangeEx : ChangeBase
		{
			internal abstract bool PerformOverride( TCollection collection );

			internal override bool Perform( ChangeManagerBase changeManager )
			{
				var collection = ((KeyedCollectionChangeManager<TCollection, TItem>)changeManager).GetCollection();
				return collection != null && PerformOverride( collection );
			}

			/// <summary>
			/// Default notification for every change here, of type Settings with a null argument;
			/// subclasses may override it.
			/// </summary>
			internal virtual RichTextDocumentChange CreateDocumentChange()
			{
				return new RichTextDocumentChange( RichTextDocumentChange.RichTextDocumentChangeType.Settings, null );
			}
		}

		#endregion // ChangeEx

		#region Change_Add

		protected class Change_Add : ChangeEx
		{
			internal string _itemId;

			/// <summary>
			/// Undo of an add: removes the item by its stored id and returns whatever Remove
			/// reports.
			/// </summary>
			internal override bool PerformOverride( TCollection collection )
			{
				return collection.Remove( _itemId );
			}
		}

		#endregion // Change_Add

		#region Change_Remove

		protected class Change_Remove : ChangeEx
		{
			internal TItem _item;

			internal override bool PerformOverride( TCollection collection )
			{
				// Adds the item back only when no item with the same id is present, and adds a
				// further Clone of the snapshot rather than the snapshot itself. When the id is
				// already present it reports false and changes nothing.
				if ( collection.Contains( collection.GetItemId( _item ) ) == false )
				{
					collection.Add( (TItem)_item.Clone() );
					return true;
				}

				return false;
			}
		}

		#endregion // Change_Remove

		#region PropertyChange

		/// <summary>
		/// Used in undo to restore a property to the specified value.
		/// </summary>
		protected class PropertyChange<TValue> : ChangeEx
		{
			internal string _itemId;
			internal int _property;
			internal TValue _value;

			/// <summary>
			/// Looks the item up by id and passes the property index and stored value to its
			/// ApplyUndo; a null lookup result reports false.
			/// </summary>
			internal override bool PerformOverride( TCollection collection )
			{
				var item = collection[ _itemId ];
				if ( item != null )
				{
					item.ApplyUndo( _property, _value );
					return true;
				}

				return false;
			}
		}

		#endregion // PropertyChange
	}
}
