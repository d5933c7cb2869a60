namespace Infragistics.Documents.RichText
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Helper TreeList based class that maintains the list sorted by a specified key.
	/// </summary>
	/// <typeparam name="TKey"></typeparam>
	/// <typeparam name="TItem"></typeparam>
	internal class SortedTreeList<TKey, TItem> : TreeList<TItem> where TItem : class
	{
		#region Member Variables

		/// <summary>
		/// Both the comparer and the key getter must stay consistent with the items already stored;
		/// changing a key without calling OnKeyChanged leaves the list unsorted.
		/// </summary>
		private IComparer<TKey> _comparer;
		private Func<TItem, TKey> _keyGetter;

		#endregion //Member Variables

		#region Constructor
		/// <summary>
		/// Initializes a SortedTreeList instance.
		/// </summary>
		/// <param name="comparer">Used to compare the keys for sorting.</param>
		/// <param name="keyGetter">Delegate that is used to retrieve the key for a specified item.</param>
		public SortedTreeList(IComparer<TKey> comparer, Func<TItem, TKey> keyGetter)
		{
			CoreUtilities.ValidateNotNull(comparer);
			CoreUtilities.ValidateNotNull(keyGetter);

			_comparer = comparer;
			_keyGetter = keyGetter;
		}
		#endregion //Constructor	

		#region Methods

		#region Public Methods

		#region ContainsKey
		/// <summary>
		/// Determines whether the tree contains the specified key.
		/// </summary>
		/// <param name="key">Key to locate.</param>
		/// <returns>True if the key is found.</returns>
		public bool ContainsKey(TKey key)
		{
			TItem item;
			return this.TryGetValue(key, out item);
		}
		#endregion //ContainsKey

		#region InsertSorted
		/// <summary>
		/// Inserts a new item in the list.
		/// </summary>
		/// <param name="item">Item to insert.</param>
		/// <exception cref="ArgumentException">Thrown if the item already exists in the collection.</exception>
		public void InsertSorted(TItem item)
		{
			// Duplicate keys are refused so that each key maps to one item and Find can stop at
			// the first match.
			TreeList<TreeList<TItem>.NodeEx, TItem>.Node existing;
			int insertAt = this.Find(_keyGetter(item), out existing);

			if (null != existing)
			{
				// already exists
				throw new ArgumentException("Item already exists in the collection.");
			}

			this.Insert(insertAt, item);
		}
		#endregion //InsertSorted

		#region Remove
		/// <summary>
		/// Removes the item from the collection with the specified key.
		/// </summary>
		/// <param name="key">Key for which the item should be removed.</param>
		/// <returns>True if an item with the specified key was found and removed prior to returning.</returns>
		public bool Remove(TKey key)
		{
			TreeList<TreeList<TItem>.NodeEx, TItem>.Node existing;
			// Find returns the matched node's absolute index, which is what RemoveAt expects.
			int index = Find(key, out existing);

			if (null != existing)
			{
				this.RemoveAt(index);
				return true;
			}
			else
				return false;
		}
		#endregion //Remove

		#region OnKeyChanged
		/// <summary>
		/// Notifies the list that the item should be repositioned (using the old key to find it and the current value to determine sort position).
		/// </summary>
		/// <param name="item">The item</param>
		/// <param name="oldKey">The old value of the key</param>
		public void OnKeyChanged(TItem item, TKey oldKey)
		{
			// If we find the item with the old key in the list, we should just remove it
			// and insert it back in the list using the new key.
			if (this.Remove(oldKey))
				this.InsertSorted(item);
		}
		#endregion //OnKeyChanged

		#region TryGetValue
		/// <summary>
		/// Retrieves the item based on the specified key.
		/// </summary>
		/// <param name="key">The key whose associated item should be retrieved.</param>
		/// <param name="item">Location to store the item associated with the specified key</param>
		/// <returns>True if an item with the specified key is found.</returns>
		public bool TryGetValue(TKey key, out TItem item)
		{
			TreeList<TreeList<TItem>.NodeEx, TItem>.Node n;
			this.Find(key, out n);

			if (null != n)
			{
				item = n._item;
				return true;
			}

			item = default(TItem);
			return false;
		}
		#endregion //TryGetValue

		#endregion //Public Methods	
    
		#region Private Methods

		#region Find
		private int Find(TKey itemKey, out TreeList<TreeList<TItem>.NodeEx, TItem>.Node match)
		{
			match = null;

			if (Count == 0)
				return 0;

			// Find returns the insertion index when no match exists, so a miss still yields a
			// usable position; an empty list always gives 0 with match left null.
			return FindHelper(_root, itemKey, ref match);
		}
		#endregion //Find

		#region FindHelper
		private int FindHelper( TreeList<TreeList<TItem>.NodeEx, TItem>.Node n, TKey itemKey, ref TreeList<TreeList<TItem>.NodeEx, TItem>.Node match )
		{
			// Binary search over the tree: the key order must match the item order kept by
			// InsertSorted, otherwise lookups miss or return wrong positions.
			int c = _comparer.Compare( itemKey, _keyGetter( n._item ) );

			if ( c < 0 )
			{
				TreeList<TreeList<TItem>.NodeEx, TItem>.Node left = n._left;
				return null != left ? FindHelper( left, itemKey, ref match ) : 0;
			}
			else if ( c > 0 )
			{
				TreeList<TreeList<TItem>.NodeEx, TItem>.Node right = n._right;
				// Going right skips the left subtree and the node itself, so the index grows by
				// LeftCount plus one. Example: LeftCount 3 and no right child gives insertion
				// index 4.
				return 1 + n.LeftCount + (null != right ? FindHelper( right, itemKey, ref match ) : 0 );
			}
			else
			{
				// The index of a matching node within its own subtree is its LeftCount; parent
				// calls add their offsets on the way back up.
				match = n;
				return n.LeftCount;
			}
		}
		#endregion //FindHelper
		#endregion //Private Methods	

		#endregion //Methods	
	}
}
