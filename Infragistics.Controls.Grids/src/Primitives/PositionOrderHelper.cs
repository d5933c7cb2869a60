using System;
using System.Collections.Generic;


using Infragistics.Collections;

namespace Infragistics.Controls.Primitives
{
    /// <summary>
    /// Takes a collection of generic child items, sorts them based on the position information provided by a conversion function
    /// and then manages resort operations when child items are replaced, added or removed.
    /// </summary>
    /// <typeparam name="TChild">The generic child item type</typeparam>
    internal class PositionOrderHelper<TChild> where TChild : class
    {
        #region Members

        /// <summary>
        /// Snapshot of the children taken at the last rebuild. It is compared with _actualChildren
        /// to decide whether the cached order is stale.
        /// </summary>
        private WeakList<TChild> _lastVerifiedChildren;
        private WeakList<TChild> _measureOrderChildren;
        private IList<TChild> _actualChildren;
        private Func<TChild, ISupportPositioning> _getPositionForChild;

        #endregion //Members

        #region Constructor

        internal PositionOrderHelper(IList<TChild> actualChildren, Func<TChild, ISupportPositioning> getPositionForChild)
        {
            _actualChildren = actualChildren;
            _getPositionForChild = getPositionForChild;
            _lastVerifiedChildren = new WeakList<TChild>();
            _measureOrderChildren = new WeakList<TChild>();
        }

        #endregion //Constructor

        #region Methods

        /// <summary>
        /// Will return a "reordered" collection of child items based on the position order provided by this helper.  If the underlying
        /// collection changes (based on an Add, Replace or Remove), then the sorting will automatically be reevaluated... if not the logic
        /// simply returns the last cached sorted childitems collection.
        /// </summary>
        /// <returns>The "position ordered" collection of items.</returns>
        public IEnumerable<TChild> GetOrderedItems()
        {
            // Rebuilds only when CoreUtilities.AreEqual reports that the children differ from the
            // snapshot. Otherwise the cached order is returned unchanged.
            if (!CoreUtilities.AreEqual(_lastVerifiedChildren, _actualChildren))
            {
                // Rebuild
                BuildMeasureOrderChildren();
            }

            return _measureOrderChildren;
        }

        private void BuildMeasureOrderChildren()
        {
            _lastVerifiedChildren.Clear();
            _measureOrderChildren.Clear();

            // Build new child dependency list

            var positions = new List<ISupportPositioning>();
            var allPositions = new List<ISupportPositioning>();
            var key = new Dictionary<ISupportPositioning, TChild>();


            foreach (TChild child in _actualChildren)
            {
                _lastVerifiedChildren.Add(child);

                // Some child elements might not have dependency info... that's OK and we'll fallback to a "no position" approach
                ISupportPositioning position = _getPositionForChild(child) ?? new EmptySortPosition();
                positions.Add(position);
                allPositions.Add(position);
                // Keyed by the position object. Neither position type here overrides Equals, so
                // lookups are by reference, and each child, including one given a fresh
                // EmptySortPosition, maps back to itself.
                key[position] = child;
            }

            bool isCyclic;
            // allPositions keeps the original child order, and the comparer uses it to break ties
            // by index.
            PositionSorter.Sort(positions, out isCyclic, new DefaultMeasureComparer(allPositions));

            if (!isCyclic)
                positions = allPositions;

            // Each position is translated back to its child to form the cached measure order.
            foreach (ISupportPositioning p in positions)
            {
                _measureOrderChildren.Add(key[p]);
            }
        }
        #endregion //Methods

        #region Default Measure Comparer

        /// <summary>
        /// Fallback ordering puts positions that declare Before or After items first, and the rest
        /// keep their original order. Example: A (none), B (Before set), C (none) sorts as B, A, C.
        /// </summary>
        private class DefaultMeasureComparer : IComparer<ISupportPositioning>
        {
            #region Private/Internal Methods

            private IList<ISupportPositioning> _originalOrderList;

            internal DefaultMeasureComparer(IList<ISupportPositioning> originalOrder)
            {
                _originalOrderList = originalOrder;
            }

            #endregion //Private/Internal Methods

            public int Compare(ISupportPositioning x, ISupportPositioning y)
            {
                if (x == y)
                    return 0;

                bool hasRelPositionX = CoreUtilities.HasItems(x.After) || CoreUtilities.HasItems(x.Before);
                bool hasRelPositionY = CoreUtilities.HasItems(y.After) || CoreUtilities.HasItems(y.Before);

                // If only one item declares a relative position, that item is ordered first
                if (hasRelPositionX != hasRelPositionY)
                    return hasRelPositionY.CompareTo(hasRelPositionX);

                // IndexOf is a linear scan, so each comparison costs O(n) in the child count.
                return _originalOrderList.IndexOf(x).CompareTo(_originalOrderList.IndexOf(y));
            }
        }
        #endregion //Default Measure Comparer
 
        #region Empty Sort Position
 
        // Used for elements that didn't supply Identifier positioning
        private class EmptySortPosition : ISupportPositioning
        {
            /// <summary>
            /// Null lists mean this child declares no relative position for the comparer.
            /// </summary>
            public System.Collections.Generic.IEnumerable<string> After { get { return null; } }
            public System.Collections.Generic.IEnumerable<string> Before { get { return null; } }
            public string Key { get { return string.Empty; } }
        }
        #endregion //Empty Sort Position

    }
}
