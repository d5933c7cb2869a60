/*
 * Finds the index of a tuple, and of related parent or child tuples, within a fixed list of
 * positions. It builds a tree of PositionItemInfo nodes below a lazily created root, keyed by item
 * keys. Positions are added to the tree incrementally, in list order, only as far as a lookup
 * needs. _registeredPositionsCount marks how far that has gone, and _registrationLock serializes
 * registration and lookup. Most navigation methods walk the tree from the root by the keys of the
 * items that come before the target item, then filter that node's entries by ParentKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
namespace Infragistics.Olap.Core
{
	public class PositionResolver<TKey, TSortKey> where TKey : class
	{
		#region Members
		/// <summary>
		/// Positions [0, _registeredPositionsCount) are already in the tree; registration always
		/// resumes at this index.
		/// </summary>
		private int _registeredPositionsCount;
		private PositionItemInfo<TKey, TSortKey> _rootPositionInfo;
		private TKey _rootTupleInfoKey;
		private TKey _rootTupleInfoParentKey;
		/// <summary>
		/// Shared by GetPositionIndex and RegisterAndGetPositionIndex; Monitor locks are reentrant,
		/// so the nested acquisition does not deadlock.
		/// </summary>
		private readonly object _registrationLock = new object();
		#endregion // Members

		#region Constructor
		/// <summary>
		/// The list is copied here; later changes to the source sequence are not seen.
		/// </summary>
		internal PositionResolver(IEnumerable<IPosition<TKey, TSortKey>> positions, int positionSize)
		{
		    this.Positions = positions.ToList();
		    this.PositionSize = positionSize;
		}
		#endregion //Constructor

		#region Properties
		public List<IPosition<TKey,TSortKey>> Positions { get; private set; }

	    public int PositionSize { get; private set; }

		public PositionItemInfo<TKey, TSortKey> RootPositionInfo
		{
			get
			{
				if (null == _rootPositionInfo)
				{
				    _rootPositionInfo = this.ResolverRootPositionInfo(this.PositionSize);
				}

				return _rootPositionInfo;
			}
		}

		/// <summary>
		/// Virtual so that subclasses can supply a different root; this one has a null key and is
		/// built with the position size.
		/// </summary>
		protected virtual PositionItemInfo<TKey, TSortKey> ResolverRootPositionInfo(int positionSize) 
		{
			return new PositionItemInfo<TKey, TSortKey>(null, -1, -1, positionSize);
		}
		
		public bool HasUnregisterdPositions { get { return _registeredPositionsCount < Positions.Count; } }

		/// <summary>
		/// A null lookup makes RegisterAndGetPositionIndex run through every remaining position
		/// instead of stopping early.
		/// </summary>
		public void CompleteRegisterPositions()
		{
			if (HasUnregisterdPositions)
				RegisterAndGetPositionIndex(null);
		}

		#endregion

		#region Public methods
		/// <summary>
		/// Builds the key path of the item's tuple and swaps the item's own key for its ParentKey,
		/// then looks up that path. For example, with tuple [2010, Sales], parent All and the item
		/// at index 0, the lookup is [All, Sales]. It returns the parent item at the same index, or
		/// null with parentPositionIndex -1 when there is no hierarchical item, no parent or no
		/// matching tuple.
		/// </summary>
		public IPositionItem<TKey, TSortKey> ResolveParentPositionItem(IPositionItem<TKey, TSortKey> positionItem, out int parentPositionIndex)
		{
			parentPositionIndex = -1;

			var hpi = positionItem as IHierarchicalPositionItem<TKey, TSortKey>;

			if (null == hpi || null == hpi.ParentKey)
				return null;

			var indexOfParentItem = hpi.Position.IndexOf(hpi);
			var keys = new TKey[hpi.Position.ItemsCount];
			for (int i = 0; i < hpi.Position.ItemsCount; i++)
			{
				keys[i] = hpi.Position[i].Key;
			}

			keys[indexOfParentItem] = hpi.ParentKey;
			parentPositionIndex = RootPositionInfo.GetIndex(keys);
			if (-1 == parentPositionIndex)
				return null;

			return Positions[parentPositionIndex][indexOfParentItem];
		}

		/// <summary>
		/// Walks from the root through the keys of items 0 to positionItemIndex - 1. It returns the
		/// node that holds the item at positionItemIndex, or null if any key along the path or the
		/// item itself is missing.
		/// </summary>
		public PositionItemInfo<TKey, TSortKey> GetHostPositionItemInfo(IPosition<TKey, TSortKey> position, int positionItemIndex)
		{
			var indexInfo = RootPositionInfo;
			var measuresItem = position[positionItemIndex];
			for (int i = 0; i < positionItemIndex; i++)
			{
				PositionItemInfo<TKey, TSortKey> indexMemberInfo;
				if (indexInfo.TryGetValue(position[i].Key, out indexMemberInfo))
				{
					indexInfo = indexMemberInfo;
				}
				else
				{
					indexInfo = null;
					break;
				}
			}

			if (null == indexInfo)
				return null;

			if (!indexInfo.ContainsKey(measuresItem.Key))
				return null;

			return indexInfo;
		}

	    /// <summary>
	    /// Returns null when the tree is empty or the item's path is not found. Otherwise it
	    /// gathers the indexes of all descendant positions of the item and sorts them ascending, or
	    /// descending when requested.
	    /// </summary>
	    internal IEnumerable<int> GetChildPositionsIndexes(IPositionItem<TKey, TSortKey> positionItem, ListSortDirection sortDirection)
	    {
	        if (0 == RootPositionInfo.Count)
	            return null;

	        var indexInfo = RootPositionInfo;

	        var indx = positionItem.Position.IndexOf(positionItem);
	        for (int i = 0; i < indx; i++)
	        {
	            PositionItemInfo<TKey, TSortKey> indexMemberInfo;
	            if (indexInfo.TryGetValue(positionItem.Position[i].Key, out indexMemberInfo))
	            {
	                indexInfo = indexMemberInfo;
	            }
	            else
	            {
	                indexInfo = null;
	                break;
	            }
	        }


	        if (null == indexInfo)
	            return null;

	        if (!indexInfo.ContainsKey(positionItem.Key))
	            return null;

	        var positionsIndxs = new List<int>();
	        this.GetChildPositionsIndexes(positionItem.Key, indexInfo, positionsIndxs);


	        if (sortDirection == ListSortDirection.Descending)
	        {
	            positionsIndxs.Sort((x, y) => x == y ? 0 : x > y ? -1 : 1);
	            return positionsIndxs;
	        }

	        positionsIndxs.Sort((x, y) => x == y ? 0 : x <= y ? -1 : 1);            
	            
	        return positionsIndxs;
	    }

        /// <summary>
        /// For each entry under parentUniqueName, a leaf (Count 0) contributes its own position
        /// index, and an inner node contributes the leaves beneath it. Expanded entries then
        /// recurse to their own children, but only while their depth is below the node's maximum,
        /// which bounds the recursion.
        /// </summary>
        void GetChildPositionsIndexes(TKey parentUniqueName, PositionItemInfo<TKey, TSortKey> indexInfo, IList<int> resultList)
		{
			foreach (var tii in indexInfo.Values.Where(tii => parentUniqueName.Equals(tii.ParentKey)))
			{
				if (tii.Count == 0)
					resultList.Add(tii.PositionIndex);
				else
					FillMemberTuplesIndexes(tii, resultList);

				if (tii.IsExpanded && tii.PositionItemDepth < indexInfo.PositionItemDepthMax)
				{
					GetChildPositionsIndexes(tii.Key, indexInfo, resultList);
				}
			}
		}

		/// <summary>
		/// Inside a nested node, only entries with no parent are taken as starting points; their
		/// children are reached through the expansion step, as in GetChildPositionsIndexes.
		/// </summary>
		void FillMemberTuplesIndexes(PositionItemInfo<TKey,TSortKey> indexInfo, IList<int> resultList)
		{
			foreach (var tii in indexInfo.Values.Where(tii => null == tii.ParentKey))
			{
				if (tii.Count == 0)
					resultList.Add(tii.PositionIndex);
				else
					FillMemberTuplesIndexes(tii, resultList);

				if (tii.IsExpanded && tii.PositionItemDepth < indexInfo.PositionItemDepthMax)
				{
					GetChildPositionsIndexes(tii.Key, indexInfo, resultList);
				}
			}
		}

        /// <summary>
        /// Registers every position first so that no children are missing. It expects the host node
        /// to exist, since GetHostPositionItemInfo returns null when the item is not found.
        /// </summary>
        public IEnumerable<PositionItemInfo<TKey, TSortKey>> GetChildren(IPosition<TKey, TSortKey> position, int positionItemIndex)
		{
			if (HasUnregisterdPositions)
				CompleteRegisterPositions();

			var positionItemInfo = GetHostPositionItemInfo(position, positionItemIndex);

			var positionItem = position[positionItemIndex];
			return positionItemInfo.Values.Where(pi => positionItem.Key.Equals(pi.ParentKey));
		}

		/// <summary>
		/// Returns null when the tuple has no index or the tree is empty, or when the item's path
		/// is missing. Otherwise it returns true if any entry in the same node names this item as
		/// its parent, and false if none does.
		/// </summary>
		public bool? IsMemberExpanded(IPositionItem<TKey, TSortKey> positionItem)
		{
			if (this.HasUnregisterdPositions)
				this.CompleteRegisterPositions();

			if (-1 == GetPositionIndex(positionItem.Position)
				|| 0 == RootPositionInfo.Count)
				return null;

			var membeIndex = positionItem.Position.IndexOf(positionItem);

			var indexInfo = RootPositionInfo;
			for (int i = 0; i < membeIndex; i++) 
			{
				PositionItemInfo<TKey, TSortKey> indexMemberInfo;
				if (indexInfo.TryGetValue(positionItem.Position[i].Key, out indexMemberInfo))
				{
					indexInfo = indexMemberInfo;
				}
				else
				{
					indexInfo = null;
					break;
				}		
			}

			if (null == indexInfo)
				return null;

			if (!indexInfo.ContainsKey(positionItem.Key))
				return null;

			PositionItemInfo<TKey, TSortKey> childInfo = null;
			var enumerator = indexInfo.Values.GetEnumerator();

			while (enumerator.MoveNext())
			{
				if (positionItem.Key.Equals(enumerator.Current.ParentKey))
				{
					childInfo = enumerator.Current;
					break;
				}
			}

			return childInfo != null;
		}

		/// <summary>
		/// Returns -1 for a null position or one of the wrong size. An empty position maps to 0
		/// when the only position is also empty. Otherwise it searches the registered part of the
		/// tree first and gives up once everything is registered. Failing that, it registers
		/// further positions until a match is found.
		/// </summary>
		public int GetPositionIndex(IPosition<TKey, TSortKey> position)
		{
			if (null == position)
				return -1;

			if (position.ItemsCount != this.PositionSize)
				return -1;

			if (position.IsEmpty && 1 == Positions.Count && Positions[0].IsEmpty)
				return 0;

			lock (_registrationLock)
			{
				if (_registeredPositionsCount > 0)
				{
					var registeredIndex = GetPositionIndexImpl(position);
					if (registeredIndex > -1)
						return registeredIndex;

					if (_registeredPositionsCount == Positions.Count)
						return -1;
				}

				return RegisterAndGetPositionIndex(position);
			}
		}

	    /// <summary>
	    /// Runs GetPositionIndex on a BackgroundWorker and reports the result through
	    /// GetPositionIndexCompleted. The tree is shared with synchronous callers; registration
	    /// and lookup are serialized by a lock.
	    /// </summary>
	    public void GetPositionIndexAsync(IPosition<TKey, TSortKey> position)
		{
			var bw = new BackgroundWorker();

			bw.DoWork += DoWork;
			bw.RunWorkerCompleted += RunWorkerCompleted;
			bw.RunWorkerAsync(position);
		}

		#endregion
		#region Internal Event Raising Method
		protected void OnGetPositionIndexCompleted(GetPositionIndexCompletedEventArgs args)
		{
			if (null != this.GetPositionIndexCompleted)
				// Raise the event by using the () operator.
				GetPositionIndexCompleted(this, args);
		}
		#endregion
		#region Events
		public event System.EventHandler<AsyncCompletedEventArgs> GetPositionIndexCompleted;
		#endregion // Events
		#region BacgroundWorker Events
		/// <summary>
		/// Reports -1 and a null position when the work failed or was cancelled; otherwise the
		/// position is read from Positions by the returned index.
		/// </summary>
		void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			int index = -1;			
			IPosition<TKey, TSortKey> position = null;
			if (e.Error == null && !e.Cancelled)
			{
				index = (int)e.Result;
				if (index != -1)
					position = Positions[index];
			}

			var grigcea = new GetPositionIndexCompletedEventArgs(index, e.Error, e.Cancelled, position);
			this.OnGetPositionIndexCompleted(grigcea);
		}

		/// <summary>
		/// Runs on a background thread and relies on the lock inside GetPositionIndex for access to
		/// the shared tree.
		/// </summary>
		void DoWork(object sender, DoWorkEventArgs e)
		{
			IPosition<TKey, TSortKey> position = (IPosition<TKey, TSortKey>)e.Argument;
			var result = this.GetPositionIndex(position);
			e.Result = result;
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Must be called under _registrationLock; it only searches positions already in the tree.
		/// </summary>
		private int GetPositionIndexImpl(IPosition<TKey, TSortKey> position)
		{
			if (position.IsEmpty && (1 == Positions.Count && this.Positions[0].IsEmpty))
				return 0;

			return RootPositionInfo.GetIndex(position.GetItems().ToList());
		}

		/// <summary>
		/// Adds positions to the tree starting where the last registration stopped, and counts each
		/// one as it goes. The result is the first index for which AddChildObject returns true.
		/// With a lookup position the loop stops there; with null it runs to the end. For example,
		/// with 5 positions, 2 registered and a hit at index 3, positions 2 and 3 are added and 3
		/// is returned.
		/// </summary>
		private int RegisterAndGetPositionIndex(IPosition<TKey, TSortKey> lookupPosition)
		{			
			var noLookupPosition = (null == lookupPosition);
			var result = -1;
			lock (_registrationLock)
			for(int i = _registeredPositionsCount; i < Positions.Count;i++)
			{
				var position = Positions[i];
			
				var hasMeasure = RootPositionInfo.AddChildObject(position, i, lookupPosition);

				this._registeredPositionsCount++;
				if (-1 == result & hasMeasure)
				{
					result = i;
					if (!noLookupPosition)
						break;
				}
			}
		
			return result;
		}

		#endregion Private methods
	}
}
