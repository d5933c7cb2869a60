namespace Infragistics.Documents.RichText
{
    using System;
    using System.Collections.Generic;
    using Infragistics;
    using Infragistics.Undo;

    /// <summary>
    /// Stores the old value of a leaf property and the chain of keys from a root object (a node or
    /// a style) down to the object that owns it.
    /// </summary>
    internal abstract class SubObjectChangedUndoUnitBase<T> : UndoUnit
    {
        #region Private Members
        /// <summary>
        /// Path entries at or above this value are collection item indices offset by 1000; entries
        /// below it are property keys. This assumes no property key reaches 1000.
        /// </summary>
        private const int COLLECTION_INDEX_BASE = 1000;

        /// <summary>
        /// Shared by every unit of one closed type T and never emptied; access is guarded by the
        /// lock below.
        /// </summary>
        private static readonly Dictionary<PropertyIndexPath, PropertyIndexPath> _GlobalPathMap = new Dictionary<PropertyIndexPath, PropertyIndexPath>();

        #endregion // Private Members

        #region Protected members

        protected RichTextDocument _document;

        #endregion
        #region Private members

        private PropertyIndexPath _path;        
        private T _oldValue;
        private StoragePropsInfo.PropInfo _targetProp;        

        #endregion // Private members

        #region Constructor
        internal SubObjectChangedUndoUnitBase(RichTextDocument document, PropertyChangeChainContext<T> context)
        {
            _document = document;

            _oldValue = context.OldValue;            
            var oldValueRichText = _oldValue as RichTextObjectBase;

            // If we're storing 'a' value for an RTO we need to clone it as its probably
            // about to be changed, and we want this value to represent what it was before
            // the change.
            if (oldValueRichText != null && !oldValueRichText.IsSealed)
            {
                // A mutable old value is cloned and sealed, so later edits to the live object do
                // not change the value that undo restores.
                var oldValueX = oldValueRichText.Clone();
                oldValueX.Seal();
                _oldValue = (T)(object)oldValueX;
            }

            _targetProp = context.LeafChildContext.OwnerProp;

            #region Build PropertyPath
            bool isPathOffACollection = false;
            int chainLen = context.ChainLength;
            // Has ChainLength - 1 entries, one for each ancestor step; a chain of one has no path,
            // and Execute then works on the root itself.
            int[] buffer = chainLen > 1 ? new int[chainLen - 1] : null;

            if (buffer != null)
            {
                int j = 0;
                while (context != context.LeafChildContext)
                {
                    if (context.OwnerIndex != null)
                    {
                        // A collection index above 3 marks the path as too specific to share, so
                        // it is not added to the shared map.
                        isPathOffACollection = isPathOffACollection || context.OwnerIndex.Value > 3;
                        buffer[j++] = context.OwnerIndex.Value + COLLECTION_INDEX_BASE;
                    }
                    else
                    {
                        buffer[j++] = context.OwnerProp._key;
                    }
                    context = context.ChildContext;
                }
            }

            if (buffer != null)
            {
                // Locking on the Type object serialises access to the shared map across instances.
                lock (typeof(PropertyIndexPath))
                {
                    // ----------------------------------------------------------------------------------
                    // IMPORTANT: To help reduce repeatitiveness in the undo stack we reuse the same path for common paths,
                    // we need to do this since the most common use for this is when typing text into a TextRun (which is in a Cell etc...);
                    // In our case we should see a lot of SubObjectChangedUndoUnit for the cells that are being typed into;
                    // explicit paths (i.e for styles and on the doc are currently NOT released because we can have many paths and a lot
                    // of them can be to the same object (i.e 2-3 changes to the same style will have the same Path: Styles/{SomeStyle}/Property...);
                    // ----------------------------------------------------------------------------------

                    var p = new PropertyIndexPath(buffer);

                    if (isPathOffACollection)
                    {
                        _path = p;
                    }
                    else
                    if (!_GlobalPathMap.TryGetValue(p, out _path))
                    {
                        // Reuse the paths, see explanation above...
                        _GlobalPathMap.Add(p, p);
                        _path = p;
                    }
                }
            }

            #endregion // Build PropertyPath
        }
        #endregion // Constructor

        #region Abstract/Virtual
        protected abstract RichTextObjectBase GetTargetRoot();
        #endregion // Abstract/Virtual

        #region UndoUnit overrides
        public override object Target
        {
            get { return _document; }
        }

        // ----------------------------------------------------------------------
        protected override bool Execute(UndoExecuteContext executeInfo)
        {
            RichTextObjectBase value = GetTargetRoot();
            if (value == null)
                return false;

            if (_path != null)
            {
                var ids = _path._ancestorPropIndices;
                int pathLength = ids.Length;
                for (int i = 0; i < pathLength; i++)
                {
                    int key = ids[i];
                    if (key >= COLLECTION_INDEX_BASE)
                    {
                        key -= COLLECTION_INDEX_BASE;
                        // A collection step that finds neither list type keeps the current value
                        // and moves on.
                        var list = value as IListInternal;
                        if (list != null)
                            value = list[key] as RichTextObjectBase;
                        else
                        {
                            var @base = value as System.Collections.IList;
                            if (@base != null)
                                value = @base[key] as RichTextObjectBase;
                        }
                    }
                    else
                    {
                        // A property step reads a RichTextObjectBase stored under that key; a null
                        // result ends the undo with no change.
                        value = value.PropsInfo._defaultStorage.GetValue<RichTextObjectBase>(value, key);
                    }

                    if (value == null)
                        return false;
                }
            }

            // Note: the value will be cloned in the underlying ApplyUndo, so just pass
            // it along as-is...
            //
            value.ApplyUndo(_targetProp._key, _oldValue);
            // Returns true once the old value has been applied.
            return true;
        }

        // ----------------------------------------------------------------------
        public override string GetDescription(UndoHistoryItemType itemType, bool detailed)
        {
            return string.Format("{0} changed", _targetProp._name);
        }

        // ----------------------------------------------------------------------
        protected override UndoMergeAction Merge(UndoMergeContext mergeInfo)
        {
            return UndoMergeAction.NotMerged;
        }
        #endregion // UndoUnit overrides
        #region PropertyIndexPath Private class

        private class PropertyIndexPath : IEquatable<PropertyIndexPath>
        {
            internal readonly int[] _ancestorPropIndices;

            internal PropertyIndexPath(int[] ancestorPropIndices)
            {
                _ancestorPropIndices = ancestorPropIndices;
            }

            public override bool Equals(object obj)
            {
                // Value equality over the index arrays, so the shared map can find an existing
                // path with the same contents.
                return obj is PropertyIndexPath && this == (PropertyIndexPath)obj;
            }


            public override int GetHashCode()
            {
                int result = 0;
                if (_ancestorPropIndices != null)
                {
                    for (int i = 0, l = _ancestorPropIndices.Length; i < l; i++)
                    {
                        // XOR ignores order, so paths with the same indices in a different order
                        // hash alike; Equals still tells them apart.
                        result ^= _ancestorPropIndices[i].GetHashCode();
                    }
                }
                return result;
            }

            public static bool operator ==(PropertyIndexPath path1, PropertyIndexPath path2)
            {
                if ((object)path1 == null)
                    return (object)path2 == null;

                if ((object)path2 == null)
                    return false;

                int path1Count = path1._ancestorPropIndices != null ? path1._ancestorPropIndices.Length : 0;
                int path2Count = path2._ancestorPropIndices != null ? path2._ancestorPropIndices.Length : 0;

                if (path1Count != path2Count)
                    return false;

                for(int i = 0 ; i < path1Count ; ++i)
                    if (path1._ancestorPropIndices[i] != path2._ancestorPropIndices[i])
                        return false;

                return true;
            }

            public static bool operator !=(PropertyIndexPath path1, PropertyIndexPath path2)
            {
                return !(path1 == path2);
            }


            public bool Equals(PropertyIndexPath other)
            {
                return this == other;
            }
        }
        #endregion // PropertyIndexPath Private class
    }
}
